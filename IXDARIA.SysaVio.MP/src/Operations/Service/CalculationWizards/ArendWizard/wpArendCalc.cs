/*
 * Wizard page that does its work as soon as it is shown, then moves the engine on by itself. When
 * Action is "DELETE", it collects pay-period ids that match the chosen town, land function,
 * ownership and year, and deletes them one at a time. Otherwise it reads the items, dates and year
 * from the engine parameters. For each item it builds and saves a lease period with its costs and
 * fine, creates its payments, and links the operation's payments of type 2 to the operation's
 * earliest pay period. A progress bar and a label track each item. All SQL runs on the wizard's
 * shared transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.WizardEngine;
using IXDARIA.SysaVio.MP.Operations.Calculations.Arend;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard
{
    public class wpArendCalc : WizardPage
    {
        /// <summary>
        /// Items, Year and Dates are filled from engine parameters when the page is shown, not in
        /// the constructor.
        /// </summary>
        private List<Object> Items;
        private Int32 Year;
        private List<DateTime> Dates;
        private IContainer components = null;
        private ProgressBar pg;
        private Label lblTitle;

        public wpArendCalc()
            : base()
        {
            InitializeComponent();                       
            _PageName = "MP.Operations.Service.ArendWizard.Calc";
            this.Text = "Расчет аренды";
            HeaderComment = "";


            IsLastPage = false;
            NextPageName = "MP.Operations.Service.Finish";

            // The whole calculation or deletion starts from the Shown event, so it runs each time
            // the page is displayed.
            Shown += new EventHandler(wpLCCreateLimits_Shown);
        }
              
        private void wpLCCreateLimits_Shown(object sender, EventArgs e)
        {
            // Action is written by wpArendCreateDelete.BeforeNext.
            if (Engine.Parameters["Action"].ToString() == "DELETE")
            {
                RemoveItems(GetRemovableItems());
                return;
            }

            Items = (List<Object>)Engine.Parameters["Items"];
            Dates = (List<DateTime>)Engine.Parameters["Dates"];
            Year = Int32.Parse(Engine.Parameters["Year"].ToString());

            CreateLimits();
        }

        private List<Object> GetRemovableItems()
        {

            // The Town parameter must convert to Int64. The town's OKATO value, passed through
            // set_okato_like, becomes the prefix that addresses must match.
            String OkatoForRemove = Database.ExecuteSQLScalar("select (select okato from set_okato_like(address_item_okato)) from address_item where address_item_id = " + Convert.ToInt64(Engine.Parameters["Town"]).ToString()).ToString();
            String OwnershipForRemove = "%";
            // Owner "1" matches isjur 0 and Owner "2" matches isjur 1. Any other value keeps "%",
            // which matches every row, including the -1 that coalesce gives when there is no last
            // operation.
            switch (Engine.Parameters["Owner"].ToString())
            {
                case "1": //с ЧФ
                    OwnershipForRemove = "0";
                    break;
                case "2": //без ЧФ
                    OwnershipForRemove = "1";
                    break;
            }
            String FunctionForRemove = Engine.Parameters["Function"].ToString();
            // Only values longer than three characters are shortened, by their last three
            // characters. For example, "010203" becomes the prefix "010", while "010" stays whole.
            if (FunctionForRemove.Length > 3)
            {
                FunctionForRemove = FunctionForRemove.Substring(0, FunctionForRemove.Length - 3);
            }
            // Year is set here as well because the DELETE path returns before Shown assigns it.
            Year = Int32.Parse(Engine.Parameters["Year"].ToString());

            List<Object> L = new List<object>();

            String Sql = @"select
                      pp.id
                     from
                      lands_item li
                      left join address a on (a.address_id = li.address_id)
                      left join address_item ai on (a.address_item_id = ai.address_item_id)
                      left join mp_get_last_operation(li.gid) lo on (1=1)
                      left join mp_operation o on (o.id = lo.id)
                      left join mp_book_operation bo on (bo.id = o.oper_type)
                      left join mp_operation_pay_periods pp on (pp.oid = o.id)
                     where
                      bo.category_id = 3 and ai.address_item_okato like '{0}%' and li.functions_id like '{1}%' and coalesce(lo.isjur,-1) like '{2}'
                      and pp.""YEAR"" = {3}";

            // Single quotes are doubled because the OKATO and function values are placed inside
            // quoted LIKE literals.
            using (IDataReader R = Database.ExecuteSQL(Sql, new object[] { OkatoForRemove.Replace("'", "''"), FunctionForRemove.Replace("'", "''"), OwnershipForRemove, Year }))
            {
                while (R.Read())
                {
                    // The left join to mp_operation_pay_periods can yield a null id when an
                    // operation has no periods, so those rows are skipped.
                    if (!R.IsDBNull(0))
                    {
                        L.Add(R.GetValue(0));
                    }
                }
            }

            return L;
        }

        private void RemoveItems(List<Object> list)
        {

            String LabelText = "Удаление расчетных годов аренды ";
            pg.Minimum = 0;
            // With an empty list the loop does not run, and Engine.Next is still called.
            pg.Maximum = list.Count;
            foreach (object o in list)
            {
                // The label shows the item being processed. Before the third increment, pg.Value
                // is 2, so it reads "3 из n".
                lblTitle.Text = LabelText + (pg.Value + 1).ToString() + " из " + pg.Maximum.ToString();

                Database.ExecuteSQLNonQuery("delete from mp_operation_pay_periods where id = " + o.ToString());
                
               
                pg.Increment(1);
            }
            Engine.Next();

        }

        private void CreateLimits()
        {
            String LabelText = "Выполняется расчет аренды ";
            pg.Minimum = 0;
            pg.Maximum = Items.Count;
            foreach (object o in Items)
            {
                lblTitle.Text = LabelText + (pg.Value + 1).ToString() + " из " + pg.Maximum.ToString();

                // Each item gets its own ArendPeriodLand on the wizard's database.
                ArendPeriod AP = new ArendPeriodLand(Database, o, null);

                DateTime? BD=null;
                DateTime? ED=null;
                // GetArendPeriodDates must set both dates. A null date makes the .Value reads
                // below throw and stops the loop.
                AP.GetArendPeriodDates(o, Year, out BD, out ED);

                AP.BeginDate = BD.Value;
                AP.EndDate = ED.Value;
                AP.Year = Year;
                // The Scheme parameter must hold an ArendSchemeType value, or the cast throws.
                AP.Scheme = (ArendSchemeType)Engine.Parameters["Scheme"];                

                // The order matters here: PeriodCost is computed from YearCost, and OperationID is
                // read only after Create and Save.
                AP.YearCost = AP.GetYearCost(Year);
                AP.PeriodCost = AP.GetPeriodCost(AP.BeginDate, AP.EndDate, AP.YearCost, Year);
                AP.Fine = AP.GetFinePercentFromBook(Year);
                AP.Create();
                AP.Save();
                AP.CreatePeriodPays(Dates);

                // Finds the operation's earliest pay period by "YEAR".
                Object firstPeriodID = Database.ExecuteSQLScalar("select first 1 id from mp_operation_pay_periods where oid = " + AP.OperationID.ToString() + " order by \"YEAR\" ASC");
                // When the operation has no pay period, the update is skipped and its payments
                // keep their current period.
                if (firstPeriodID != null && firstPeriodID != DBNull.Value)
                {
                    //ПИСАТЬ В ПЛАТЕЖИ АРЕНДЫ ПЕРИОД

                    Database.ExecuteSQLNonQuery("update mp_operation_pays p set p.period_id = {0} where p.id in (select id from vw_arend_pays_by_operation where operation_id = {1} and pay_type = 2)",
                        new object[] { firstPeriodID, AP.OperationID });
                }
                 
                // The progress bar advances after each item, so it reaches Maximum when the loop
                // ends.
                pg.Increment(1);
            }
            // Moves on to the finish page once every item is processed.
            Engine.Next();
        }

        #region Component Designer generated code
        /// <summary>
        /// This page needs no preparation before showing and never blocks the Next step.
        /// </summary>
        public override void BeforeShow() { }
        public override bool BeforeNext() { return true; }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pg = new System.Windows.Forms.ProgressBar();
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pg
            // 
            this.pg.Location = new System.Drawing.Point(6, 242);
            this.pg.Name = "pg";
            this.pg.Size = new System.Drawing.Size(558, 17);
            this.pg.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTitle.Location = new System.Drawing.Point(3, 226);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(35, 13);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "label1";
            // 
            // wpArendCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(570, 500);
            this.Controls.Add(this.pg);
            this.Controls.Add(this.lblTitle);
            this.Name = "wpArendCalc";
            this.Text = "wpCadastreBook";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
