/*
 * Maps PERSON_TEMP_REGISTRATIONS to its table in the Firebird schema, keyed by ID, with two
 * free-text columns capped at 255 characters and every column named explicitly. Three optional
 * many-to-one links tie each row to an address, a BOOK_NEWCOMERS entry and a person, and each of
 * those entities exposes the rows as a PERSON_TEMP_REGISTRATIONS collection.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_TEMP_REGISTRATIONSMap : EntityTypeConfiguration<PERSON_TEMP_REGISTRATIONS>
    {
        public PERSON_TEMP_REGISTRATIONSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.NEWCOMER_FROM)
                .HasMaxLength(255);

            this.Property(t => t.FACT_DEPT_PLACE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PERSON_TEMP_REGISTRATIONS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.DATE_FROM).HasColumnName("DATE_FROM");
            this.Property(t => t.DATE_TO).HasColumnName("DATE_TO");
            this.Property(t => t.ADDRESS_ID).HasColumnName("ADDRESS_ID");
            // NEWCOMER_REASON_ID is the key used by the BOOK_NEWCOMERS link below, while
            // NEWCOMER_FROM is plain text.
            this.Property(t => t.NEWCOMER_REASON_ID).HasColumnName("NEWCOMER_REASON_ID");
            this.Property(t => t.NEWCOMER_FROM).HasColumnName("NEWCOMER_FROM");
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");
            this.Property(t => t.FACT_DEPT_DATE).HasColumnName("FACT_DEPT_DATE");
            this.Property(t => t.FACT_DEPT_PLACE).HasColumnName("FACT_DEPT_PLACE");

            // Relationships
            this.HasOptional(t => t.ADDRESS)
                .WithMany(t => t.PERSON_TEMP_REGISTRATIONS)
                .HasForeignKey(d => d.ADDRESS_ID);
            // The navigation is named BOOK_NEWCOMERS but its key is NEWCOMER_REASON_ID, so queries
            // filter on that property.
            this.HasOptional(t => t.BOOK_NEWCOMERS)
                .WithMany(t => t.PERSON_TEMP_REGISTRATIONS)
                .HasForeignKey(d => d.NEWCOMER_REASON_ID);
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.PERSON_TEMP_REGISTRATIONS)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
