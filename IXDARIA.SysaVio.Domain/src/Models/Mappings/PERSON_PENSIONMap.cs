/*
 * Maps PERSON_PENSION entities onto the PERSON_PENSION table in the Firebird schema for Entity
 * Framework 6. Each row can point to a pension document type through DOC_TYPE, a pension type
 * through TYPE_ID and a person through PERSON_ID, and all three links are optional.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_PENSIONMap : EntityTypeConfiguration<PERSON_PENSION>
    {
        public PERSON_PENSIONMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.SERIA)
                .HasMaxLength(255);

            // SERIA and NUMBER are each limited to 255 characters. A longer value fails EF
            // validation when changes are saved.
            this.Property(t => t.NUMBER)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PERSON_PENSION", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            // Without HasForeignKey below, EF would not treat TYPE_ID and DOC_TYPE as the keys of
            // their links and would look for separate foreign key columns of its own.
            this.Property(t => t.TYPE_ID).HasColumnName("TYPE_ID");
            this.Property(t => t.PENSION_DATE).HasColumnName("PENSION_DATE");
            this.Property(t => t.END_DATE).HasColumnName("END_DATE");
            this.Property(t => t.DOC_TYPE).HasColumnName("DOC_TYPE");
            this.Property(t => t.SERIA).HasColumnName("SERIA");
            this.Property(t => t.NUMBER).HasColumnName("NUMBER");
            // ARCHIVED is an ordinary mapped column. Nothing in this mapping filters archived rows
            // out of queries.
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");

            // Relationships
            this.HasOptional(t => t.BOOK_PENSION_DOCUMENTS)
                .WithMany(t => t.PERSON_PENSION)
                .HasForeignKey(d => d.DOC_TYPE);
            this.HasOptional(t => t.BOOK_PENSIONS)
                .WithMany(t => t.PERSON_PENSION)
                .HasForeignKey(d => d.TYPE_ID);
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.PERSON_PENSION)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
