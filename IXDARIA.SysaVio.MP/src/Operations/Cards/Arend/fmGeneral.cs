/*
 * Shows and edits the rent settlement of one operation, split into yearly periods: charges,
 * payments, an opening balance and fines, with running totals at the bottom. InitComponent loads
 * the lookup tables, the periods and every pay of the operation into the typed dataset dst. It
 * then fills the year combo from the periods and picks the current or latest year; that selection
 * filters the grid through bsPays. Each create, edit or delete of a pay goes through an edit
 * dialog, is written at once through tbaPays and may offer a recalculation dialog. Period and
 * calculation actions work through ArendPeriod and edit forms, then call LoadPeriods and
 * SelectPeriod to reload everything and restore the selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.SysaVio.MP.Operations.Calculations.Arend;
using IXDARIA.Core.Database;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms;

namespace IXDARIA.SysaVio.MP.Operations.Cards.Arend
{
    [IXDARIA.Core.Forms.Component("Operation.Card.Arend.General", "Сведения об аренде")]
    public partial class fmGeneral : Form, IXDARIA.Core.Forms.IFormComponent
    {
        /// <summary>
        /// Makes InitComponent load data only on its first call; later calls ignore their
        /// parameters and return true.
        /// </summary>
        private bool _Inited;
        /// <summary>
        /// Operation key taken from InitComponent's first parameter; every adapter fill parses it
        /// with int.Parse(ToString()), so it must hold the text of an integer.
        /// </summary>
        private object operation_id;
        /// <summary>
        /// Built afresh on each LoadPeriods and disposed right after its fill.
        /// </summary>
        private IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters.tbaMP_OPERATION_PAY_PERIODS tbaPeriods;
        /// <summary>
        /// Created once in LoadData and reused by LoadPays and SavePays, so saving needs
        /// InitComponent to have run first.
        /// </summary>
        private IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters.tbaMP_OPERATION_PAYS tbaPays;

        /// <summary>
        /// After construction dst and both binding sources exist but hold no rows until
        /// InitComponent loads them.
        /// </summary>
        public fmGeneral()
        {
            InitializeComponent();
            // Mono's combo cell shows its value as it is: the pay type is shown by its title from BOOK_AREND_PAY_TYPES
            IXDARIA.Core.Forms.ControlsService.NameComboValues(dgv);
        }
        #region IFormComponent Members

        /// <summary>
        /// Returns the same name as the Component attribute on the class.
        /// </summary>
        public string ComponentName
        {
            get { return "Operation.Card.Arend.General"; }
        }

        public string ComponentText
        {
            get { return "Сведения об аренде"; }
        }

        /// <summary>
        /// An empty path: the card has no controller.
        /// </summary>
        public string ControllerPath
        {
            get { return string.Empty; }
        }
        /// <summary>
        /// Replaced by the container's database in InitComponent, so it is only usable after that
        /// call.
        /// </summary>
        public IXDARIA.Core.Database.FbDatabase Database { get; set; }
        public IXDARIA.Core.Forms.ComponentContainer ComponentContainer { get; set; }

        /// <summary>
        /// ComponentContainer must be set before this call, because the database is taken from it.
        /// Params[0] must carry the operation id. The method returns true whether or not it loaded
        /// anything.
        /// </summary>
        public bool InitComponent(params object[] Params)
        {
            if (_Inited == false)
            {
                operation_id = Params[0];
                Database = ComponentContainer.Database;
                LoadData();
                _Inited = true;
            }

            return true;
        }

        /// <summary>
        /// Only the pays table is written; periods are changed by the period and calculation
        /// handlers below, which save through their own forms and ArendPeriod.
        /// </summary>
        public bool SaveComponent(params object[] Params)
        {
            SaveData();
            return true;
        }

        /// <summary>
        /// Behaves exactly like SaveComponent.
        /// </summary>
        public bool UpdateComponent(params object[] Params)
        {
            SaveData();
            return true;
        }

        /// <summary>
        /// Reports no problems for any input.
        /// </summary>
        public string CheckComponent(params object[] Params)
        {
            return string.Empty;
        }

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }
        /// <summary>
        /// Takes position and size from the container each time, so the form follows the
        /// container's layout.
        /// </summary>
        public void ShowComponent()
        {
            this.Location = ComponentContainer.ComponentLocation;
            this.Size = ComponentContainer.ComponentSize;
            this.Show();
            this.BringToFront();

        }

        /// <summary>
        /// A Form must stop being top level before it can get a parent control; WinForms throws if
        /// Parent is set on a top-level form, hence this order.
        /// </summary>
        public void SetParentControl(Control parent)
        {
            this.TopLevel = false;
            this.Parent = parent;
        }
        #endregion
        #region PaysData

        /// <summary>
        /// Order matters: the pay-type table must be filled so the grid's type column can show
        /// titles, and tbaPays must exist before LoadPeriods, which calls LoadPays. The last step
        /// picks the period of the current calendar year, or the latest year when none matches, or
        /// nothing when there are no periods.
        /// </summary>
        void LoadData()
        {
 // Подгружаем типы

  IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters.tbaBOOK_AREND_PAY_TYPES pt_adapter = new IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters.tbaBOOK_AREND_PAY_TYPES();
            // All adapters share the card's connection and transaction, so their reads and writes
            // run inside that same transaction.
            pt_adapter.Connection = Database.Connection;
            pt_adapter.Transaction = Database.Transaction;
            pt_adapter.Fill(dst.BOOK_AREND_PAY_TYPES);
            pt_adapter.Dispose();
            // Подгружаем  схемы
            IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters.tbaBOOK_OPERATION_PAY_SCHEME scheme_adapter = new IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters.tbaBOOK_OPERATION_PAY_SCHEME();
            scheme_adapter.Connection = Database.Connection;
            scheme_adapter.Transaction = Database.Transaction;
            scheme_adapter.Fill(dst.BOOK_OPERATION_PAY_SCHEME);
            scheme_adapter.Dispose();

            tbaPays = new IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters.tbaMP_OPERATION_PAYS();
            tbaPays.Connection = Database.Connection;
            tbaPays.Transaction = Database.Transaction;
            // LoadPays also clears the table itself before each fill.
            tbaPays.ClearBeforeFill = true;

            

            LoadPeriods();

            // In 2024 this calls GetPeriodID("2024"), which gives the 2024 period's id if it
            // exists, else the id of the highest year, else 0, which no combo item matches.
            SelectPeriod(GetPeriodID(DateTime.Now.Year.ToString()));
        }

        #region PeriodsData

        

        /// <summary>
        /// Reloads periods, then all pays, then rebuilds the combo, which leaves it with no
        /// selection. UpdatePeriodInfo therefore shows the "no year" text until the caller's
        /// SelectPeriod picks an item and FilterPaysByPeriod refreshes the panel.
        /// </summary>
        void LoadPeriods()
        {

            tbaPeriods = new IXDARIA.SysaVio.MP.Operations.Cards.Arend.dstArendTableAdapters.tbaMP_OPERATION_PAY_PERIODS();
            tbaPeriods.Connection = Database.Connection;
            tbaPeriods.Transaction = Database.Transaction;

            // Empties the table first so that only this operation's periods remain after the fill.
            dst.MP_OPERATION_PAY_PERIODS.Clear();
            tbaPeriods.Fill(dst.MP_OPERATION_PAY_PERIODS, int.Parse(operation_id.ToString()));
            tbaPeriods.Dispose();
            LoadPays();
            SyncPeriodsWDataSet();



            UpdatePeriodInfo();
        }
        /// <summary>
        /// Loads the pays of every year of the operation; restricting the grid to one year is done
        /// by bsPays.Filter, not by the query.
        /// </summary>
        void LoadPays()
        {
            dst.MP_OPERATION_PAYS.Clear();
            tbaPays.Fill(dst.MP_OPERATION_PAYS, int.Parse(operation_id.ToString()));
            foreach (DataRow r in dst.MP_OPERATION_PAYS.Rows)
            {
                // sort_rule is derived in memory from pay_type so that bsPays, sorted by PAY_DATE
                // then SORT_RULE, orders rows that share a date.
                SetSortRule(r);
            }

        }

        /// <summary>
        /// Ranks types for rows on the same date: opening balance 0, charge 1, payment 2, fine 3,
        /// fine payment 4. A charge and a payment dated the same day thus list the charge first.
        /// Any other type leaves sort_rule as it was.
        /// </summary>
        private void SetSortRule(DataRow r)
        {
            ArendCheckType type;
            // Unboxing into the enum works only when the column holds an int; EditCheckItem stores
            // pay_type as int for that reason.
            type = (ArendCheckType)r["pay_type"];
            switch (type)
            {
                case ArendCheckType.ForwardBalance:
                    r["sort_rule"] = 0;
                    break;
                case ArendCheckType.Check:
                    r["sort_rule"] = 1;
                    break;
                case ArendCheckType.Pay:
                    r["sort_rule"] = 2;
                    break;
                case ArendCheckType.Fine:
                    r["sort_rule"] = 3;
                    break;
                case ArendCheckType.FinePay:
                    r["sort_rule"] = 4;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each combo item shows the YEAR text and carries the period ID as its object; the combo
        /// is sorted, so items run in text order of the years.
        /// </summary>
        void SyncPeriodsWDataSet()
        {
            // The handler is detached while items are cleared and re-added so no filtering runs
            // mid-rebuild. Removing first also keeps it attached exactly once across repeated
            // calls; on the first call the removal does nothing.
            tscYear.SelectedIndexChanged -= new EventHandler(FilterPaysByPeriod);
            tscYear.Items.Clear();
            foreach (DataRow r in dst.MP_OPERATION_PAY_PERIODS)
            {
                tscYear.Items.Add(
                    new IXDARIA.Core.Collections.CustomCollectionItem(r["YEAR"].ToString(),r["ID"])
                    );
            }

            tscYear.SelectedIndexChanged += new EventHandler(FilterPaysByPeriod);

           
        }
        /// <summary>
        /// Runs on every change of the selected year. With period ID 17 the filter becomes
        /// "period_id = 17", and bsPeriods moves to that period row. EditCheckItem uses that row as
        /// the period for new pays.
        /// </summary>
        void FilterPaysByPeriod(object sender, EventArgs e)
        {
            // фильтруем платежи.

            if (tscYear.SelectedItem != null)
            {
                bsPays.Filter = "period_id = " + ((tscYear.SelectedItem as IXDARIA.Core.Collections.CustomCollectionItem).Object).ToString();
                bsPeriods.Position = bsPeriods.Find("id", (tscYear.SelectedItem as IXDARIA.Core.Collections.CustomCollectionItem).Object);
            }
            else
            {
                bsPays.Filter = "period_id = null";
            }

            UpdatePeriodInfo();
        }

        /// <summary>
        /// Item objects are boxed values from the dataset, so ids are compared as text. Selecting
        /// an item raises SelectedIndexChanged, which applies the filter and refreshes the info
        /// panel. When no item matches, such as for id 0, the selection stays as it was.
        /// </summary>
        void SelectPeriod(int id)
        {
            foreach (IXDARIA.Core.Collections.CustomCollectionItem item in tscYear.Items)
            {
                if (item.Object.ToString() == id.ToString())
                {
                    tscYear.SelectedItem = item;
                    bsPeriods.Position = bsPeriods.Find("id", id);
                }
            }
        }

        /// <summary>
        /// Year goes into the filter unquoted, so it must be numeric text. With periods 2022 and
        /// 2023, "2023" yields the 2023 id. "2024" finds no row, is cleared, and then "YEAR =
        /// max(YEAR)" yields the 2023 id too. 0 comes back only when the combo has no items or the
        /// table is empty, so any text gives some id once periods exist.
        /// </summary>
        int GetPeriodID(string Year = "")
        {
            if (Year != string.Empty && tscYear.Items.Count > 0)
            {
                if (dst.MP_OPERATION_PAY_PERIODS.Select("YEAR = " + Year).Length > 0)
                {
                    return (int)dst.MP_OPERATION_PAY_PERIODS.Select("YEAR = " + Year)[0]["id"];
                }
                else
                {
                    Year = string.Empty;
                }
            }
            if (Year == string.Empty && tscYear.Items.Count > 0)
                if (dst.MP_OPERATION_PAY_PERIODS.Rows.Count > 0)
                    return (int)dst.MP_OPERATION_PAY_PERIODS.Select("YEAR = max(YEAR)")[0]["id"];


            return 0;
        }

        /// <summary>
        /// Returns a boxed id, or null when no year is selected or the combo text is empty; a
        /// selected year resolves through GetPeriodID's lookup by year.
        /// </summary>
        object GetCurrentPeriodID()
        {
            if (tscYear.SelectedIndex == -1)
            {
                return null;
            }
            else
            {
                if (tscYear.Text == string.Empty)
                {
                    return null;
                }
            }
            
            return GetPeriodID(tscYear.Text);
        }

        /// <summary>
        /// Totals are refreshed first; the header then shows year, scheme title, calculation dates
        /// and yearly cost read through ArendPeriod, or a hint to create a year when none is
        /// selected.
        /// </summary>
        void UpdatePeriodInfo()
        {
            UpdatePeriodBalance();

            if (tscYear.SelectedItem == null || GetPeriodID(tscYear.Text) == 0)
            {
                lblPeriodInfo.Text = "Не создан не один год расчетов. Чтобы начать работу с начислениями и платежами, создайте год расчетов, воспользовавшись кнопкой \"Год\" на панели инструментов.";
            }
            else
            {
                IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendPeriod period = IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendPeriod.GetPeriodManager(Database, operation_id,GetCurrentPeriodID());
                period.Read();

                lblPeriodInfo.Text = "Год: " + period.Year.ToString() + ". " +
                    "Схема: " + IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendSchemeTypeService.GetSchemeTitle(period.Scheme) + ". ";

                lblPeriodInfo.Text += "Период расчета: с " + period.BeginDate.ToShortDateString() + " по " + period.EndDate.ToShortDateString() +". ";

                lblPeriodInfo.Text += "Стоимость за год: " + string.Format("{0:C}", period.YearCost);
            }

        }

        void SaveData()
        {
            SavePays();
           
        }

        /// <summary>
        /// Update sends every added, changed or deleted row of the whole pays table, across all
        /// years, and accepts the changes afterwards, which also drops rows that were deleted.
        /// </summary>
        void SavePays()
        {
            tbaPays.Update(dst.MP_OPERATION_PAYS);
        }
        #endregion
        #region PaysEvents

        void CreateCheck(object sender, EventArgs e)
        {
            EditCheckItem(IXDARIA.Core.EditFlag.New, IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.Check);
        }

        void CreatePay(object sender, EventArgs e)
        {
            EditCheckItem(IXDARIA.Core.EditFlag.New, IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.Pay);
        }

        void CreateForwardBalance(object sender, EventArgs e)
        {
            EditCheckItem(IXDARIA.Core.EditFlag.New, IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.ForwardBalance);
        }

        /// <summary>
        /// The type passed here is replaced by the current row's own type inside EditCheckItem.
        /// </summary>
        void DeleteCheck(object sender, EventArgs e)
        {
            EditCheckItem(IXDARIA.Core.EditFlag.Delete, ArendCheckType.Check);
        }

        /// <summary>
        /// EditCheckItem overwrites only the dialog's CheckType with the row's type; its local
        /// itemtype stays Check, so the recalculation offer after any edit follows the Check rules.
        /// </summary>
        void EditCheck(object sender, EventArgs e)
        {
            EditCheckItem(IXDARIA.Core.EditFlag.Edit, ArendCheckType.Check);
        }
        #endregion
        /// <summary>
        /// Whatever cell or header was double-clicked, the current row of bsPays is edited.
        /// </summary>
        void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditCheck(sender, EventArgs.Empty);
        }
        /// <summary>
        /// Shared path for creating, editing and deleting pays. A year must be selected, since its
        /// text is parsed as the dialog's year, and edit or delete do nothing when the filtered
        /// grid is empty. Every change is saved at once and may offer a recalculation dialog; the
        /// totals are refreshed at the end.
        /// </summary>
        void EditCheckItem(IXDARIA.Core.EditFlag flag, ArendCheckType itemtype = ArendCheckType.Check)
        {
            if (string.IsNullOrEmpty(tscYear.Text))
            {
                MessageBox.Show("Не выбран период. Выберете период, а затем попробуйте создать снова.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (flag == IXDARIA.Core.EditFlag.Edit || flag == IXDARIA.Core.EditFlag.Delete)
            {
                if (bsPays.Count == 0)
                {
                    return;
                }
            }
            if (flag == IXDARIA.Core.EditFlag.Delete)
            {
                itemtype = (ArendCheckType)(bsPays.Current as DataRowView).Row["pay_type"];
                // The type title is read before the row is removed, because the row's values are
                // no longer readable after that.
                string typename = ArendCheckTypeService.GetTypeTitleGenitive((ArendCheckType)((bsPays.Current as DataRowView).Row["pay_type"]));

                if (MessageBox.Show("Удалить " + ArendCheckTypeService.GetTypeTitleGenitive((ArendCheckType)(bsPays.Current as DataRowView).Row["pay_type"]) + "?",
                                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Marks the row deleted; the following save writes the deletion and accepts
                    // it, which removes the row from the table before the totals loop over all
                    // rows again.
                    bsPays.RemoveCurrent();

                    SavePays();

                    // Deleting a charge, fine or opening balance offers a recalculation in delete
                    // mode; deleting a payment or fine payment offers nothing.
                    if (itemtype == ArendCheckType.Check || itemtype == ArendCheckType.Fine  || itemtype == ArendCheckType.ForwardBalance)
                    {
                        Recalc("Был удален элемент \"" + typename + "\". Рекомендуется выполнить перерасчет начислений и пени за текщуий период.", -1);
                    }

                    UpdatePeriodBalance();
                }
            }
            else
            {
                if (itemtype == ArendCheckType.ForwardBalance)
                {
                    // Only one opening balance may exist per operation, counted over every year,
                    // not just the selected one.
                    if (CanCreateForwardBalance() == false)
                    {
                        MessageBox.Show("Запись о входящем остатке для операции аренды уже существует. Нельзя добавить несклько входящих остатков.",
                                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                DataRow r = null;
                IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms.fmEditCheckItem item_form = new EditForms.fmEditCheckItem();
                item_form.OperationID = operation_id;
                item_form.Database = Database;
                item_form.CheckType = itemtype;
                item_form.PeriodYear = int.Parse(tscYear.Text);
                if (flag == IXDARIA.Core.EditFlag.Edit)
                {
                    r = (bsPays.Current as DataRowView).Row;
                    item_form.Date = r["pay_date"];
                    // A missing sum opens the dialog with 0.
                    if (r["sum"] != null && r["sum"] != DBNull.Value)
                    {
                        item_form.Sum = decimal.Parse(r["sum"].ToString());
                    }
                    else
                    {
                        item_form.Sum = 0;
                    }
                    item_form.Comment = r["doc_num"].ToString();
                    item_form.CheckType = (ArendCheckType)r["pay_type"];
                }
                item_form.Flag = flag;
                if (item_form.Run())
                {
                    if (r == null)
                    {
                        // A new row gets its id from the database generator and, while period_id
                        // is still empty, the id of the period that bsPeriods points at, kept in
                        // line with the combo by FilterPaysByPeriod.
                        r = dst.MP_OPERATION_PAYS.Rows.Add();
                        r["id"] = Database.GenID("gen_mp_operation_pays_id");
                        if (r["period_id"] == null || r["period_id"] == DBNull.Value)
                        {
                            r["period_id"] = (bsPeriods.Current as DataRowView).Row["id"];
                        }
                        
                    }
                    r["pay_date"] = item_form.Date;                   
                    r["sum"] = item_form.Sum;
                    r["doc_num"] = item_form.Comment;
                    // Stored as int so the enum casts elsewhere in this form can unbox it.
                    r["pay_type"] = (int)item_form.CheckType;

                    // sort_rule is refreshed because the type may have changed in the dialog.
                    SetSortRule(r);

                    SavePays();

                    // A new charge offers recalculation in edit mode; a new payment, or an edit of
                    // a charge, payment or opening balance, offers the fine-only mode. A new
                    // opening balance offers nothing.
                    if (itemtype == ArendCheckType.Check && flag == IXDARIA.Core.EditFlag.New)
                    {
                        Recalc("Было добавлено начисление. Рекомендуется выполнить перерасчет сумм по начислениям в соответствии со стоимостью аренды за год.", 1);
                    }
                    if (itemtype == ArendCheckType.Check || itemtype == ArendCheckType.Pay || itemtype == ArendCheckType.ForwardBalance)
                    {
                        if (flag == IXDARIA.Core.EditFlag.Edit)
                        {
                            Recalc("Была изменена сумма начисления или платежа. Рекомендуется выполнить перерасчет пени.", 0);
                        }
                    }
                    if (itemtype == ArendCheckType.Pay && flag == IXDARIA.Core.EditFlag.New)
                    {
                        Recalc("Был добавлен платеж. Рекомендуется выполнить перерасчет пени.", 0);
                    }
                    UpdatePeriodBalance();
                }
            }
        }

        /// <summary>
        /// Mode -1 sets delete mode and 1 edit mode. Mode 0 sets fine-only mode, but only when the
        /// dialog reports a fine; otherwise the method returns without showing anything. Other
        /// values leave the dialog's own default mode. When the dialog reports success, everything
        /// is reloaded and its period is reselected, which requires its PeriodID to be non-null.
        /// </summary>
        void Recalc(string mes, int mode)
        {
            IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms.fmRecalcParameters rp = new EditForms.fmRecalcParameters();
            rp.OperationID = operation_id;
            rp.PeriodID = GetCurrentPeriodID();
            rp.Year = int.Parse(tscYear.Text);
            rp.Database = Database;
            switch (mode)
            {
                case -1:
                    rp.SetModeDelete(mes);
                    break;
                case 1:
                    rp.SetModeEdit(mes);
                    break;
                case 0:
                    if (rp.HasFine())
                    {
                        rp.SetModeFineOnly(mes);
                    }
                    else {
                        return;
                    }
                    break;
                default:
                    break;
            }

            if (rp.Run())
            {
                LoadPeriods();

                SelectPeriod(int.Parse(rp.PeriodID.ToString()));
            }
        }

        /// <summary>
        /// Select skips rows marked deleted, so an opening balance that was deleted and saved no
        /// longer blocks a new one.
        /// </summary>
        bool CanCreateForwardBalance()
        {
            if (dst.MP_OPERATION_PAYS.Select("pay_type = " + ((int)ArendCheckType.ForwardBalance).ToString()).Length > 0)
                return false;

            return true;
        }

        /// <summary>
        /// The new period's ID comes back from the dialog and is selected after the reload.
        /// </summary>
        void CreatePeriod(object sender, EventArgs e)
        {
            IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms.fmEditPeriod form = new EditForms.fmEditPeriod(Database, operation_id, IXDARIA.Core.EditFlag.New, null);
            if (form.Run())
            {
                LoadPeriods();
                SelectPeriod(int.Parse(form.ID.ToString()));
            }
        }

        /// <summary>
        /// Does nothing when no periods exist. After the delete and reload, GetPeriodID("") picks
        /// the highest remaining year, or returns 0, which leaves no selection when no periods
        /// remain.
        /// </summary>
        void DeletePeriod(object sender, EventArgs e)
        {
            if (tscYear.Items.Count == 0)
            {
                return;
            }
            if (MessageBox.Show("Удалить " + tscYear.Text + " год?\r\nВнимание! Все платежи и начисления по данному году будут удалены!",
                                this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                ArendPeriod.GetPeriodManager(Database, operation_id, GetCurrentPeriodID()).Delete(GetPeriodID(tscYear.Text));
                LoadPeriods();
                SelectPeriod(GetPeriodID(""));
            }
        }

        /// <summary>
        /// Passes the selected period's id, or null when nothing is selected.
        /// </summary>
        void EditPeriod(object sender, EventArgs e)
        {
            IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms.fmEditPeriod form = new EditForms.fmEditPeriod(Database, operation_id, IXDARIA.Core.EditFlag.Edit, GetCurrentPeriodID());
            if (form.Run())
            {
                LoadPeriods();
                SelectPeriod(int.Parse(form.ID.ToString()));
            }
        }

        /// <summary>
        /// Does nothing without a selected year. A non-empty message from CheckFineAbility cancels
        /// the calculation and is shown to the user. Otherwise the parameters dialog gets the year
        /// and the current fine as text, and its date drives CalculateFine before the reload.
        /// </summary>
        void CalculateFine(object sender, EventArgs e)
        {
            if (tscYear.Text == string.Empty)
            {
                return;
            }
            ArendPeriod period = ArendPeriod.GetPeriodManager(Database, operation_id, GetCurrentPeriodID());
            period.Read();

            string mes = period.CheckFineAbility();
            if (mes != string.Empty)
            {
                MessageBox.Show(mes, "Расчет пени", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IXDARIA.SysaVio.MP.Operations.Cards.Arend.EditForms.fmCalcFineParams prm = new EditForms.fmCalcFineParams();


            if (prm.Run(tscYear.Text, period.Fine.ToString()))
            {
                period.CalculateFine(prm.Date);
                LoadPeriods();
                SelectPeriod(int.Parse(period.ID.ToString()));
            }
        }

        /// <summary>
        /// Asks for confirmation before overwriting charge sums, then reloads and reselects the
        /// same period.
        /// </summary>
        void CalculateSums(object sender, EventArgs e)
        {
            if (tscYear.Text == string.Empty)
            {
                return;
            }
            ArendPeriod period = ArendPeriod.GetPeriodManager(Database, operation_id, GetCurrentPeriodID());
            period.Read();

            if (MessageBox.Show("Выполнить перерасчет начислений на текущий год?\r\nВнимание! Существующие суммы начислений будут перезаписаны!",
                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }

            period.SetNewCheckSum(0);
            LoadPeriods();
            SelectPeriod(int.Parse(period.ID.ToString()));
        }

        /// <summary>
        /// Needs a current row in the filtered grid of type charge or fine; that row's id becomes
        /// the report's PayID.
        /// </summary>
        void CreatePaymentAdvice(object sender, EventArgs e)
        {
            if (bsPays.Count == 0)
            {
                MessageBox.Show("Нет ни одного срока оплаты. Укажите сроки оплаты, а затем повторите создание извещения.", "Ошибка создания извещения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            ArendCheckType t = (ArendCheckType)(bsPays.Current as DataRowView).Row["pay_type"];

            if (t != ArendCheckType.Check && t != ArendCheckType.Fine)
            {
                MessageBox.Show("Извещение можно создать только для типа \"Начисление\" или \"Пеня\".", 
                    "Ошибка создания извещения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (IReport report = ReportManager.Instance.CreateReport("МИ.Аренда.Извещение", ""))
            {
                report.Parameters["AdviceType"] = "Single";
                report.Parameters["PayID"] = (bsPays.Current as DataRowView).Row["id"];
                report.Run();

            }
        }
        /// <summary>
        /// Builds a notice for the whole operation and needs no selected row.
        /// </summary>
        void CreatePaymentNotice(object sender, EventArgs e)
        {
            using (IReport report = ReportManager.Instance.CreateReport("МИ.Аренда.Уведомление", ""))
            {
                report.Parameters["NoticeType"] = "SINGLE";
                report.Parameters["OperationID"] = operation_id;
                report.Run();

            }
        }

        void ShowPaymentAdviceRegistry(object sender, EventArgs e)
        {
            IXDARIA.Core.SystemManager.Instance.GetModule("IXDARIA.Reports.MP.PayAdvicesList").Run(operation_id, Database);
        }


        #region User Methods

        /// <summary>
        /// Each balance label turns red below zero, dark green above zero and black at zero. Year
        /// charges 1000 with payments 600 give -400 in red. The period labels cover only the
        /// selected year, while the result, fine and opening-balance labels cover all years. Every
        /// figure uses the current culture's currency format.
        /// </summary>
        void UpdatePeriodBalance()
        {
            double p_balance = GetPeriodBalance();
            lblPeriodBalance.Text = string.Format("{0:C}", p_balance);
            if (p_balance < 0)
                lblPeriodBalance.ForeColor = Color.Red;
            if (p_balance > 0)
                lblPeriodBalance.ForeColor = Color.DarkGreen;
            if (p_balance == 0)
                lblPeriodBalance.ForeColor = Color.Black;

            double balance = GetBalance();
            lblResultBalance.Text = string.Format("{0:C}", balance);
            if (balance < 0)
                lblResultBalance.ForeColor = Color.Red;
            if (balance > 0)
                lblResultBalance.ForeColor = Color.DarkGreen;
            if (balance == 0)
                lblResultBalance.ForeColor = Color.Black;

            double fine_balance = GetFineBalance();
            lblFineDebt.Text = string.Format("{0:C}", fine_balance);
            if (fine_balance < 0)
                lblFineDebt.ForeColor = Color.Red;
            if (fine_balance > 0)
                lblFineDebt.ForeColor = Color.DarkGreen;
            if (fine_balance == 0)
                lblFineDebt.ForeColor = Color.Black;

            lblPariodChecks.Text = string.Format("{0:C}", GetPeriodChecks());
            lblPeriodPays.Text = string.Format("{0:C}", GetPeriodPays());
            SetFineChecks();
            lblFinePays.Text = GetFinePays().ToString("C");

            lblForwardBalance.Text = GetForwardBalance().ToString("C");
        }

        /// <summary>
        /// Payments add; charges and the opening balance subtract. With an empty combo text
        /// GetPeriodID still falls back to the latest year, and with no periods the filter is
        /// "period_id = 0".
        /// </summary>
        double GetPeriodBalance()
        {
            double b = 0; // текущие остатки на счету арендатора: + начислено > платеж. - начислено < платеж

            string filter = "period_id = " + GetPeriodID(tscYear.Text);

            DataRow[] rows = dst.MP_OPERATION_PAYS.Select(filter);

            foreach (DataRow r in rows)
            {
                double sum = 0;
                // An empty sum gives empty text, which fails to parse and leaves 0; both ToString
                // and TryParse use the current culture, so they agree on the decimal separator.
                double.TryParse(r["sum"].ToString(), out sum);
                switch (((IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType)(r["pay_type"])))
                {
                    case IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.Check:
                        b -= sum;
                        break;
                    case IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.ForwardBalance:
                        b -= sum;
                        break;
                    case IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.Pay:
                        b += sum;
                        break;
                    default:
                        break;
                }
            }

            return b;
        }

        /// <summary>
        /// Sums opening-balance rows over every year; CanCreateForwardBalance keeps that to at most
        /// one row.
        /// </summary>
        double GetForwardBalance()
        {
            double b = 0;


            // Rows includes rows marked deleted, and reading them throws, so this relies on
            // deletions being saved before the totals are refreshed, as EditCheckItem does.
            foreach (DataRow r in dst.MP_OPERATION_PAYS.Rows)
            {
                double sum = 0;
                double.TryParse(r["sum"].ToString(), out sum);
                ArendCheckType check_type = (ArendCheckType)(r["pay_type"]);
                switch (check_type)
                {
                    case IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.ForwardBalance:
                        b += sum;
                        break;
                   
                    default:
                        break;
                }
            }

            return b;
        }

        /// <summary>
        /// Same sign rule as GetPeriodBalance, over all years. Charges 1200 and 1200 with payments
        /// 1200 and 500 give -700.
        /// </summary>
        double GetBalance()
        {
            double b = 0; // текущие остатки на счету арендатора: + начислено > платеж. - начислено < платеж


            foreach (DataRow r in dst.MP_OPERATION_PAYS.Rows)
            {
                double sum = 0;
                double.TryParse(r["sum"].ToString(), out sum);
                switch (((IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType)(r["pay_type"])))
                {
                    case IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.Check:
                        b -= sum;
                        break;
                    case IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.ForwardBalance:
                        b -= sum;
                        break;
                    case IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.Pay:
                        b += sum;
                        break;
                    default:
                        break;
                }
            }

            return b;
        }

        /// <summary>
        /// Fine payments add and fines subtract, over all years; other types are ignored.
        /// </summary>
        double GetFineBalance()
        {
            double b = 0;

            foreach (DataRow r in dst.MP_OPERATION_PAYS.Rows)
            {
                double sum = 0;
                double.TryParse(r["sum"].ToString(), out sum);
                switch (((ArendCheckType)(r["pay_type"])))
                {
                    case ArendCheckType.Fine:
                        b -= sum;
                        break;
                    case ArendCheckType.FinePay:
                        b += sum;
                        break;
                    default:
                        break;
                }
            }

            return b;
        }

        /// <summary>
        /// Shows the total of all fines and the latest fine date. With no fine rows the date stays
        /// at its 1900-01-01 start and the total at 0. Fine rows must have a pay_date, because it
        /// is cast to DateTime.
        /// </summary>
        void SetFineChecks()
        {
            double amount = 0;
            DateTime pday = new DateTime(1900, 1, 1);
            foreach (DataRow r in dst.MP_OPERATION_PAYS.Rows)
            {
                double sum = 0;
                double.TryParse(r["sum"].ToString(), out sum);
                ArendCheckType check_type = (ArendCheckType)(r["pay_type"]);
                switch (check_type)
                {
                    case ArendCheckType.Fine:
                        if ((DateTime)r["pay_date"] > pday)
                            pday = (DateTime)r["pay_date"];
                        amount += sum;
                        break;
                    default:
                        break;
                }
            }

            lblFineTitle.Text = "Пеня на " + pday.ToShortDateString();
            lblFine.Text = amount.ToString("C");

        }

        /// <summary>
        /// Total of fine payments across every year.
        /// </summary>
        double GetFinePays()
        {
            double b = 0;


            foreach (DataRow r in dst.MP_OPERATION_PAYS.Rows)
            {
                double sum = 0;
                double.TryParse(r["sum"].ToString(), out sum);
                ArendCheckType check_type = (ArendCheckType)(r["pay_type"]);
                if (check_type == ArendCheckType.FinePay)
                {
                    b += sum;
                }

            }

            return b;
        }

        /// <summary>
        /// Total of payments in the selected year only.
        /// </summary>
        double GetPeriodPays()
        {
            double b = 0;

            string filter = "period_id = " + GetPeriodID(tscYear.Text);

            DataRow[] rows = dst.MP_OPERATION_PAYS.Select(filter);

            foreach (DataRow r in rows)
            {
                double sum = 0;
                double.TryParse(r["sum"].ToString(), out sum);
                ArendCheckType check_type = (ArendCheckType)(r["pay_type"]);
                if (check_type == ArendCheckType.Pay)
                {
                    b += sum;
                }

            }

            return b;
        }

        /// <summary>
        /// Charges and the opening balance are subtracted and the absolute value is returned, so
        /// charges 300 and 700 plus an opening balance of 100 give a = -1100 and a result of 1100.
        /// </summary>
        double GetPeriodChecks()
        {
            double a = 0;

            string filter = "period_id = " + GetPeriodID(tscYear.Text);

            DataRow[] rows = dst.MP_OPERATION_PAYS.Select(filter);
            foreach (DataRow r in rows)
            {
                double sum = 0;
                double.TryParse(r["sum"].ToString(), out sum);
                ArendCheckType check_type = (ArendCheckType)(r["pay_type"]);
                switch (check_type)
                {
                    case IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.Check:
                        a -= sum;
                        break;
                    case IXDARIA.SysaVio.MP.Operations.Calculations.Arend.ArendCheckType.ForwardBalance:
                        a -= sum;
                        break;
                    default:
                        break;
                }
            }

            return Math.Abs(a);
        }
        #endregion

        #endregion
    }

}
