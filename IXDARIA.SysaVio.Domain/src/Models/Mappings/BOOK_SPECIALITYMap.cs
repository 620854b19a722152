using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    /// <summary>
    /// Builds the speciality tree through PARENT_ID: BOOK_SPECIALITY2 is the parent, BOOK_SPECIALITY1 the children.
    /// </summary>
    public class BOOK_SPECIALITYMap : EntityTypeConfiguration<BOOK_SPECIALITY>
    {
        public BOOK_SPECIALITYMap()
        {
            // Relationships
            this.HasOptional(t => t.BOOK_SPECIALITY2)
                .WithMany(t => t.BOOK_SPECIALITY1)
                .HasForeignKey(d => d.PARENT_ID);
        }
    }
}
