/*
 * Builds a certificate listing family members with a residence period. Run stores the PersonID and
 * FarmID parameters and sets up the family list dialog with a title, a date period and a note. It
 * then hands CreateReport to that dialog. CreateReport copies the selected family rows, loads
 * registration history for the stored person, fills the remaining tables through the family list
 * and shows the report.
 */
using System.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки{
    [Report("ПХК.Справки.Справки.Справка в паспортный стол за период проживания",
        "Справка в паспортный стол за период проживания")]
    public class Справка_в_паспортный_стол_за_период_проживания : Report{
        private readonly fmFamilyList _familyList;
        private int? _personId;
        private int? _farmId;

        public Справка_в_паспортный_стол_за_период_проживания(fmFamilyList familyList){
            _familyList = familyList;
        }

        public override void Run(){
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();
            
            _familyList
                .UseTitle("Справка")
                .UseDatePeriod()
                .EnableNote()
                .Run(this, _farmId, _personId, CreateReport);
        }

        private void CreateReport(){
            InitReportInstance();
            
            foreach (DataRow rowFrom in _familyList.dsFamily.Tables["TableTo"].Rows){
                var rowTo = DataSet.Tables["TableTo"].NewRow();
                
                rowTo["FIO"] = rowFrom["FIO"];
                rowTo["BIRTHDATE"] = rowFrom["BIRTHDATE"];
                rowTo["TEMPFALL"] = rowFrom["TEMPFALL"];
                rowTo["DOCTYPE"] = rowFrom["DOCTYPE"];
                // Every row gets the same period text, built from the dialog's start and end dates
                // in the current culture's short date format.
                rowTo["PERIOD"] = "с " + _familyList.OnDate.ToShortDateString() + " по " + _familyList.OnDateTo.ToShortDateString();
                
                DataSet.Tables["TableTo"].Rows.Add(rowTo);
            }

            var date = _familyList.OnDate.ToShortDateString();
            var dateTo = _familyList.OnDateTo.ToShortDateString();

            // The registration history uses the same person and the same two date strings as the
            // PERIOD column.
            DataSet.Tables["Registration"].Load(Database.ExecuteSQL("select * from get_rep_reg_history({0},'{1}','{2}')", _personId, date, dateTo));
            
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            
            // Called last, once every table in the DataSet has been filled.
            ShowReport();
        }
    }
}
