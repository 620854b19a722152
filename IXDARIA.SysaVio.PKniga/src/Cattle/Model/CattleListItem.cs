/*
 * Flat row describing one animal for list display, with parentage given as the mother's and
 * father's chip numbers rather than object references.
 */
using System;

namespace IXDARIA.SysaVio.PKniga.Cattle.Model
{
    public class CattleListItem
    {
        public int Id { get; set; }
        public string AgeRelatedGroup { get; set; }
        public string Color { get; set; }
        public int BirthYear { get; set; }
        /// <summary>
        /// Month and chipping date may be unknown, while the birth year is a required integer.
        /// </summary>
        public int? BirthMonth { get; set; }
        public DateTime? ChippingDate { get; set; }

        public string ChipNumber { get; set; }
        public string MotherChipNumber { get; set; }  // mother
        public string FatherChipNumber { get; set; } // father
        public string Registry { get; set; } //pedigree registry 


        public string Owner { get; set; }
        
    }
}
