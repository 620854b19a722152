/*
 * Entity Framework 6 fluent configuration that maps the WAR_PERSON_FAMILY entity to the
 * WAR_PERSON_FAMILY table in the Firebird schema. The constructor sets the key, limits string
 * lengths, binds each listed property to a column of the same name, and declares three optional
 * links. It takes effect only once an instance is added to a model builder's configurations.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class WAR_PERSON_FAMILYMap : EntityTypeConfiguration<WAR_PERSON_FAMILY>
    {
        public WAR_PERSON_FAMILYMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.KIN_NAME)
                .HasMaxLength(255);

            // Address, work place and birth place allow up to 3000 characters, while the name is
            // capped at 255.
            this.Property(t => t.KIN_ADDRESS)
                .HasMaxLength(3000);

            this.Property(t => t.WORK_PLACE)
                .HasMaxLength(3000);

            this.Property(t => t.BIRTH_PLACE)
                .HasMaxLength(3000);

            // Table & Column Mappings
            this.ToTable("WAR_PERSON_FAMILY", "Firebird");
            // Column names match the property names, so a property can be renamed in code without
            // losing its column binding.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.KIN_NAME).HasColumnName("KIN_NAME");
            this.Property(t => t.RELATION_ID).HasColumnName("RELATION_ID");
            this.Property(t => t.KIN_BIRTHDATE).HasColumnName("KIN_BIRTHDATE");
            this.Property(t => t.KIN_ADDRESS).HasColumnName("KIN_ADDRESS");
            this.Property(t => t.WORK_PLACE).HasColumnName("WORK_PLACE");
            this.Property(t => t.BIRTH_PLACE).HasColumnName("BIRTH_PLACE");
            this.Property(t => t.LINK_PERSON_ID).HasColumnName("LINK_PERSON_ID");
            this.Property(t => t.LIVE_WITH).HasColumnName("LIVE_WITH");

            // Relationships
            this.HasOptional(t => t.BOOK_RELATIONSHIP_TO_FIRST)
                .WithMany(t => t.WAR_PERSON_FAMILY)
                .HasForeignKey(d => d.RELATION_ID);
            // PERSON_ID and LINK_PERSON_ID both point to the PERSON type, so each link needs its
            // own inverse collection for EF to pair them correctly.
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.WAR_PERSON_FAMILY)
                .HasForeignKey(d => d.PERSON_ID);
            // HasOptional lets LINK_PERSON_ID be null, so a relative does not have to be linked to
            // a person record.
            this.HasOptional(t => t.PERSON1)
                .WithMany(t => t.WAR_PERSON_FAMILY1)
                .HasForeignKey(d => d.LINK_PERSON_ID);

        }
    }
}
