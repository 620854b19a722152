/*
 * Records one vaccination of an animal, with a DataRowState that tracks pending changes and starts
 * as Unchanged.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.Cattle.Model
{
    public class Vaccination
    {
        public int Id { get; set; }
        public int CattleId { get; set; }
        public DateTime VaccinationDate { get; set; }
        public int TypeId { get; set; }
        
        DataRowState _state = DataRowState.Unchanged;
        public DataRowState State { get { return _state; } set { _state = value; } }

        /// <summary>
        /// Gives 1 unless the row is marked Deleted, which gives 0; for example, Modified gives 1.
        /// </summary>
        public int IsVisible { get { return State != DataRowState.Deleted ? 1 : 0; } }
    }   
}
