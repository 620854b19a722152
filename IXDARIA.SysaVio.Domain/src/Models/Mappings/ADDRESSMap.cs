/*
 * Configures how EF maps the ADDRESS entity onto the ADDRESS table in the "Firebird" schema. It
 * sets the key, the string length limits, a column the database computes, and two links: an
 * optional parent address item and an optional one-to-one text view. The constructor only records
 * configuration, which takes effect once this map is added to the model builder. Each length given
 * here must match the table's column, since EF checks these limits when saving.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class ADDRESSMap : EntityTypeConfiguration<ADDRESS>
    {
        public ADDRESSMap()
        {
            // Primary Key
            this.HasKey(t => t.ADDRESS_ID);

            // Properties
            this.Property(t => t.POST_INDEX)
                .HasMaxLength(255);

            this.Property(t => t.FLAT_NUMBER)
                .HasMaxLength(255);

            this.Property(t => t.HOUSE_NUMBER)
                .HasMaxLength(255);

            this.Property(t => t.BUILD_NUMBER)
                .HasMaxLength(255);

            this.Property(t => t.CORP_NUMBER)
                .HasMaxLength(255);

            this.Property(t => t.DESCRIPTION)
                .HasMaxLength(255);

            this.Property(t => t.REF_POINT)
                .HasMaxLength(255);

            this.Property(t => t.DISTANCE)
                .HasMaxLength(255);

            this.Property(t => t.DIRECTION)
                .HasMaxLength(255);

            this.Property(t => t.DKK)
                .HasMaxLength(255);

            // EXTERNAL_TEXT is the one free-text field allowed 3000 characters; every other string
            // limit set in this map is 255.
            this.Property(t => t.EXTERNAL_TEXT)
                .HasMaxLength(3000);

            // Computed means EF leaves HASH_CODE out of inserts and updates and reads it back from
            // the database after each save, so a value set in code is not stored; the property
            // name HashCode differs from the column, so the column name must be given here.
            this.Property(t => t.HashCode).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed).HasColumnName("HASH_CODE");

            // Table & Column Mappings
            this.ToTable("ADDRESS", "Firebird");
            this.Property(t => t.ADDRESS_ID).HasColumnName("ADDRESS_ID");
            this.Property(t => t.POST_INDEX).HasColumnName("POST_INDEX");
            this.Property(t => t.FLAT_NUMBER).HasColumnName("FLAT_NUMBER");
            this.Property(t =>  t.HOUSE_NUMBER).HasColumnName("HOUSE_NUMBER");
            this.Property(t => t.BUILD_NUMBER).HasColumnName("BUILD_NUMBER");
            this.Property(t => t.ADDRESS_ITEM_ID).HasColumnName("ADDRESS_ITEM_ID");
            this.Property(t => t.CORP_NUMBER).HasColumnName("CORP_NUMBER");
            this.Property(t => t.DESCRIPTION).HasColumnName("DESCRIPTION");
            this.Property(t => t.REF_POINT).HasColumnName("REF_POINT");
            this.Property(t => t.DISTANCE).HasColumnName("DISTANCE");
            this.Property(t => t.DIRECTION).HasColumnName("DIRECTION");
            this.Property(t => t.DKK).HasColumnName("DKK");
            this.Property(t => t.EXTERNAL_TEXT).HasColumnName("EXTERNAL_TEXT");

            // Relationships
            this.HasOptional(t => t.ADDRESS_ITEM)
                .WithMany(t => t.Addresses)
                .HasForeignKey(d => d.ADDRESS_ITEM_ID);

            // One-to-one with AddressTextView as the dependent: its primary key doubles as its
            // foreign key to ADDRESS_ID, so a view row can exist only for an existing address,
            // while an address may have none.
            this.HasOptional(x => x.AddressTextView)
               .WithRequired(x => x.Address);

        }
    }
}
