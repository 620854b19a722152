/*
 * Configures the Entity Framework 6 mapping of WAR_ACTIONS to its table in the Firebird schema,
 * keyed by ID, with PLACE and ORGANISATION limited to 255 characters. Each row optionally belongs
 * to a person and optionally refers to a post entry.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class WAR_ACTIONSMap : EntityTypeConfiguration<WAR_ACTIONS>
    {
        public WAR_ACTIONSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.PLACE)
                .HasMaxLength(255);

            this.Property(t => t.ORGANISATION)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("WAR_ACTIONS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.PLACE).HasColumnName("PLACE");
            // DATE_FROM and DATE_TO are mapped as independent columns; nothing here requires
            // DATE_FROM to come before DATE_TO.
            this.Property(t => t.DATE_FROM).HasColumnName("DATE_FROM");
            this.Property(t => t.DATE_TO).HasColumnName("DATE_TO");
            this.Property(t => t.ORGANISATION).HasColumnName("ORGANISATION");
            // POST_ID is the foreign key to BOOK_WAR_POSTS configured below, whose inverse
            // collection on that entity is WAR_ACTIONS.
            this.Property(t => t.POST_ID).HasColumnName("POST_ID");

            // Relationships
            this.HasOptional(t => t.BOOK_WAR_POSTS)
                .WithMany(t => t.WAR_ACTIONS)
                .HasForeignKey(d => d.POST_ID);
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.WAR_ACTIONS)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
