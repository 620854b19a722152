/*
 * Maps MP_OPERATION_STATES as an optional one-to-one dependent of MP_OPERATION, in which OID is
 * both the key and the link.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_OPERATION_STATESMap : EntityTypeConfiguration<MP_OPERATION_STATES>
    {
        public MP_OPERATION_STATESMap()
        {

            HasKey(t => t.OID);

            // OID comes from the owning operation, so EF must not expect the database to generate
            // it.
            Property(t => t.OID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(t =>
                t.VALUE)
                .HasMaxLength(255);

            ToTable("MP_OPERATION_STATES", "Firebird");
            Property(t => t.OID).HasColumnName("OID");
            Property(t => t.VALUE).HasColumnName("VALUE");

            HasRequired(t => t.MP_OPERATION)
                .WithOptional(t => t.MP_OPERATION_STATES);

        }
    }
}
