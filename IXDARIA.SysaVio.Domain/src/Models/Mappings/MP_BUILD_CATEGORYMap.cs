/*
 * Maps MP_BUILD_CATEGORY rows, keyed by ID, onto the table of that name in the "Firebird" schema.
 * Each row is tied to a BOOK_HOUSING_CATEGORY lookup through CATEGORYIMPROVEMENT and to an
 * MP_GENERAL record through GID.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_BUILD_CATEGORYMap : EntityTypeConfiguration<MP_BUILD_CATEGORY>
    {
        public MP_BUILD_CATEGORYMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);


            // Table & Column Mappings
            this.ToTable("MP_BUILD_CATEGORY", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.GID).HasColumnName("GID");
            this.Property(t => t.ADD_DATE).HasColumnName("ADD_DATE");
            this.Property(t => t.SQUARE).HasColumnName("SQUARE");
            this.Property(t => t.CATEGORYIMPROVEMENT).HasColumnName("CATEGORYIMPROVEMENT");
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");
            this.Property(t => t.ARCH_DATE).HasColumnName("ARCH_DATE");

            // Relationships
            this.HasOptional(t => t.BOOK_HOUSING_CATEGORY)
                .WithMany(t => t.MP_BUILD_CATEGORY)
                .HasForeignKey(d => d.CATEGORYIMPROVEMENT);
            // Unlike MP_BUILDINGS, where GID is the key, GID here is an ordinary optional foreign
            // key. One general record can therefore own many category rows, each with its own
            // ARCHIVED flag and dates, and a null GID leaves the row unlinked.
            this.HasOptional(t => t.MP_GENERAL)
                .WithMany(t => t.MP_BUILD_CATEGORY)
                .HasForeignKey(d => d.GID);

        }
    }
}
