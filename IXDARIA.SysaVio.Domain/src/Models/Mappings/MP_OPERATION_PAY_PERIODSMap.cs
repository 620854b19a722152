/*
 * Maps MP_OPERATION_PAY_PERIODS entities to their table in schema Firebird, with ID as key and a
 * same-named column for every property. Each period may point to one scheme and one operation, and
 * payments refer back to a period through their PERIOD_ID.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_OPERATION_PAY_PERIODSMap : EntityTypeConfiguration<MP_OPERATION_PAY_PERIODS>
    {
        public MP_OPERATION_PAY_PERIODSMap()
        {

            HasKey(t => t.ID);
            ToTable("MP_OPERATION_PAY_PERIODS", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.OID).HasColumnName("OID");
            Property(t => t.YEAR).HasColumnName("YEAR");
            Property(t => t.SCHEME).HasColumnName("SCHEME");
            Property(t => t.PERIOD_BEGIN).HasColumnName("PERIOD_BEGIN");
            Property(t => t.PERIOD_END).HasColumnName("PERIOD_END");
            Property(t => t.YEARCOST).HasColumnName("YEARCOST");
            Property(t => t.FINE).HasColumnName("FINE");

            // Both links are optional, so SCHEME or OID may be left unset, and the WithMany
            // collections let a scheme or an operation list its periods.
            HasOptional(t => t.BOOK_OPERATION_PAY_SCHEME)
                .WithMany(t => t.MP_OPERATION_PAY_PERIODS)
                .HasForeignKey(d => d.SCHEME);
            HasOptional(t => t.MP_OPERATION)
                .WithMany(t => t.MP_OPERATION_PAY_PERIODS)
                .HasForeignKey(d => d.OID);

        }
    }
}
