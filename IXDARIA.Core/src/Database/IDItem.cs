/*
 * Holds one pair of integer IDs, an old one and the new one mapped to it.
 */
namespace IXDARIA.Core.Database
{
    public class IDItem
    {
        public int OldID;
        public int NewID;

        public IDItem()
        {

        }

        public IDItem(int oid, int nid)
        {
            OldID = oid;
            NewID = nid;
        }
    }
}
