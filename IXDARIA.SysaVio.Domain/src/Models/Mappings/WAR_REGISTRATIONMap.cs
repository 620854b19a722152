/*
 * Entity Framework 6 fluent configuration that maps WAR_REGISTRATION to its table in the Firebird
 * schema. The constructor sets the key, caps five string properties at 255 characters, binds each
 * listed property to a column of the same name, and adds one optional link to PERSON through
 * PERSON_ID.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class WAR_REGISTRATIONMap : EntityTypeConfiguration<WAR_REGISTRATION>
    {
        public WAR_REGISTRATIONMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.REG_PLACE)
                .HasMaxLength(255);

            this.Property(t => t.FALL_PLACE)
                .HasMaxLength(255);

            // REG33 and FALL33 are capped at 255 characters like the place fields, so EF
            // validation rejects longer values on save.
            this.Property(t => t.REG33)
                .HasMaxLength(255);

            this.Property(t => t.FALL33)
                .HasMaxLength(255);

            this.Property(t => t.REG_PLACE_NOTES)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("WAR_REGISTRATION", "Firebird");
            // The registration and fall-off dates are mapped as independent columns, and no
            // ordering between them is enforced here.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.REG_DATE).HasColumnName("REG_DATE");
            this.Property(t => t.REG_PLACE).HasColumnName("REG_PLACE");
            this.Property(t => t.REG_IN_VKR_DATE).HasColumnName("REG_IN_VKR_DATE");
            this.Property(t => t.FALL_DATE).HasColumnName("FALL_DATE");
            this.Property(t => t.FALL_PLACE).HasColumnName("FALL_PLACE");
            this.Property(t => t.FALL_FROM_VKR_DATE).HasColumnName("FALL_FROM_VKR_DATE");
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");
            this.Property(t => t.REG33).HasColumnName("REG33");
            this.Property(t => t.FALL33).HasColumnName("FALL33");
            // This is the last column mapping. The PERSON relationship below keeps PERSON_ID
            // nullable, so a registration can exist without a person.
            this.Property(t => t.REG_PLACE_NOTES).HasColumnName("REG_PLACE_NOTES");

            // Relationships
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.WAR_REGISTRATION)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
