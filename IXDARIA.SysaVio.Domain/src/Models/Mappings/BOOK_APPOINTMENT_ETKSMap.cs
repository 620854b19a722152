/*
 * Maps BOOK_APPOINTMENT_ETKS, keyed by CODE_ETKS, which the application assigns and
 * BOOK_APPOINTMENT rows point to. ETKS_TITLE allows up to 3000 characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class BOOK_APPOINTMENT_ETKSMap : EntityTypeConfiguration<BOOK_APPOINTMENT_ETKS>
    {
        public BOOK_APPOINTMENT_ETKSMap()
        {
            // Primary Key
            this.HasKey(t => t.CODE_ETKS);

            // Properties
            this.Property(t => t.CODE_ETKS).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            this.Property(t => t.ETKS_TITLE)
                .HasMaxLength(3000);

            // Table & Column Mappings
            this.ToTable("BOOK_APPOINTMENT_ETKS", "Firebird");
            this.Property(t => t.CODE_ETKS).HasColumnName("CODE_ETKS");
            this.Property(t => t.ETKS_TITLE).HasColumnName("ETKS_TITLE");

        }
    }
}
