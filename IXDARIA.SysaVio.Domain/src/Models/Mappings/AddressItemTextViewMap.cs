/*
 * Maps AddressItemTextView for Entity Framework onto V_ADDRESS_ITEM_TEXTS under schema name
 * "Firebird". AddressItemId is the key, and both properties are bound to explicit upper-case
 * column names.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class AddressItemTextViewMap : EntityTypeConfiguration<AddressItemTextView>
    {
        public AddressItemTextViewMap()
        {
            HasKey(t => t.AddressItemId);

            Property(t => t.AddressItemId).HasColumnName("ADDRESS_ITEM_ID");
            Property(t => t.Fullname).HasColumnName("FULLNAME");

            ToTable("V_ADDRESS_ITEM_TEXTS","Firebird");
        }
    }
}
