/*
 * Maps LANDS_ITEM to its table in the Firebird schema and links each item to up to eight related
 * rows through foreign keys. Every relationship is declared optional, so an item can be saved
 * without any of them. Each related type gets a LANDS_ITEM collection listing the items that point
 * at it. String columns are length-capped, but none is marked required.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class LANDS_ITEMMap : EntityTypeConfiguration<LANDS_ITEM>
    {
        public LANDS_ITEMMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.TITLE)
                .HasMaxLength(255);

            this.Property(t => t.CADASTRE_NUM)
                .HasMaxLength(255);

            // CATEGORY_ID, FUNCTIONS_ID, RIGHTS_ID and FUNCTIONS_MSH_ID are string foreign keys
            // declared below. FUNCTIONS_ID has the same 255 cap as in LANDS_CADASTRE_COSTS, where
            // it is part of the key.
            this.Property(t => t.CATEGORY_ID)
                .HasMaxLength(255);

            this.Property(t => t.FUNCTIONS_ID)
                .HasMaxLength(255);

            this.Property(t => t.RIGHTS_ID)
                .HasMaxLength(255);

            // Notes allow up to 3000 characters, the longest cap in this map.
            this.Property(t => t.ADDIT_NOTES)
                .HasMaxLength(3000);

            this.Property(t => t.FUNCTIONS_MSH_ID)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("LANDS_ITEM", "Firebird");
            // No DatabaseGeneratedOption is set for ID, unlike in LANDS_DOCUMENTS, so EF's default
            // key convention decides whether the store generates it.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
            this.Property(t => t.CADASTRE_NUM).HasColumnName("CADASTRE_NUM");
            this.Property(t => t.ADDRESS_ID).HasColumnName("ADDRESS_ID");
            this.Property(t => t.CATEGORY_ID).HasColumnName("CATEGORY_ID");
            this.Property(t => t.FUNCTIONS_ID).HasColumnName("FUNCTIONS_ID");
            this.Property(t => t.CADASTRE_COST).HasColumnName("CADASTRE_COST");
            this.Property(t => t.SUMMARY_COEF).HasColumnName("SUMMARY_COEF");
            this.Property(t => t.SQUARE).HasColumnName("SQUARE");
            this.Property(t => t.FINE_PERCENT).HasColumnName("FINE_PERCENT");
            this.Property(t => t.RIGHTS_ID).HasColumnName("RIGHTS_ID");
            this.Property(t => t.ZONE_ID).HasColumnName("ZONE_ID");
            this.Property(t => t.ADDIT_NOTES).HasColumnName("ADDIT_NOTES");
            this.Property(t => t.GENERAL_ID).HasColumnName("GENERAL_ID");
            this.Property(t => t.CLOSED).HasColumnName("CLOSED");
            this.Property(t => t.FIXED).HasColumnName("FIXED");
            this.Property(t => t.GID).HasColumnName("GID");
            this.Property(t => t.FUNCTIONS_MSH_ID).HasColumnName("FUNCTIONS_MSH_ID");

            // Relationships
            this.HasOptional(t => t.ADDRESS)
                .WithMany(t => t.LANDS_ITEM)
                .HasForeignKey(d => d.ADDRESS_ID);
            this.HasOptional(t => t.BOOK_LANDS_CATEGORIES)
                .WithMany(t => t.LANDS_ITEM)
                .HasForeignKey(d => d.CATEGORY_ID);
            // FUNCTIONS_ID and FUNCTIONS_MSH_ID point at two different lookup types. An item can
            // hold a value in either, both or neither.
            this.HasOptional(t => t.BOOK_LANDS_FUNCTIONS)
                .WithMany(t => t.LANDS_ITEM)
                .HasForeignKey(d => d.FUNCTIONS_ID);
            this.HasOptional(t => t.BOOK_LANDS_FUNCTIONS_MSH)
                .WithMany(t => t.LANDS_ITEM)
                .HasForeignKey(d => d.FUNCTIONS_MSH_ID);
            this.HasOptional(t => t.BOOK_LANDS_RIGHTS)
                .WithMany(t => t.LANDS_ITEM)
                .HasForeignKey(d => d.RIGHTS_ID);
            this.HasOptional(t => t.BOOK_LANDS_ZONES)
                .WithMany(t => t.LANDS_ITEM)
                .HasForeignKey(d => d.ZONE_ID);
            // GENERAL_ID links to PKNIGA_FARMS and GID links to MP_GENERAL. These are two separate
            // foreign keys, each independent of the other.
            this.HasOptional(t => t.PKNIGA_FARMS)
                .WithMany(t => t.LANDS_ITEM)
                .HasForeignKey(d => d.GENERAL_ID);
            this.HasOptional(t => t.MP_GENERAL)
                .WithMany(t => t.LANDS_ITEM)
                .HasForeignKey(d => d.GID);

        }
    }
}
