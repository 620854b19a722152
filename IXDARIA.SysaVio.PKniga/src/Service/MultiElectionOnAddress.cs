/*
 * Two small holder classes for assigning election districts by address. AddrElement pairs an ID
 * with a display name. SetElement records a town, a street, a house range, an election district
 * number and a type label. Both override ToString so their display text is readable.
 */
using System;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.PKniga.Service
{
    public class AddrElement
    {

        public string ID;
        public string Name;
        public AddrElement(string _id,string _name)
        {
            ID = _id;
            Name = _name;
        }
        /// <summary>
        /// Only Name is returned, so two elements with different IDs but the same name display
        /// identically.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    public class SetElement
    {

        public string TownText;
        public string StreetText;
        public string Type;
        public int Town;
        public int Street;
        public string election;
        public string hfrom;
        public string hto;
        public SetElement(string _towntext,string _streettext,int _town, int _street, string _election, string _hfrom, string _hto, string _type)
        {
            TownText = _towntext;
            StreetText = _streettext;
            Town = _town;
            Street = _street;
            election = _election;
            hfrom = _hfrom;
            hto = _hto;
            Type = _type;
        }
        /// <summary>
        /// Example: town "A", street "B", houses "1" to "9", district "12", type "T" gives "A, B,
        /// дома от 1 до 9 , № изб. уч. 12, T".
        /// </summary>
        public override string ToString()
        {
            return TownText + ", " + StreetText + ", дома от " + hfrom + " до " + hto + " , № изб. уч. " + election + ", " + Type;
        }
    }
}
