/*
 * Maps PKNIGA_CARS to its table in the Firebird schema with ID as key, two text columns capped at
 * 255 characters and explicit column names. No relationships are configured here, so FARM_ID and
 * CONDITION_ID act only as plain columns in this mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PKNIGA_CARSMap : EntityTypeConfiguration<PKNIGA_CARS>
    {
        /// <summary>
        /// ID uses DatabaseGeneratedOption.None, so the database does not generate it; code must
        /// assign a unique ID before adding a car, or the insert fails on a duplicate key.
        /// </summary>
        public PKNIGA_CARSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.TYPE_ID)
                .HasMaxLength(255);

            this.Property(t => t.STATE_NUMBER)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PKNIGA_CARS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.FARM_ID).HasColumnName("FARM_ID");
            this.Property(t => t.ADD_DATE).HasColumnName("ADD_DATE");
            this.Property(t => t.TYPE_ID).HasColumnName("TYPE_ID");
            this.Property(t => t.CREATE_YEAR).HasColumnName("CREATE_YEAR");
            this.Property(t => t.CONDITION_ID).HasColumnName("CONDITION_ID");
            this.Property(t => t.STATE_NUMBER).HasColumnName("STATE_NUMBER");
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");
            this.Property(t => t.ARCH_DATE).HasColumnName("ARCH_DATE");
        }
    }
}
