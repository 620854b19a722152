/*
 * Maps PKNIGA_BOOKS to its table in the Firebird schema, where the key ID is a required value of
 * at most 255 characters. The one-to-many link to PKNIGA_FARMS is configured from this side, and
 * each farm's optional BOOK_ID refers to a book's ID.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PKNIGA_BOOKSMap : EntityTypeConfiguration<PKNIGA_BOOKS>
    {
        public PKNIGA_BOOKSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ID)
                .IsRequired()
                .HasMaxLength(255);

            // Unlike ID, COMMENT is not marked required, so it may be null.
            this.Property(t => t.COMMENT)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PKNIGA_BOOKS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.CREATE_DATE).HasColumnName("CREATE_DATE");
            this.Property(t => t.COMMENT).HasColumnName("COMMENT");
            this.Property(t => t.TO_DATE).HasColumnName("TO_DATE");

            // Relationships
            this.HasMany(t => t.PKNIGA_FARMS)
                .WithOptional(t => t.PKNIGA_BOOKS)
                .HasForeignKey(d => d.BOOK_ID);
        }
    }
}
