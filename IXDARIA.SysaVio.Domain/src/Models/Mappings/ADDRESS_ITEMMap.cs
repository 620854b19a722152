/*
 * Maps ADDRESS_ITEM, a tree of address elements in the "Firebird" schema. Each item may point to a
 * parent item through ADDRESS_ITEM_PARENT_ID (null for a root) and lists its children. Each item
 * must point to one ADDRESS_ITEM_TYPE and may have a one-to-one text view. Keys are assigned by
 * the application, and the name, OKATO and code columns are non-null strings of up to 255
 * characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class ADDRESS_ITEMMap : EntityTypeConfiguration<ADDRESS_ITEM>
    {
        public ADDRESS_ITEMMap()
        {
            // Primary Key
            this.HasKey(t => t.ADDRESS_ITEM_ID);

            // Properties
            this.Property(t => t.ADDRESS_ITEM_ID).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            this.Property(t => t.ADDRESS_ITEM_NAME)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(t => t.ADDRESS_ITEM_OKATO)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(t => t.ADDRESS_ITEM_CODE)
                .IsRequired()
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("ADDRESS_ITEM", "Firebird");
            this.Property(t => t.ADDRESS_ITEM_ID).HasColumnName("ADDRESS_ITEM_ID");
            this.Property(t => t.ADDRESS_ITEM_PARENT_ID).HasColumnName("ADDRESS_ITEM_PARENT_ID");
            this.Property(t => t.ADDRESS_ITEM_NAME).HasColumnName("ADDRESS_ITEM_NAME");
            this.Property(t => t.ADDRESS_ITEM_TYPE_ID).HasColumnName("ADDRESS_ITEM_TYPE_ID");
            this.Property(t => t.ADDRESS_ITEM_VISIBLE).HasColumnName("ADDRESS_ITEM_VISIBLE");
            this.Property(t => t.ADDRESS_ITEM_OKATO).HasColumnName("ADDRESS_ITEM_OKATO");
            this.Property(t => t.ADDRESS_ITEM_CODE).HasColumnName("ADDRESS_ITEM_CODE");
            this.Property(t => t.ADDRESS_ITEM_STREET_FLAG).HasColumnName("ADDRESS_ITEM_STREET_FLAG");

            // Relationships
            this.HasOptional(t => t.Parent)
                .WithMany(t => t.Children)
                .HasForeignKey(d => d.ADDRESS_ITEM_PARENT_ID);
            // Required link: ADDRESS_ITEM_TYPE_ID cannot be null and must match an existing type
            // row, whose ADDRESS_ITEM collection lists every item of that type.
            this.HasRequired(t => t.ADDRESS_ITEM_TYPE)
                .WithMany(t => t.ADDRESS_ITEM)
                .HasForeignKey(d => d.ADDRESS_ITEM_TYPE_ID);

            // TextView uses the item's key as both its own key and its foreign key, so each item
            // has at most one view.
            this.HasOptional(x => x.TextView)
                .WithRequired(x => x.AddressItem);
        }
    }
}
