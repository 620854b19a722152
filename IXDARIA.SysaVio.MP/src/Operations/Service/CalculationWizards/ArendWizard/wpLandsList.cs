/*
 * Wizard page that lists leased land plots matching the wizard's Town, Function, Owner and Year
 * parameters, so the user can tick which ones to calculate. BeforeShow turns those parameters into
 * LIKE patterns. It loads plots whose last operation has category 3 and no pay period for the year
 * yet, with a checkbox column in front. BeforeNext puts the IDs of ticked rows into the Items
 * parameter and blocks moving on while none are ticked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard
{
    /// <summary>
    /// Участки в аренде по параметрам мастера без расчетного года; отмеченные операции аренды идут в Items
    /// </summary>
    public class wpLandsList : WizardPage
    {
        private readonly DataGridView dgv = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public wpLandsList()
        {
            _PageName = "MP.Operations.Service.ArendWizard.LandsList";
            Text = "Земельные участки";
            HeaderComment = "Отметьте участки, по которым будет рассчитана аренда";
            IsLastPage = false;
            NextPageName = "MP.Operations.Service.ArendWizard.Calc";
            Controls.Add(dgv);
            // Runs after every binding, so each reload keeps ID hidden and keeps the Расчет
            // checkbox as the only editable column.
            dgv.DataBindingComplete += (s, e) =>
            {
                dgv.Columns["ID"].Visible = false;
                foreach (DataGridViewColumn column in dgv.Columns)
                    column.ReadOnly = column.Name != "Расчет";
            };
        }

        public override void BeforeShow()
        {
            string okato = Database.ExecuteSQLScalar("SELECT (SELECT OKATO FROM SET_OKATO_LIKE(ADDRESS_ITEM_OKATO)) FROM ADDRESS_ITEM WHERE ADDRESS_ITEM_ID = {0}",
                Convert.ToInt64(Engine.Parameters["Town"])).ToString();
            string function = Engine.Parameters["Function"].ToString();
            // Drops the last three characters so the code matches as a prefix, e.g. "12345" gives
            // the pattern "12%"; codes of three characters or fewer are kept whole.
            if (function.Length > 3)
                function = function.Substring(0, function.Length - 3);
            // Owner "1" filters ISJUR 0 and "2" filters ISJUR 1; any other value keeps "%", which
            // also matches plots with no last operation, since COALESCE turns those into -1.
            string owner = "%";
            switch (Engine.Parameters["Owner"].ToString())
            {
                case "1": owner = "0"; break;
                case "2": owner = "1"; break;
            }
            DataTable table = new DataTable();
            // Added before Load so the checkbox comes first and, through DefaultValue, every
            // loaded row starts ticked.
            table.Columns.Add("Расчет", typeof(bool)).DefaultValue = true;
            table.Load(Database.QueryReader(@"SELECT o.ID, li.CADASTRE_NUM AS ""Кадастр. номер"",
                  (SELECT TEXT FROM GET_ADDRESS_TEXT(li.ADDRESS_ID, 1)) AS ""Адрес"",
                  (SELECT TEXT FROM MP_GET_OWNERS_AS_TEXT(o.ID)) AS ""Арендаторы"", o.BEGIN_DATE AS ""Начало аренды""
                FROM LANDS_ITEM li
                LEFT JOIN ADDRESS a ON a.ADDRESS_ID = li.ADDRESS_ID
                LEFT JOIN ADDRESS_ITEM ai ON ai.ADDRESS_ITEM_ID = a.ADDRESS_ITEM_ID
                LEFT JOIN MP_GET_LAST_OPERATION(li.GID) lo ON 1 = 1
                LEFT JOIN MP_OPERATION o ON o.ID = lo.ID
                LEFT JOIN MP_BOOK_OPERATION bo ON bo.ID = o.OPER_TYPE
                WHERE bo.CATEGORY_ID = 3 AND ai.ADDRESS_ITEM_OKATO LIKE @okato AND li.FUNCTIONS_ID LIKE @function
                  AND CAST(COALESCE(lo.ISJUR, -1) AS VARCHAR(11)) LIKE @owner
                  AND NOT EXISTS (SELECT pp.ID FROM MP_OPERATION_PAY_PERIODS pp WHERE pp.OID = o.ID AND pp.""YEAR"" = @year)",
                new { okato = okato + "%", function = function + "%", owner, year = int.Parse(Engine.Parameters["Year"].ToString()) }));
            dgv.DataSource = table;
        }

        public override bool BeforeNext()
        {
            // Commits a pending checkbox edit in the current cell, so the user's last click is
            // counted.
            dgv.EndEdit();
            List<object> items = new List<object>();
            foreach (DataRow row in ((DataTable)dgv.DataSource).Rows)
                if ((bool)row["Расчет"])
                    items.Add(row["ID"]);
            if (items.Count == 0)
            {
                MessageBox.Show(this, "Не отмечено ни одного участка", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            Engine.Parameters["Items"] = items;
            return true;
        }
    }
}
