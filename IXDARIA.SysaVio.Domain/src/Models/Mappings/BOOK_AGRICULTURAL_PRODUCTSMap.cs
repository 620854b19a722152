/*
 * Maps the BOOK_AGRICULTURAL_PRODUCTS lookup with an ID assigned by the application, a TITLE of up
 * to 3000 characters and a MEASURE of up to 255.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class BOOK_AGRICULTURAL_PRODUCTSMap : EntityTypeConfiguration<BOOK_AGRICULTURAL_PRODUCTS>
    {
        public BOOK_AGRICULTURAL_PRODUCTSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ID).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            this.Property(t => t.TITLE)
                .HasMaxLength(3000);

            this.Property(t => t.MEASURE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("BOOK_AGRICULTURAL_PRODUCTS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
            this.Property(t => t.MEASURE).HasColumnName("MEASURE");
        }
    }
}
