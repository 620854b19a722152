/*
 * Models a dated event for one animal and its result rows, each carrying a DataRowState so pending
 * additions, edits and deletions can be tracked in memory before being saved.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace IXDARIA.SysaVio.PKniga.Cattle.Model
{
    public class CattleEvent
    {
        public int Id { get; set; }
        public int CattleId { get; set; }
        public DateTime EventDate { get; set; }
        public int TypeId { get; set; }
        public int? ResultTypeId { get; set; }
        /// <summary>
        /// New instances start as Unchanged; callers must set Added, Modified or Deleted
        /// themselves.
        /// </summary>
        DataRowState _state = DataRowState.Unchanged;
        public DataRowState State { get { return _state; } set { _state = value; } }
        /// <summary>
        /// Not initialized here, so it stays null until a list is assigned.
        /// </summary>
        public List<CattleEventResult> Results { get; set; }
    }

    public class CattleEventResult
    {
        public int Id { get; set; }
        public int CattleId { get; set; }
        public int EventId { get; set; }

        public string ChipNumber { get; set; }

        DataRowState _state = DataRowState.Unchanged;
        public DataRowState State { get { return _state; } set { _state = value; } }

        /// <summary>
        /// Returns a field-by-field copy, including State, so the copy can be edited without
        /// changing this instance.
        /// </summary>
        public CattleEventResult Copy()
        {
            return new CattleEventResult { Id = Id, CattleId = CattleId, EventId = EventId, ChipNumber = ChipNumber, State = State };
        }
    }
}
