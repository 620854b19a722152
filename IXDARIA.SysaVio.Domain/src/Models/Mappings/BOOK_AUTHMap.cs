/*
 * Maps BOOK_AUTH to its table with AUTH_ID as the key. The database does not generate AUTH_ID, so
 * the application must set it before an insert.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class BOOK_AUTHMap : EntityTypeConfiguration<BOOK_AUTH>
    {
        public BOOK_AUTHMap()
        {
            // Primary Key
            this.HasKey(t => t.AUTH_ID);

            // Properties
            this.Property(t => t.AUTH_ID).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // Table & Column Mappings
            this.ToTable("BOOK_AUTH", "Firebird");
        }
    }
}
