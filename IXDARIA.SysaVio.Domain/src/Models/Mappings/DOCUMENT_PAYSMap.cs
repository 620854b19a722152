/*
 * Maps the DOCUMENT_PAYS entity onto the DOCUMENT_PAYS table in the Firebird schema, keyed by ID.
 * DOC_NUM is the only column given a length cap, at 255 characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class DOCUMENT_PAYSMap : EntityTypeConfiguration<DOCUMENT_PAYS>
    {
        public DOCUMENT_PAYSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.DOC_NUM)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("DOCUMENT_PAYS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            // DOCUMENT_ID is mapped as a plain column with no declared relationship, so Entity
            // Framework neither requires a matching DOCUMENTS row nor exposes a navigation to it.
            this.Property(t => t.DOCUMENT_ID).HasColumnName("DOCUMENT_ID");
            this.Property(t => t.PAY_DATE).HasColumnName("PAY_DATE");
            this.Property(t => t.SUM).HasColumnName("SUM");
            this.Property(t => t.FINE).HasColumnName("FINE");
            this.Property(t => t.DOC_NUM).HasColumnName("DOC_NUM");
            this.Property(t => t.PAY_TYPE).HasColumnName("PAY_TYPE");
            this.Property(t => t.PERIOD).HasColumnName("PERIOD");
            this.Property(t => t.PERIOD_BEGIN).HasColumnName("PERIOD_BEGIN");
            this.Property(t => t.PERIOD_END).HasColumnName("PERIOD_END");
            this.Property(t => t.SCHEME).HasColumnName("SCHEME");
        }
    }
}
