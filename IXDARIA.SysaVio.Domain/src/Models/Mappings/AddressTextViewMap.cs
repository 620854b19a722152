/*
 * Maps AddressTextView for Entity Framework onto V_ADDRESS_TEXTS under schema name "Firebird",
 * keyed by AddressId. Text is read from column ADDRESS_TEXT, not from a column named TEXT.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class AddressTextViewMap : EntityTypeConfiguration<AddressTextView>
    {
        public AddressTextViewMap()
        {
            HasKey(t => t.AddressId);

            Property(t => t.AddressId).HasColumnName("ADDRESS_ID");
            Property(t => t.Text).HasColumnName("ADDRESS_TEXT");

            ToTable("V_ADDRESS_TEXTS","Firebird");
        }
    }
}
