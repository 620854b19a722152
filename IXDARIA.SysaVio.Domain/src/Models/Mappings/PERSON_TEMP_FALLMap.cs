/*
 * Maps PERSON_TEMP_FALL to its table in the Firebird schema, keyed by ID, with one named column
 * per property and two optional links: to a person and to a BOOK_TEMP_FALLS row.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_TEMP_FALLMap : EntityTypeConfiguration<PERSON_TEMP_FALL>
    {
        public PERSON_TEMP_FALLMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Table & Column Mappings
            this.ToTable("PERSON_TEMP_FALL", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.FALL_DATE).HasColumnName("FALL_DATE");
            this.Property(t => t.RETURN_DATE).HasColumnName("RETURN_DATE");
            // FALL_REASON holds a key rather than text: the relationship below uses it to point at
            // BOOK_TEMP_FALLS, and null means no reason row is linked.
            this.Property(t => t.FALL_REASON).HasColumnName("FALL_REASON");
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");

            // Relationships
            this.HasOptional(t => t.BOOK_TEMP_FALLS)
                .WithMany(t => t.PERSON_TEMP_FALL)
                .HasForeignKey(d => d.FALL_REASON);
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.PERSON_TEMP_FALL)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
