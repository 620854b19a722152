/*
 * Entity Framework 6 configuration that maps WAR_SIGNS, a link table in the Firebird schema. Each
 * row ties a PERSON_ID to a SIGN_ID, and both keys are optional foreign keys.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class WAR_SIGNSMap : EntityTypeConfiguration<WAR_SIGNS>
    {
        public WAR_SIGNSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Table & Column Mappings
            this.ToTable("WAR_SIGNS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.SIGN_ID).HasColumnName("SIGN_ID");

            // Relationships
            this.HasOptional(t => t.BOOK_WAR_SIGNS)
                .WithMany(t => t.WAR_SIGNS)
                .HasForeignKey(d => d.SIGN_ID);
            // With both links optional, either key may be null on a row.
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.WAR_SIGNS)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
