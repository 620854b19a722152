/*
 * Maps PERSON_FARM_HISTORY entities onto the PERSON_FARM_HISTORY table in the Firebird schema for
 * Entity Framework 6. Each row may link to a relationship lookup, a farm and a person. No length
 * limits are configured.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_FARM_HISTORYMap : EntityTypeConfiguration<PERSON_FARM_HISTORY>
    {
        public PERSON_FARM_HISTORYMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            // Table & Column Mappings
            this.ToTable("PERSON_FARM_HISTORY", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.FARM_ID).HasColumnName("FARM_ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            // REGISTRATION_ID and REG_TYPE are mapped as plain columns with no relationship, so EF
            // neither loads nor checks any record they point to.
            this.Property(t => t.REGISTRATION_ID).HasColumnName("REGISTRATION_ID");
            this.Property(t => t.FARM_FALL_DATE).HasColumnName("FARM_FALL_DATE");
            this.Property(t => t.RELATION_ID).HasColumnName("RELATION_ID");
            this.Property(t => t.REG_TYPE).HasColumnName("REG_TYPE");

            // Relationships
            this.HasOptional(t => t.BOOK_RELATIONSHIP_TO_FIRST)
                .WithMany(t => t.PERSON_FARM_HISTORY)
                .HasForeignKey(d => d.RELATION_ID);
            this.HasOptional(t => t.Farm)
                .WithMany(t => t.PERSON_FARM_HISTORY)
                .HasForeignKey(d => d.FARM_ID);
            // On the person side this link is exposed as FarmHistory, not PERSON_FARM_HISTORY as
            // on the other two lookups. Code that navigates from a person must use that name.
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.FarmHistory)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
