/*
 * Maps WAR_INJURIES rows in the Firebird schema. Each row has an ID key, an optional PERSON_ID
 * link that lets one person hold many injury rows, and a TITLE limited to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class WAR_INJURIESMap : EntityTypeConfiguration<WAR_INJURIES>
    {
        public WAR_INJURIESMap()
        {
            // Primary Key
            HasKey(t => t.ID);

            // Table & Column Mappings
            ToTable("WAR_INJURIES", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            Property(t => t.TITLE).HasColumnName("TITLE");

            // Relationships
            HasOptional(t => t.PERSON)
                .WithMany(t => t.WAR_INJURIES)
                .HasForeignKey(d => d.PERSON_ID);

            // Entity Framework rejects a longer TITLE when changes are saved.
            Property(t => t.TITLE).HasMaxLength(255);
        }
    }
}
