using System.Data;

namespace IXDARIA.Core.Reports.ReportWizard
{
    public class dstReportWizard : DataSet
    {
        public dstReportWizard()
        {
            DataSetName = "dstReportWizard";
            CUSTOMREPORTS = new CUSTOMREPORTSDataTable();
            Tables.Add(CUSTOMREPORTS);
            ParamData = Tables.Add("ParamData");
            ParamData.Columns.Add("Title", typeof(string));
            ParamData.Columns.Add("Name", typeof(string));
            ParamData.Columns.Add("Number", typeof(string));
            ParamData.Columns.Add("Add", typeof(string));
            ParamData.Columns.Add("SelectedItem", typeof(string));
            ParamData.Columns.Add("Obj", typeof(string));
        }

        public CUSTOMREPORTSDataTable CUSTOMREPORTS { get; private set; }

        /// <summary>
        /// Источники данных шаблона и выбранные для них значения
        /// </summary>
        public DataTable ParamData { get; private set; }

        public class CUSTOMREPORTSDataTable : DataTable
        {
            public CUSTOMREPORTSDataTable() : base("CUSTOMREPORTS")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("TITLE", typeof(string));
                Columns.Add("DATA", typeof(string));
                Columns.Add("METADATA", typeof(string));
                Columns.Add("REPORTFILE", typeof(string));
                Columns.Add("CATEGORY", typeof(string));
                PrimaryKey = new[] { Columns["ID"] };
            }
        }
    }
}
