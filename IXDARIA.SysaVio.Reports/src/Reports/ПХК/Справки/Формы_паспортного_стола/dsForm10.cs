/*
 * Holds the Form 10 household data as two plain tables: Members, one row per farm member, and
 * Relations, the kinship lookup. Members.RELATION stores a Relations.ID, and the grid of
 * fmForm10Prepare shows that ID as TITLE through its combo column. No DataRelation links the two
 * tables.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
    /// <summary>
    /// Состав хозяйства для поквартирной карточки (Форма 10): члены хозяйства и справочник родства
    /// </summary>
    public class dsForm10 : DataSet
    {
        public dsForm10()
        {
            DataSetName = "dsForm10";
            Members = new MembersDataTable();
            Relations = new RelationsDataTable();
            Tables.Add(Members);
            Tables.Add(Relations);
        }

        public MembersDataTable Members { get; }

        public RelationsDataTable Relations { get; }

        public class MembersDataTable : DataTable
        {
            public MembersDataTable() : base("Members")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("NAME", typeof(string));
                Columns.Add("RELATION", typeof(int));
                Columns.Add("IS_OVERFARM", typeof(short));
                Columns.Add("OVERFARM_REG_ID", typeof(int));
                // New member rows start checked, so every member stays included until it is
                // unticked in the grid.
                Columns.Add("IS_CHECKED", typeof(bool)).DefaultValue = true;
            }
        }

        public class RelationsDataTable : DataTable
        {
            public RelationsDataTable() : base("Relations")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
