/*
 * Configures the Entity Framework 6 mapping of REGISTRATION_JOURNAL to its table in the Firebird
 * schema, keyed by ID. Seven text fields are capped at 3000 characters, every property is bound to
 * a column of the same name, and each entry may optionally refer to a person and to a farm.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class REGISTRATION_JOURNALMap : EntityTypeConfiguration<REGISTRATION_JOURNAL>
    {
        public REGISTRATION_JOURNALMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ENQUIRY_NUMBER)
                .HasMaxLength(3000);

            this.Property(t => t.ACCOUNT_NUMBER)
                .HasMaxLength(3000);

            this.Property(t => t.BOOK_NUMBER)
                .HasMaxLength(3000);

            this.Property(t => t.DELIVERY_TO)
                .HasMaxLength(3000);

            this.Property(t => t.ADDRESS)
                .HasMaxLength(3000);

            this.Property(t => t.NAME)
                .HasMaxLength(3000);

            this.Property(t => t.HEADER)
                .HasMaxLength(3000);

            // Table & Column Mappings
            this.ToTable("REGISTRATION_JOURNAL", "Firebird");
            // Explicit column names keep each property bound to its column even if the property is
            // renamed in the entity class.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.ENQUIRY_NUMBER).HasColumnName("ENQUIRY_NUMBER");
            this.Property(t => t.DELIVERY_DATE).HasColumnName("DELIVERY_DATE");
            this.Property(t => t.ACCOUNT_NUMBER).HasColumnName("ACCOUNT_NUMBER");
            this.Property(t => t.BOOK_NUMBER).HasColumnName("BOOK_NUMBER");
            this.Property(t => t.PAGE_NUMBER).HasColumnName("PAGE_NUMBER");
            this.Property(t => t.DELIVERY_TO).HasColumnName("DELIVERY_TO");
            this.Property(t => t.ADDRESS).HasColumnName("ADDRESS");
            this.Property(t => t.NAME).HasColumnName("NAME");
            this.Property(t => t.HEADER).HasColumnName("HEADER");
            this.Property(t => t.REF_COUNT).HasColumnName("REF_COUNT");
            // CONTENT gets no length setting in this class, unlike the seven capped fields above.
            this.Property(t => t.CONTENT).HasColumnName("CONTENT");
            // PERSON_ID and FARM_ID are the foreign keys of the two optional relationships below;
            // each may be null, so a journal entry can exist with neither a person nor a farm.
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.FARM_ID).HasColumnName("FARM_ID");

            // Relationships
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.REGISTRATION_JOURNAL)
                .HasForeignKey(d => d.PERSON_ID);
            this.HasOptional(t => t.PKNIGA_FARMS)
                .WithMany(t => t.REGISTRATION_JOURNAL)
                .HasForeignKey(d => d.FARM_ID);

        }
    }
}
