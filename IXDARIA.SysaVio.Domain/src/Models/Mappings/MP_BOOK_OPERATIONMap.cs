using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    /// <summary>
    /// Binds an operation type to its category through CATEGORY_ID.
    /// </summary>
    public class MP_BOOK_OPERATIONMap : EntityTypeConfiguration<MP_BOOK_OPERATION>
    {
        public MP_BOOK_OPERATIONMap()
        {
            // Relationships
            this.HasOptional(t => t.MP_BOOK_OPERATION_CAT)
                .WithMany(t => t.MP_BOOK_OPERATION)
                .HasForeignKey(d => d.CATEGORY_ID);
        }
    }
}
