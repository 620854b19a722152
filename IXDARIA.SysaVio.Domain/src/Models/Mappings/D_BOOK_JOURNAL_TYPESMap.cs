/*
 * Maps the journal type lookup to the D_BOOK_JOURNAL_TYPES table in the Firebird schema, with an
 * application-supplied ID and a title of up to 255 characters.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class D_BOOK_JOURNAL_TYPESMap : EntityTypeConfiguration<D_BOOK_JOURNAL_TYPES>
    {
        /// <summary>
        /// Since ID is not database-generated, each new type needs its ID assigned before saving,
        /// and a duplicate ID fails at the key.
        /// </summary>
        public D_BOOK_JOURNAL_TYPESMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.TITLE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("D_BOOK_JOURNAL_TYPES", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
        }
    }
}
