/*
 * Maps ADDRESS_ITEM_TYPE, the lookup of address element kinds, with keys assigned by the
 * application and three required strings of up to 255 characters. It is the principal end of two
 * links: items reference it through ADDRESS_ITEM_TYPE_ID, configured in ADDRESS_ITEMMap, and
 * BOOK_REGIONS rows may reference it through their TYPE_ID.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class ADDRESS_ITEM_TYPEMap : EntityTypeConfiguration<ADDRESS_ITEM_TYPE>
    {
        public ADDRESS_ITEM_TYPEMap()
        {
            // Primary Key
            this.HasKey(t => t.ADDRESS_ITEM_TYPE_ID);

            // Properties
            this.Property(t => t.ADDRESS_ITEM_TYPE_ID).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            this.Property(t => t.ADDRESS_ITEM_TYPE_NAME)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(t => t.ADDRESS_ITEM_TYPE_S_NAME)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(t => t.ADDRESS_ITEM_TYPE_CODE)
                .IsRequired()
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("ADDRESS_ITEM_TYPE", "Firebird");
            this.Property(t => t.ADDRESS_ITEM_TYPE_ID).HasColumnName("ADDRESS_ITEM_TYPE_ID");
            this.Property(t => t.ADDRESS_ITEM_TYPE_NAME).HasColumnName("ADDRESS_ITEM_TYPE_NAME");
            this.Property(t => t.ADDRESS_ITEM_TYPE_S_NAME).HasColumnName("ADDRESS_ITEM_TYPE_S_NAME");
            // ADDRESS_ITEM_TYPE_LOCATION gets only a column name, so its nullability and length
            // follow EF conventions for its CLR type.
            this.Property(t => t.ADDRESS_ITEM_TYPE_LOCATION).HasColumnName("ADDRESS_ITEM_TYPE_LOCATION");
            this.Property(t => t.ADDRESS_ITEM_TYPE_CODE).HasColumnName("ADDRESS_ITEM_TYPE_CODE");

            // Relationships
            this.HasMany(t => t.BOOK_REGIONS)
                .WithOptional(t => t.ADDRESS_ITEM_TYPE)
                .HasForeignKey(d => d.TYPE_ID);
        }
    }
}
