/*
 * Builds a LinqSpecs filter that keeps farms whose address OKATO code starts with a prefix taken
 * from the given code.
 */
using LinqSpecs;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Domain.PKnigaBooks.Specifications
{
    internal class PKnigaBooksSpecifications
    {
        public static Specification<PKNIGA_FARMS> AddressOkato(string okato, bool includeChildren = true)
        {
            // Chooses between the Okato AsFilter form and its plain text, and both are then
            // matched as a prefix.
            var filter = includeChildren ? new Okato(okato).AsFilter() : new Okato(okato).ToString();
            return new AdHocSpecification<PKNIGA_FARMS>(farm => farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_OKATO.StartsWith(filter));
        }
    }
}
