/*
 * Maps BOOK_ANIMALS, a lookup keyed by a required string ID of up to 255 characters, with an
 * optional TITLE of the same length. Because the key is a string, EF does not expect the database
 * to generate it.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class BOOK_ANIMALSMap : EntityTypeConfiguration<BOOK_ANIMALS>
    {
        public BOOK_ANIMALSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ID)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(t => t.TITLE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("BOOK_ANIMALS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
        }
    }
}
