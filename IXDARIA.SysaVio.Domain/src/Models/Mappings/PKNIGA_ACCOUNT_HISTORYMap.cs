/*
 * Maps PKNIGA_ACCOUNT_HISTORY to its table in the Firebird schema, keyed by ID, with ACCOUNT and
 * BOOK capped at 255 characters and one optional link to PKNIGA_FARMS through FARM_ID.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PKNIGA_ACCOUNT_HISTORYMap : EntityTypeConfiguration<PKNIGA_ACCOUNT_HISTORY>
    {
        public PKNIGA_ACCOUNT_HISTORYMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ACCOUNT)
                .HasMaxLength(255);

            // BOOK is mapped only as a text column; no relationship to PKNIGA_BOOKS is configured
            // from it.
            this.Property(t => t.BOOK)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PKNIGA_ACCOUNT_HISTORY", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.FARM_ID).HasColumnName("FARM_ID");
            this.Property(t => t.ACCOUNT).HasColumnName("ACCOUNT");
            this.Property(t => t.PAGE).HasColumnName("PAGE");
            this.Property(t => t.BOOK).HasColumnName("BOOK");
            this.Property(t => t.ADD_DATE).HasColumnName("ADD_DATE");

            // Relationships
            this.HasOptional(t => t.PKNIGA_FARMS)
                .WithMany(t => t.PKNIGA_ACCOUNT_HISTORY)
                .HasForeignKey(d => d.FARM_ID);

        }
    }
}
