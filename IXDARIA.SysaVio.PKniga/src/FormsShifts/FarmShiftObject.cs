/*
 * Holds the parameters of one farm shift, shared between the wizard pages that fill it and
 * FarmShiftAction, which reads it and writes back ContractorFarmId for new farms.
 */
using System;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    public class FarmShiftObject
    {
        public FarmShiftType ShiftType;
        public object FarmId;
        public object ContractorFarmId;
        public FarmShiftType ContractorShiftType;

        public DateTime ShiftDate;
        public string Note;              
        
        public bool pSetPersonFall;      
        public string pFallPlace;
        public string pAccount;
        public string pBookId;
        public string pPageId;
        public object pAddressId;
        
        public object[] pMovablePersons;
    }
}
