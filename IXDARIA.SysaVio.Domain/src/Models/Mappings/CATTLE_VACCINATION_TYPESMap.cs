/*
 * Maps the vaccination type lookup to the CATTLE_VACCINATION_TYPES table in the Firebird schema,
 * which the vaccination mapping references through TYPE_ID.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class CATTLE_VACCINATION_TYPESMap : EntityTypeConfiguration<CATTLE_VACCINATION_TYPES>
    {
        /// <summary>
        /// Because ID is not database-generated, code that adds a type must assign the ID itself,
        /// and Entity Framework sends that value on insert.
        /// </summary>
        public CATTLE_VACCINATION_TYPESMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.TITLE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("CATTLE_VACCINATION_TYPES", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
        }
    }
}
