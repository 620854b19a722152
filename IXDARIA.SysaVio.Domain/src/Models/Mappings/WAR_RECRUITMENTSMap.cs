/*
 * Entity Framework 6 fluent configuration that maps WAR_RECRUITMENTS rows in the Firebird schema.
 * It sets the key and limits string lengths, capping free-text post fields at 3000 and other text
 * at 255. It binds every listed property to a column of the same name. It also links each row,
 * through nullable foreign keys, to a post, a validity entry and a person.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class WAR_RECRUITMENTSMap : EntityTypeConfiguration<WAR_RECRUITMENTS>
    {
        public WAR_RECRUITMENTSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ORGANISATION)
                .HasMaxLength(255);

            this.Property(t => t.WCS)
                .HasMaxLength(255);

            this.Property(t => t.MACHINE)
                .HasMaxLength(255);

            this.Property(t => t.ACTION_PLACE)
                .HasMaxLength(255);

            // POST holds free text and is separate from POST_ID, the foreign key that
            // BOOK_WAR_POSTS uses below.
            this.Property(t => t.POST)
                .HasMaxLength(3000);

            this.Property(t => t.FIRE_BASE)
                .HasMaxLength(255);

            this.Property(t => t.FIRE_MOVED_TO)
                .HasMaxLength(255);

            // BASEMANE is kept exactly as spelled because the mapping below binds it to a column
            // with the same name.
            this.Property(t => t.BASEMANE)
                .HasMaxLength(255);

            this.Property(t => t.ACTION_POST)
                .HasMaxLength(3000);

            // Table & Column Mappings
            this.ToTable("WAR_RECRUITMENTS", "Firebird");
            // These explicit names match the property names, so changing a property name keeps it
            // bound to the same column.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.ORGANISATION).HasColumnName("ORGANISATION");
            this.Property(t => t.POST_ID).HasColumnName("POST_ID");
            this.Property(t => t.WCS).HasColumnName("WCS");
            this.Property(t => t.MACHINE).HasColumnName("MACHINE");
            // DATE_FROM/DATE_TO and ACTION_DATE_FROM/ACTION_DATE_TO are separate ranges, and
            // nothing in this mapping enforces their order.
            this.Property(t => t.DATE_FROM).HasColumnName("DATE_FROM");
            this.Property(t => t.DATE_TO).HasColumnName("DATE_TO");
            this.Property(t => t.ACTION_PLACE).HasColumnName("ACTION_PLACE");
            this.Property(t => t.ACTION_DATE_FROM).HasColumnName("ACTION_DATE_FROM");
            this.Property(t => t.ACTION_DATE_TO).HasColumnName("ACTION_DATE_TO");
            this.Property(t => t.POST).HasColumnName("POST");
            this.Property(t => t.SERVICE_TYPE).HasColumnName("SERVICE_TYPE");
            this.Property(t => t.VALIDITY_ID).HasColumnName("VALIDITY_ID");
            this.Property(t => t.FIRE_BASE).HasColumnName("FIRE_BASE");
            this.Property(t => t.FIRE_MOVED_TO).HasColumnName("FIRE_MOVED_TO");
            this.Property(t => t.FIRE_SHOULD_ARRIVE).HasColumnName("FIRE_SHOULD_ARRIVE");
            this.Property(t => t.BASEMANE).HasColumnName("BASEMANE");
            this.Property(t => t.ACTION_POST).HasColumnName("ACTION_POST");

            // Relationships
            this.HasOptional(t => t.BOOK_WAR_POSTS)
                .WithMany(t => t.WAR_RECRUITMENTS)
                .HasForeignKey(d => d.POST_ID);
            // Because the link is optional, VALIDITY_ID may be null and a recruitment can be saved
            // without a validity entry.
            this.HasOptional(t => t.BOOK_WAR_VALIDITY)
                .WithMany(t => t.WAR_RECRUITMENTS)
                .HasForeignKey(d => d.VALIDITY_ID);
            // This is one of several collections on PERSON. Each foreign key here uses its own
            // inverse navigation, so EF keeps the relationships apart.
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.WAR_RECRUITMENTS)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
