/*
 * Configures the Entity Framework 6 mapping of WAR_AWARDS, a table in the Firebird schema whose
 * rows pair a person with an award entry, both through optional foreign keys.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class WAR_AWARDSMap : EntityTypeConfiguration<WAR_AWARDS>
    {
        public WAR_AWARDSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Table & Column Mappings
            this.ToTable("WAR_AWARDS", "Firebird");
            // The key is ID rather than the PERSON_ID and AWARD_ID pair, so this mapping allows
            // the same person and award to appear in more than one row.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.AWARD_ID).HasColumnName("AWARD_ID");

            // Relationships
            this.HasOptional(t => t.BOOK_WAR_AWARDS)
                .WithMany(t => t.WAR_AWARDS)
                .HasForeignKey(d => d.AWARD_ID);
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.WAR_AWARDS)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
