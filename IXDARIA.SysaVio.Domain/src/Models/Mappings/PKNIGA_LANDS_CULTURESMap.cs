/*
 * Configures how Entity Framework 6 maps the PKNIGA_LANDS_CULTURES entity to the same-named table
 * in the Firebird schema, keyed by ID. Each row can point to a farm through FARM_ID and to a
 * culture entry through CULTURE_ID, and both links are optional.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PKNIGA_LANDS_CULTURESMap : EntityTypeConfiguration<PKNIGA_LANDS_CULTURES>
    {
        public PKNIGA_LANDS_CULTURESMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.CULTURE_ID)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PKNIGA_LANDS_CULTURES", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.FARM_ID).HasColumnName("FARM_ID");
            // CULTURE_ID holds text of up to 255 characters and is the foreign key to
            // BOOK_LANDS_CULTURES below, so that entity's key has to be the same string type.
            this.Property(t => t.CULTURE_ID).HasColumnName("CULTURE_ID");
            this.Property(t => t.SQUARE).HasColumnName("SQUARE");
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");
            this.Property(t => t.ARCH_DATE).HasColumnName("ARCH_DATE");

            // Relationships
            this.HasOptional(t => t.BOOK_LANDS_CULTURES)
                .WithMany(t => t.PKNIGA_LANDS_CULTURES)
                .HasForeignKey(d => d.CULTURE_ID);
            // Optional means FARM_ID may be null, so the FARM_ID property has to be nullable or EF
            // rejects the relationship when it builds the model.
            this.HasOptional(t => t.PKNIGA_FARMS)
                .WithMany(t => t.PKNIGA_LANDS_CULTURES)
                .HasForeignKey(d => d.FARM_ID);

        }
    }
}
