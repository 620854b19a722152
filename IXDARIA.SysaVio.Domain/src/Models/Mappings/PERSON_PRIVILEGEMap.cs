/*
 * Maps PERSON_PRIVILEGE entities onto the PERSON_PRIVILEGE table in the Firebird schema for Entity
 * Framework 6. It has the same shape as the pension mapping: start and end dates, a document type,
 * a series and number limited to 255 characters, an ARCHIVED column and optional links to lookups
 * and a person.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_PRIVILEGEMap : EntityTypeConfiguration<PERSON_PRIVILEGE>
    {
        public PERSON_PRIVILEGEMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.SERIA)
                .HasMaxLength(255);

            this.Property(t => t.NUMBER)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PERSON_PRIVILEGE", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.PRIVILEGE_ID).HasColumnName("PRIVILEGE_ID");
            // No configured rule ties PRIVILEGE_DATE to END_DATE. Any check that the end follows
            // the start must happen outside this mapping.
            this.Property(t => t.PRIVILEGE_DATE).HasColumnName("PRIVILEGE_DATE");
            this.Property(t => t.END_DATE).HasColumnName("END_DATE");
            this.Property(t => t.DOC_TYPE).HasColumnName("DOC_TYPE");
            this.Property(t => t.SERIA).HasColumnName("SERIA");
            this.Property(t => t.NUMBER).HasColumnName("NUMBER");
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");

            // Relationships
            this.HasOptional(t => t.BOOK_PRIVILEGE_DOCS)
                .WithMany(t => t.PERSON_PRIVILEGE)
                .HasForeignKey(d => d.DOC_TYPE);
            // On this entity the privilege type link is named PrivilegeType, while its foreign key
            // is PRIVILEGE_ID. Queries that include the type must use the navigation name.
            this.HasOptional(t => t.PrivilegeType)
                .WithMany(t => t.PERSON_PRIVILEGE)
                .HasForeignKey(d => d.PRIVILEGE_ID);
            // This optional link allows a null PERSON_ID, so a privilege row need not belong to
            // any person.
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.PERSON_PRIVILEGE)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
