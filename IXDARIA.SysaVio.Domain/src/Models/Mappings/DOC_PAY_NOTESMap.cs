/*
 * Maps the DOC_PAY_NOTES entity onto the DOC_PAY_NOTES table in the Firebird schema, keyed by ID.
 * It names thirteen columns and caps the length of nine of them.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class DOC_PAY_NOTESMap : EntityTypeConfiguration<DOC_PAY_NOTES>
    {
        public DOC_PAY_NOTESMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.RECEIVER)
                .HasMaxLength(255);

            this.Property(t => t.PAYER)
                .HasMaxLength(255);

            // ADDRESS allows 3000 characters, while the other capped columns allow 255.
            this.Property(t => t.ADDRESS)
                .HasMaxLength(3000);

            this.Property(t => t.INN)
                .HasMaxLength(255);

            this.Property(t => t.ACCOUNT)
                .HasMaxLength(255);

            // Length caps apply only to string or binary properties, so PAY_SUM and the three
            // columns below it are held as such rather than as numbers, and computing with them
            // needs a conversion first.
            this.Property(t => t.PAY_SUM)
                .HasMaxLength(255);

            this.Property(t => t.FINE)
                .HasMaxLength(255);

            this.Property(t => t.PENALTY)
                .HasMaxLength(255);

            this.Property(t => t.RES_SUM)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("DOC_PAY_NOTES", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            // DOC_ID is a plain column with no declared relationship, so nothing in this mapping
            // ties a row to a DOCUMENTS record.
            this.Property(t => t.DOC_ID).HasColumnName("DOC_ID");
            this.Property(t => t.RECEIVER).HasColumnName("RECEIVER");
            this.Property(t => t.PAYER).HasColumnName("PAYER");
            this.Property(t => t.ADDRESS).HasColumnName("ADDRESS");
            this.Property(t => t.INN).HasColumnName("INN");
            this.Property(t => t.ACCOUNT).HasColumnName("ACCOUNT");
            this.Property(t => t.LIMIT_DATE).HasColumnName("LIMIT_DATE");
            this.Property(t => t.PAY_SUM).HasColumnName("PAY_SUM");
            this.Property(t => t.FINE).HasColumnName("FINE");
            this.Property(t => t.PENALTY).HasColumnName("PENALTY");
            this.Property(t => t.RES_SUM).HasColumnName("RES_SUM");
            this.Property(t => t.PRINT_DATE).HasColumnName("PRINT_DATE");
        }
    }
}
