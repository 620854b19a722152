/*
 * Keeps, for each table name, a list of old-to-new integer ID pairs and looks up either ID from
 * the other. Table names are upper-cased on every add and lookup, so "users" and "USERS" share one
 * list. Each lookup stores its target ID in a field and then calls List.Find with a predicate that
 * reads that field. A lookup returns 0 when the table or the ID is missing.
 */
using System;
using System.Collections.Generic;

namespace IXDARIA.Core.Database
{
    public class RecordAssociator
    {
        private Dictionary<string, List<IDItem>> dict = new Dictionary<string, List<IDItem>>();

        /// <summary>
        /// Pairs that repeat an old ID are appended, not replaced, so later lookups see the first
        /// one added.
        /// </summary>
        public void AddID(string table, int oldID, int newID)
        {
            if(!dict.ContainsKey(table.ToUpper()))
            {
                dict.Add(table.ToUpper(), new List<IDItem>());
            }

            dict[table.ToUpper()].Add(new IDItem(oldID, newID));
        }

        private int TargetOldID;
        public int GetNewID(string table, int oldID)
        {
            if (!dict.ContainsKey(table.ToUpper()))
            {
                // A missing table returns the same 0 as an unmatched ID.
                return 0;
            }

            if(dict[table.ToUpper()] == null)
            {
                return 0;
            }

            // This must be set before Find, because EqualsOldID takes no target argument and reads
            // this field.
            TargetOldID = oldID;
            var ite = dict[table.ToUpper()].Find(EqualsOldID);

            if(ite == null)
            {
                return 0;
            }
            else
            {
                return ite.NewID;
            }

        }

        private int TargetNewID;
        /// <summary>
        /// This searches the same list in reverse. If several pairs share a new ID, Find returns
        /// the old ID of the earliest-added pair.
        /// </summary>
        public int GetOldID(string table, int newID)
        {
            if (!dict.ContainsKey(table.ToUpper()))
            {
                return 0;
            }

            if (dict[table.ToUpper()] == null)
            {
                return 0;
            }

            TargetNewID = newID;
            var ite = dict[table.ToUpper()].Find(EqualsNewID);

            if (ite == null)
            {
                return 0;
            }
            else
            {
                return ite.OldID;
            }

        }


        private bool EqualsOldID(IDItem value)
        {
            if(value == null)
            {
                return false;
            }

            if(value.OldID == TargetOldID)
            {
                return true;
            }
           
            return false;
        }

        /// <summary>
        /// This is the predicate for GetOldID and compares against TargetNewID, which GetOldID sets
        /// just before calling Find.
        /// </summary>
        private bool EqualsNewID(IDItem value)
        {
            if (value == null)
            {
                return false;
            }

            if (value.NewID == TargetNewID)
            {
                return true;
            }

            return false;
        }
    }
}
