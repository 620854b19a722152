/*
 * Configures, with the Entity Framework 6 fluent API, how MP_OPERATION_PAYS entities map onto the
 * MP_OPERATION_PAYS table in schema Firebird: the key, a column name for each property, one length
 * limit and three optional many-to-one links. The constructor only records settings, and they take
 * effect once this configuration is added to a model builder.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_OPERATION_PAYSMap : EntityTypeConfiguration<MP_OPERATION_PAYS>
    {
        public MP_OPERATION_PAYSMap()
        {

            HasKey(t => t.ID);

            // EF validation rejects a DOC_NUM longer than 255 characters on save.
            Property(t =>
                t.DOC_NUM)
                .HasMaxLength(255);

            ToTable("MP_OPERATION_PAYS", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.OID).HasColumnName("OID");
            Property(t => t.PAY_DATE).HasColumnName("PAY_DATE");
            Property(t => t.SUM).HasColumnName("SUM");
            Property(t => t.FINE).HasColumnName("FINE");
            Property(t => t.DOC_NUM).HasColumnName("DOC_NUM");
            Property(t => t.PAY_TYPE).HasColumnName("PAY_TYPE");
            Property(t => t.PERIOD).HasColumnName("PERIOD");
            Property(t => t.PERIOD_BEGIN).HasColumnName("PERIOD_BEGIN");
            Property(t => t.PERIOD_END).HasColumnName("PERIOD_END");
            Property(t => t.SCHEME).HasColumnName("SCHEME");
            Property(t => t.PERIOD_ID).HasColumnName("PERIOD_ID");


            // All three links are optional, so a payment need not reference a pay type, operation
            // or period. The key property named in HasForeignKey holds the reference, and the
            // WithMany collection on the other entity lists its payments.
            HasOptional(t => t.BOOK_AREND_PAY_TYPES)
                .WithMany(t => t.MP_OPERATION_PAYS)
                .HasForeignKey(d => d.PAY_TYPE);
            HasOptional(t => t.MP_OPERATION)
                .WithMany(t => t.MP_OPERATION_PAYS)
                .HasForeignKey(d => d.OID);
            HasOptional(t => t.MP_OPERATION_PAY_PERIODS)
                .WithMany(t => t.MP_OPERATION_PAYS)
                .HasForeignKey(d => d.PERIOD_ID);

        }
    }
}
