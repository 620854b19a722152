/*
 * Builds a printable excerpt about a person's land rights from the household book. Run makes sure
 * a person is chosen: if none is given, it lists the owners from the last operation for GID and
 * lets the user pick one. It then configures the shared family-list form and passes CreateReport
 * to it as a callback. CreateReport settles on a land plot, fills the "Table" dataset from
 * GET_REP_EXCERPT2 and adds the locality, book, date and administration text to each row. It then
 * fills the header, base and responsible tables and opens an ODF preview.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.SysaVio.Data;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
    [Report("ПХК.Справки.Выписки.Выписка из ПК (о правах на землю)", "Выписка из ПК (о правах на землю)")]
    public class ВыпискаизПКоправахназемлю : Core.Reports.Report
    {
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Plot id chosen in CreateReport and passed to the stored procedure; it stays "" until a
        /// plot is picked.
        /// </summary>
        string Land_ID = "";

        public ВыпискаизПКоправахназемлю(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        /// <summary>
        /// Получить сообщение об ошибке, если нет людей в хозяйстве
        /// </summary>
        public override string ErrorNoPersons()
        {
            return "В хозяйстве нет жителей. Для формирования справки перейдите в карточку интересующей недвижимости.";
        }
        public override void Run()
        {
            // The address-format checkbox shown here is read later in CreateReport to choose the
            // last procedure argument.
            _familyList.cbPrintIcon.Visible = false;
            _familyList.cbFormatAddress1221.Visible = true;

            // Only natural persons with a null or zero from_face are offered. Cancelling the
            // dialog, or confirming with nothing selected, ends Run without building the report.
            if (Parameters["PersonID"] == null)
            {
                // The coalesce around each ' '||part drops that part and its space when it is
                // null, and trim removes any edge spaces left over.
                const string sql = @"
select
  op.pid as Id,
  trim(coalesce(p.surname,'')||coalesce(' '||p.name,'')||coalesce(' '||p.patronymic,'')) as Title
from
  mp_operation_person op
  left join persons p on (p.id = op.pid)
where
  coalesce(op.from_face,0) = 0 and op.isjur = 0 and
  op.oid = (select id from mp_get_last_operation(@fid))";

                var olist = Database.Connection.Query<OwnerListItem>(sql, new {fid = Parameters["GID"]})
                                    .ToArray();
                var ownerDialog = new ListForm<OwnerListItem>("Выберите владельца", olist);
                if (ownerDialog.ShowDialog() != DialogResult.OK)
                    return;
                if (ownerDialog.SelectedItem == null)
                    return;
                Parameters["PersonID"] = ownerDialog.SelectedItem.Id;
            }
            // PersonID may have just been set by the owner dialog; both ids reach Run as nullable
            // ints.
            _familyList.UseTitle("Выписка из похозяйственной книги")
           .EnableNote()
           .DisableOnDate()
           .HidePrintIcon()
           .DisableHeadReff()
           .Run(this, Parameters["FarmID"].ToNullableInt(), Parameters["PersonID"].ToNullableInt(), CreateReport);
        }

        /// <summary>
        /// Класс описывающий элемент списка владельцев
        /// </summary>
        public class OwnerListItem
        {
            public int Id { get; set; }
            public string Title { get; set; }
            /// <summary>
            /// Returns Title so that any list display using ToString shows the owner's name.
            /// </summary>
            public override string ToString()
            {
                return Title;
            }
        }



        private void CreateReport()
        {
            fmSelectLands SelectLands = new fmSelectLands(null, _familyList.PersonId.ToString(), this.Database);
            // Zero plots closes the wait form, warns and stops. With one plot it is taken without
            // asking. With two or more the dialog decides, and cancelling stops the report.
            if (SelectLands.Get_Count_Lands() == 0)
            {
                WaitForm.Close();
                MessageBox.Show("Выписка не может быть сформирована по одной из причин: \n  1.  Не имеется открытых документов на земельные участки \n  2.  Документы на земельные участки отсутствуют \n  3.  Хозяйство не имеет земельных участков \n  4.  Лицо не является владельцем участка", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (SelectLands.Get_Count_Lands() == 1)
            Land_ID = SelectLands.Get_Current_LandID();
            if (SelectLands.Get_Count_Lands() >= 2)
            {
                if (SelectLands.ShowDialog() == DialogResult.OK)
                Land_ID = SelectLands.Get_Current_LandID();
                else return;
            }
            // Reached only once a plot id has been set.
            SelectLands.Dispose();

            InitReportInstance();


            // The address-format flag is put into the SQL as a literal 1 or 0, while the person
            // and plot are bound as parameters. The adapter runs inside the current transaction.
            var adapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(
                "SELECT * FROM GET_REP_EXCERPT2(@pid, @land_id, 1, 1, " + (_familyList.cbFormatAddress1221.Checked ? "1" : "0") + ");",
                 Database.Connection) {SelectCommand = {Transaction = Database.Transaction}};
            adapter.SelectCommand.Parameters.AddWithValue("@pid", (object)_familyList.PersonId ?? DBNull.Value);
            adapter.SelectCommand.Parameters.AddWithValue("@land_id", (object)Land_ID ?? DBNull.Value);
            adapter.Fill(DataSet.Tables["Table"]);

            // Text79 is enabled only when the value at index 14 of the first row is not an empty
            // string.
            ReportInstance.GetComponentByName("Text79").Enabled = !Equals(DataSet.Tables["Table"].Rows[0].ItemArray[14], "");

            foreach (DataRow row in DataSet.Tables["Table"].Rows)
            {
                #region Заполняем PK_REKV2

                // Gives the administration's locality from its actual address: the city if
                // present, otherwise the town, otherwise "".
                var address = Database.Connection.Query<dynamic>("select city_prefix_s||' '||city as city, town_prefix_s||' '||town as town from get_address_levels((select ol.fact_addr from orgs_list ol where ol.org_id = @id))", new { id = AppData.Settings.Administration.OrgID}).FirstOrDefault();

                row["PK_REKV2"] = (address.CITY != null) ? address.CITY : ((address.TOWN != null) ? address.TOWN : "");
                #endregion

                string ret = "";

                #region Выясняем в какой книге лежит наше хозяйство и номер страницы 

                // The book is found through the person's farm; if nothing matches, FirstOrDefault
                // yields null and PK_REKV stays "".
                var book_id = Database.Connection.Query<dynamic>("SELECT f.BOOK_ID, f.BOOK_PAGE, b.CREATE_DATE, b.TO_DATE FROM PKNIGA_FARMS f INNER JOIN PKNIGA_BOOKS b ON (b.ID = f.BOOK_ID)LEFT JOIN PERSONS p ON f.ID = p.FARM_ID WHERE p.ID  = @pid", new { pid = Parameters["PersonID"].ToString() }).FirstOrDefault();

                #region Компонуем строку с информацией о книге

                ret = "";

                if (book_id != null)
                {
                    // Each field is checked for both null and DBNull. For example, book 3 on page
                    // 12 with both dates gives "№ 3, стр. 12 за период (d1 - d2) г.". With only a
                    // start date it gives " с d1 г.", and with only an end date " по d2 г.".
                    ret = "№ " + ((book_id.BOOK_ID == null || (object)book_id.BOOK_ID == DBNull.Value) ? " " : book_id.BOOK_ID)
                        + ((book_id.BOOK_PAGE != null && (object)book_id.BOOK_PAGE != DBNull.Value) ? (", стр. " + book_id.BOOK_PAGE) : " ");

                    if (book_id.CREATE_DATE != null && (object)book_id.CREATE_DATE != DBNull.Value)
                    {
                        if (book_id.TO_DATE != null && (object)book_id.TO_DATE != DBNull.Value)
                        {
                            ret += " за период (" + book_id.CREATE_DATE.ToShortDateString() + " - " + book_id.TO_DATE.ToShortDateString() + ") г.";
                        }
                        else
                        {
                            ret += " с " + book_id.CREATE_DATE.ToShortDateString() + " г.";
                        }
                    }
                    else if (book_id.TO_DATE != null && (object)book_id.TO_DATE != DBNull.Value)
                    {
                        ret += " по " + book_id.TO_DATE.ToShortDateString() + " г.";
                    }
                }
                #endregion
                #endregion

                // The same book text, report date and administration title are written to every
                // row.
                row["PK_REKV"] = ret;
                row["DATE"] = _familyList.OnDateString;
                row["ADM_REKV"] = AppData.Settings.Administration.Title;
            }

            // The header, base and responsible tables are filled after the rows are complete, then
            // the preview opens.
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"], null, false);

            //отображаем компонент предварительного просмотра
            ShowReport(Core.Reports.ReportExportFormat.odf, true);
        }
    }
}
