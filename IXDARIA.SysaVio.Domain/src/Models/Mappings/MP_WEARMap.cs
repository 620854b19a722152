/*
 * Maps MP_WEAR entities to their table with ID as key, each row optionally pointing through GID to
 * one MP_GENERAL row.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_WEARMap : EntityTypeConfiguration<MP_WEAR>
    {
        public MP_WEARMap()
        {

            HasKey(t => t.ID);
            ToTable("MP_WEAR", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.GID).HasColumnName("GID");
            Property(t => t.WEAR_DATE).HasColumnName("WEAR_DATE");
            Property(t => t.PERCENT).HasColumnName("PERCENT");
            Property(t => t.COST).HasColumnName("COST");
            Property(t => t.STATE).HasColumnName("STATE");

            // Here GID is an ordinary foreign key, so one MP_GENERAL row can have many MP_WEAR
            // rows.
            HasOptional(t => t.MP_GENERAL)
                .WithMany(t => t.MP_WEAR)
                .HasForeignKey(d => d.GID);

        }
    }
}
