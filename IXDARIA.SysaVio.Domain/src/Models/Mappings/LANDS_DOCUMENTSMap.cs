/*
 * Maps LANDS_DOCUMENTS to its Firebird-schema table with an application-assigned ID. DOCUMENT_ID
 * and LAND_ITEM_ID are mapped as plain columns with no relationship declared, so EF gives no
 * navigation for them.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class LANDS_DOCUMENTSMap : EntityTypeConfiguration<LANDS_DOCUMENTS>
    {
        public LANDS_DOCUMENTSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ID)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // Table & Column Mappings
            this.ToTable("LANDS_DOCUMENTS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.DOCUMENT_ID).HasColumnName("DOCUMENT_ID");
            this.Property(t => t.LAND_ITEM_ID).HasColumnName("LAND_ITEM_ID");
        }
    }
}
