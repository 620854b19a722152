/*
 * Builds the registration part of a person search as a WinForms panel on the SearchControl base.
 * InitData registers the registration view, reason-book and temporary-absence joins plus the
 * result columns. It then fills the reason boxes and the Towns table, and wires the address tree
 * and street box through a private SearchControl helper. GetQuery turns the chosen mode
 * (permanent, temporary, all registered, all) and the address, house, plot, flat, reason and date
 * inputs into a dictionary of condition fragments that MakeQuery assembles. The event handlers
 * keep inputs enabled or cleared to match the mode. They also keep the street id, which is static
 * on SearchControl and so shared with other panels, in step with the OKATO the helper computes.
 */
using System;
using System.Windows.Forms.VisualStyles;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Search;
using IXDARIA.Data;
using IXDARIA.SysaVio.Data;
using FirebirdSql.Data.FirebirdClient;
namespace IXDARIA.SysaVio.PKniga.Search.Persons
{
    /// <summary>
    /// Each call to GetQuery rebuilds its filters from the current control state, plus state held
    /// outside the controls: the helper's flags, the static street id and the joins in ChildJoins.
    /// </summary>
    public class PersonRegistration : SearchControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds two tables built in InitializeComponent: Towns, filled by LoadBooks, and Streets,
        /// which the helper's LoadStreet receives and cboxStreet shows through bsStreets.
        /// </summary>
        private System.Data.DataSet dst;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        /// <summary>
        /// Binds cboxStreet to the Streets table of dst; it is created in the components container,
        /// so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.BindingSource bsStreets;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblTown;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbHouseFrom;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbHouseTo;
        private System.Windows.Forms.TextBox tbFlatTo;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxDepartureReason;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label22;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpDepartureDateTo;
        private System.Windows.Forms.TextBox tbFlatFrom;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpDepartureDateFrom;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpArrivalDateFrom;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxArrivalReason;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpArrivalDateTo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label16;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpTComeTo;
        private System.Windows.Forms.Label label24;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpTComeFrom;
        private System.Windows.Forms.Label label25;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpTFallFrom;
        private IXDARIA.Core.Controls.ixdariaComboBox cboxTempDepartureReason;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpTFallTo;
        /// <summary>
        /// Adds the departed/deceased exclusion in GetQuery only when AgeCheck is off; GetQuery
        /// itself disables it in permanent mode once any registration date is set.
        /// </summary>
        private System.Windows.Forms.CheckBox cbSkipDepartured;
        /// <summary>
        /// Parity choice: rbHouseAll adds no condition, while rbHouseEven and rbHouseOdd add mod
        /// conditions whose keys depend on which range boxes hold text.
        /// </summary>
        private System.Windows.Forms.RadioButton rbHouseOdd;
        private System.Windows.Forms.RadioButton rbHouseEven;
        private System.Windows.Forms.RadioButton rbHouseAll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The four mode buttons sit in panel2 and pick GetQuery's branch; rbAll owns the final
        /// else, so that branch also runs if none of the other three is checked.
        /// </summary>
        private System.Windows.Forms.RadioButton rbTempReg;
        private System.Windows.Forms.RadioButton rbPrimaryReg;
        private System.Windows.Forms.RadioButton rbReg;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbSectorFrom;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbSectorTo;
        /// <summary>
        /// The address tree: its DataAccessorChanged event reloads the streets and OKATO, and
        /// ResetFilter skips it so the settlement survives a reset.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaComboTreeBox tvAddr;
        /// <summary>
        /// Its ValueMember is the id column, so SelectedValue is the street id that
        /// cboxStreet_SelectedIndexChanged copies into the static streetid.
        /// </summary>
        private IXDARIA.Core.Controls.ixdariaComboBox cboxStreet;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Only designer setup and the two identifying properties run here; loading data waits for
        /// InitData, which reads Database and Parameters.
        /// </summary>
        public PersonRegistration()
        {
            InitializeComponent();
            ID = "IXDARIA.Search.Persons.Registration";
            TableName = "person_registration";
        }

        /// <summary>
        /// Joins the registration view to persons, then the reason books and the active,
        /// non-archived temporary absence. Result columns are registered in display order. The
        /// books and address tree are loaded before ResetFilter clears the selections.
        /// </summary>
        protected override void InitData()
        {
            // The view is left-joined, so people with no registration row still appear. The
            // REG_TYPE "is null" filter in the All branch depends on this.
            Joins.Add("persons", "left join VW_PERSON_REG_ADDRS on (VW_PERSON_REG_ADDRS.person_id = persons.id)");
           
            // These joins name VW_PERSON_REG_ADDRS and persons, so they depend on the join added
            // to Joins above.
            ChildJoins.Add("left join book_newcomers on (book_newcomers.id = VW_PERSON_REG_ADDRS.newcomer_reason_id)");
            ChildJoins.Add("left join book_falls on (book_falls.id = VW_PERSON_REG_ADDRS.fall_reason_id)");
            // archived = 0 keeps only the current temporary-absence record per person.
            ChildJoins.Add("left join person_temp_fall on (person_temp_fall.person_id = persons.id and person_temp_fall.archived = 0)");
            ChildJoins.Add("left join book_temp_falls on (book_temp_falls.id = person_temp_fall.fall_reason)");
            // address_item here is the registration address; GetQuery's settlement OKATO filter
            // and the third PhysFace clause read address_item.address_item_okato through it, while
            // the All branch joins the farm address under the separate alias ai1.
            ChildJoins.Add("left join address_item on (vw_person_reg_addrs.address_item_id = address_item.address_item_id)");

            Columns.Add("VW_PERSON_REG_ADDRS.ADDR_TEXT", "Адрес регистрации", true);
            Columns.Add("BOOK_NEWCOMERS.TITLE", "Причина прибытия");
            Columns.Add("VW_PERSON_REG_ADDRS.date_from", "Начало регистрации");
            Columns.Add("VW_PERSON_REG_ADDRS.NEWCOMER_FROM", "Откуда прибыл");
            Columns.Add("book_falls.title", "Причина отсутствия");
            Columns.Add("VW_PERSON_REG_ADDRS.date_to", "Окончание регистрации");
            Columns.Add("VW_PERSON_REG_ADDRS.FALL_PLACE", "Куда убыл");
            Columns.Add("book_temp_falls.Title", "Причина временного отсутствия");
            Columns.Add("person_temp_fall.fall_date", "Дата временного отсутствия");
            Columns.Add("person_temp_fall.return_date", "Даты возврата (временное отсутствие)");
            // Firebird's DECODE without a default returns null, so registration types other than 1
            // and 2 show an empty cell.
            Columns.Add("decode(VW_PERSON_REG_ADDRS.ACTUAL_REG_TYPE, 1, 'Постоянно', 2, 'Временно')", "Тип регистрации");
            
            LoadBooks();
            LoadtvAddr();            
            ResetFilter();
        }
        /// <summary>
        /// Each panel instance owns its own helper, and calls spelled SearchControl.X go to this
        /// field. The static streetid is written with the full type name and is shared across
        /// instances.
        /// </summary>
        private SearchControl SearchControl = new SearchControl();

        /// <summary>
        /// The street box depends on tvAddr being set first, so these calls must keep this order.
        /// The handler at the end reapplies the default node and the selected street.
        /// </summary>
        private void LoadtvAddr()
        {
            SearchControl.Init(Database);
            // InitTree builds tvAddr from the AddressItemID parameter as text, after Init has
            // handed the helper this panel's Database.
            SearchControl.InitTree(tvAddr, Parameters["AddressItemID"].ToString());
            SearchControl.SetDefault(tvAddr);
            SearchControl.SetDefault(tvAddr);
            // LoadStreet receives dst, whose Streets table backs cboxStreet, together with the
            // helper itself.
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            // SetStreet is given the AddressItemID parameter here, and PersonRegistration_Load
            // then calls it again with the static streetid.
            SearchControl.SetStreet(cboxStreet, Parameters["AddressItemID"].ToString());
            SearchControl.SetOkato();
            PersonRegistration_Load(this, null);
        }


        

        /// <summary>
        /// Fills the three reason boxes from their books, each as id and title sorted by title. It
        /// then loads Towns through a direct FbCommand whose parent filter comes from the parameter
        /// or the licensed district.
        /// </summary>
        private void LoadBooks()
        {
            // GetQuery later reads the id back from the selected CustomCollectionItem's Object, so
            // these queries must keep id as the value column.
            FillComboBox(cboxArrivalReason, "select id,title from book_newcomers order by title");
            FillComboBox(cboxDepartureReason, "select id,title from book_falls order by title");
            FillComboBox(cboxTempDepartureReason, "select id,title from BOOK_TEMP_FALLS order by title");
            {
                FbCommand cmd = new FbCommand();
                cmd.Connection = Database.Connection;
                // The command uses the Database's current connection and transaction, so the reads
                // run inside that transaction.
                cmd.Transaction = Database.Transaction;

                string filter = string.Empty;

                // Without an AddressItemID parameter, settlements are listed under the licensed
                // district instead.
                if (Parameters["AddressItemID"] == null || Parameters["AddressItemID"] == DBNull.Value)
                {
                    // The filter carries its own operator, so with a district of 42 the where
                    // clause reads ai.address_item_parent_id = 42.
                    filter = " = " + Licensing.District.ToString();
                }
                else
                {
                    filter = " = " + Parameters["AddressItemID"].ToString();
                }

                // Items flagged as streets are excluded, so only settlement-level entries fill
                // Towns.
                string towns = @"select
                      ai.address_item_id as ID,
                      ai.address_item_parent_id as parent_id,
                      ai.address_item_name||', '||ait.address_item_type_s_name as title
                     from
                      address_item ai
                      left join address_item_type ait on (ait.address_item_type_id = ai.address_item_type_id)
                     where " + "ai.address_item_parent_id " + filter + " and ai.address_item_street_flag <> 1 order by title";

                cmd.CommandText = towns;

                FbDataReader r = cmd.ExecuteReader();
                // Load matches reader columns to Towns by name, so the ID, parent_id and title
                // aliases must stay equal to the designer's column names. Rows are appended to any
                // rows already in the table.
                dst.Tables["Towns"].Load(r);
                // The reader is closed before the same command runs the fallback query.
                r.Close();
                // If the address has no non-street children, the address item itself is loaded, so
                // the Towns table is never left empty just because the item is a leaf.
                if (dst.Tables["Towns"].Rows.Count == 0)
                {
                    // The fallback keeps the street-flag test, so if the item itself is flagged as
                    // a street, Towns still ends up empty.
                    cmd.CommandText = @"select
                      ai.address_item_id as ID,
                      ai.address_item_parent_id as parent_id,
                      ai.address_item_name||', '||ait.address_item_type_s_name as title
                     from
                      address_item ai
                      left join address_item_type ait on (ait.address_item_type_id = ai.address_item_type_id)
                     where " + "ai.address_item_id " + filter + " and ai.address_item_street_flag <> 1 order by title";
                    r = cmd.ExecuteReader();
                    dst.Tables["Towns"].Load(r);
                    r.Close();
                }
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Fills a dictionary whose keys and values pair up into condition text for MakeQuery; the
        /// parenthesis-splitting entries below rely on each key being followed by its value. A
        /// later write to the same key replaces the earlier one, which is how the parity entries
        /// override each other. The mode branch runs first, then the address, house, plot, flat,
        /// reason and temporary-absence filters.
        /// </summary>
        public override string GetQuery()
        {
            Dictionary<string, string> filters = new Dictionary<string, string>();

            if (rbPrimaryReg.Checked == true)
            {
                // Value is null for a blank picker; any one of the four registration dates
                // switches this branch to date mode.
                if (dtpArrivalDateFrom.Value != null || dtpArrivalDateTo.Value != null || dtpDepartureDateFrom.Value != null || dtpDepartureDateTo.Value != null)
                {
                    // Building the query disables the box as a side effect; only the mode handlers
                    // and cbSkipDepartured_Click set Enabled back to true.
                    cbSkipDepartured.Enabled = false;
                    // When any registration date is set, the "skip departed" box is disabled and
                    // its condition is not added. REG_TYPE 4 is included alongside 1, because
                    // departed people are what these date ranges search for.
                    filters["VW_PERSON_REG_ADDRS.REG_TYPE"] = " = 1 or VW_PERSON_REG_ADDRS.REG_TYPE = 4";

                    // Arrival dates filter DATE_FROM and departure dates filter DATE_TO, each
                    // added only when at least one of its ends is set.
                    if (dtpArrivalDateFrom.Value != null || dtpArrivalDateTo.Value != null)
                        filters["VW_PERSON_REG_ADDRS.DATE_FROM"] = GetLessMoreDate(dtpArrivalDateFrom.Value, dtpArrivalDateTo.Value);
                    if (dtpDepartureDateFrom.Value != null || dtpDepartureDateTo.Value != null)
                        filters["VW_PERSON_REG_ADDRS.DATE_TO"] = GetLessMoreDate(dtpDepartureDateFrom.Value, dtpDepartureDateTo.Value);
                }


                else
                {
                    // Without AgeCheck, only the current type 1 matches. With AgeCheck, type 4 is
                    // included as well.
                    if (!SearchControl.AgeCheck)
                    {
                        filters["VW_PERSON_REG_ADDRS.REG_TYPE"] = " = 1";
                    }
                    else
                    {
                        filters["VW_PERSON_REG_ADDRS.REG_TYPE"] = " = 1 or VW_PERSON_REG_ADDRS.REG_TYPE = 4";
                    }

                    // The "skip departed" condition is applied only when AgeCheck is off. With
                    // AgeCheck on, the box has no effect on the query.
                    if (cbSkipDepartured.Checked && !SearchControl.AgeCheck)
                    {
                        // The key opens a parenthesis that this value closes. Joined in that
                        // order, the pair reads as "(IS_DEPARTURED = 0 or IS_DEPARTURED is null)
                        // and persons.death_date is null". Splitting the pair differently would
                        // unbalance the condition.
                        filters["(VW_PERSON_REG_ADDRS.IS_DEPARTURED"] = " = 0 or VW_PERSON_REG_ADDRS.IS_DEPARTURED is null) and persons.death_date is null";
                    }
                }
                // Every permanent-mode search, dated or not, requires a birthdate.
                filters["persons.birthdate"] = " is not null";
            }
            else if (rbTempReg.Checked == true)
            {
                // Same date test as the permanent branch, but here the skip box is neither
                // disabled nor read while a date is set.
                if (dtpArrivalDateFrom.Value != null || dtpArrivalDateTo.Value != null || dtpDepartureDateFrom.Value != null || dtpDepartureDateTo.Value != null)
                {
                    // Types 2 and 5 pair here as 1 and 4 do in the permanent branch.
                    filters["VW_PERSON_REG_ADDRS.REG_TYPE"] = " = 2 or VW_PERSON_REG_ADDRS.REG_TYPE = 5";

                    if (dtpArrivalDateFrom.Value != null || dtpArrivalDateTo.Value != null)
                        filters["VW_PERSON_REG_ADDRS.DATE_FROM"] = GetLessMoreDate(dtpArrivalDateFrom.Value, dtpArrivalDateTo.Value);
                    if (dtpDepartureDateFrom.Value != null || dtpDepartureDateTo.Value != null)
                        filters["VW_PERSON_REG_ADDRS.DATE_TO"] = GetLessMoreDate(dtpDepartureDateFrom.Value, dtpDepartureDateTo.Value);
                    // In date mode the temporary branch also excludes rows flagged
                    // is_primary_dept. In the non-date branch, that flag is added only together
                    // with the "skip departed" condition.
                    filters["VW_PERSON_REG_ADDRS.is_primary_dept"] = " = 0";

                    // This write and the one after the branch set the same key and value, so the
                    // dictionary keeps a single birthdate entry.
                    filters["persons.birthdate"] = " is not null";

                }

                else
                {
                    if (!SearchControl.AgeCheck)
                    {
                        // Without AgeCheck only type 2 matches; with it, type 5 joins it.
                        filters["VW_PERSON_REG_ADDRS.REG_TYPE"] = " = 2";
                    }
                    else
                    {
                        filters["VW_PERSON_REG_ADDRS.REG_TYPE"] = " = 2 or VW_PERSON_REG_ADDRS.REG_TYPE = 5";
                    }

                    if (cbSkipDepartured.Checked && !SearchControl.AgeCheck)
                    {
                        // Unlike the permanent branch, the temporary skip condition also requires
                        // is_primary_dept = 0 inside the same value.
                        filters["(VW_PERSON_REG_ADDRS.IS_DEPARTURED"] = " = 0 or VW_PERSON_REG_ADDRS.IS_DEPARTURED is null) and persons.death_date is null and VW_PERSON_REG_ADDRS.is_primary_dept = 0";
                    }
                }
                filters["persons.birthdate"] = " is not null";
            }
            else if (rbReg.Checked == true)//Зарегистрирован
            {
                // Without AgeCheck only REG_TYPE 3 rows with a start date match; with it, every
                // type from 1 to 5 does, and DATE_FROM is not tested.
                if (!SearchControl.AgeCheck)
                {
                    // Here the whole condition sits in the key and the value only appends "and
                    // DATE_FROM is not null". The key text must stay exactly as written, or the
                    // pair no longer forms valid SQL.
                    filters["(VW_PERSON_REG_ADDRS.REG_TYPE = 3)"] = "  and VW_PERSON_REG_ADDRS.DATE_FROM is not null";
                }
                else
                {
                    filters["VW_PERSON_REG_ADDRS.REG_TYPE"] = " = 1 or VW_PERSON_REG_ADDRS.REG_TYPE = 2 or VW_PERSON_REG_ADDRS.REG_TYPE = 3 or VW_PERSON_REG_ADDRS.REG_TYPE = 4 or VW_PERSON_REG_ADDRS.REG_TYPE = 5";
                }
                // In this branch, "skip departed" with AgeCheck on adds nothing, not even the
                // birthdate condition. Without the box, only the birthdate condition is added.
                if (cbSkipDepartured.Checked)
                {
                    if (!SearchControl.AgeCheck)
                    {
                        filters["(VW_PERSON_REG_ADDRS.IS_DEPARTURED"] = " = 0 or VW_PERSON_REG_ADDRS.IS_DEPARTURED is null) and persons.death_date is null and persons.birthdate is not null";
                    }
                }
                else
                    filters["persons.birthdate"] = " is not null";
            }
            else
            {
                // These joins are added only when the All branch runs; they expose the farm's
                // address under the alias ai1, which the OKATO conditions below compare against
                // getokato().
                ChildJoins.Add("left join pkniga_farms on (pkniga_farms.id = persons.farm_id)");
                ChildJoins.Add("left join address on (pkniga_farms.address_id = address.address_id)");
                ChildJoins.Add("left join address_item ai1 on(address.address_item_id = ai1.address_item_id)");
                // The key opens a parenthesis that the value closes, so rows with REG_TYPE = 3 or
                // with no registration row are grouped before any other condition is combined with
                // them.
                filters["(VW_PERSON_REG_ADDRS.REG_TYPE"] = " = 3 or VW_PERSON_REG_ADDRS.REG_TYPE is null)";
                if (SearchControl.PhysFace)
                {
                    // An empty key carries a complete condition in its value. The three OKATO
                    // placeholders get the same getokato() result. This first branch also matches
                    // people with a registration address but no farm.
                    filters[""] = string.Format(@"(pkniga_farms.id is not null and persons.id is not null and vw_person_reg_addrs.address_item_id is not null and ai1.address_item_okato like '{0}')
                           or          
                           (pkniga_farms.id is not null and persons.id is not null and vw_person_reg_addrs.address_item_id is null  and ai1.address_item_okato like '{1}')
                           or
                           (pkniga_farms.id is null and persons.id is not null and vw_person_reg_addrs.address_item_id is not null and address_item.address_item_okato like '{2}')
                            ", getokato(), getokato(), getokato());
                }

                else
                {
                    // Unlike the branch above, this keeps only people linked to a farm, matched
                    // through the farm address (ai1) or the registration address.
                    filters[""] = string.Format(@"
                                (pkniga_farms.id is not null and persons.id is not null and vw_person_reg_addrs.address_item_id is not null and ai1.address_item_okato like '{0}')
                                or          
                                (pkniga_farms.id is not null and persons.id is not null and vw_person_reg_addrs.address_item_id is null  and ai1.address_item_okato like '{1}')

                              ", getokato(), getokato());
                }

                // As in the registered branch, a checked box with AgeCheck on adds no entry here,
                // so neither the skip nor the birthdate condition applies.
                if (cbSkipDepartured.Checked)
                {
                    if (!SearchControl.AgeCheck)
                    {
                        filters["(VW_PERSON_REG_ADDRS.IS_DEPARTURED"] = " = 0 or VW_PERSON_REG_ADDRS.IS_DEPARTURED is null) and persons.death_date is null and persons.birthdate is not null";
                    }
                }
                else
                {
                    // Without the box, All mode still requires a birthdate.
                    filters["persons.birthdate"] = " is not null";
                }
            }
            //Фильтрация по улице 
            if (SearchControl.addrQueryStatic != null && !SearchControl.AllOrNot)
            {
                string addrQueryStatic = SearchControl.addrQueryStatic;
                // Only address levels 1 and 2 add the OKATO condition; any other level adds
                // nothing even when an address query exists.
                int lvl = SearchControl.addresslvl;
                if (!StringUtils.IsNullOrEmpty(addrQueryStatic))
                {
                    if (lvl == 1 || lvl == 2)
                    {
                        filters["address_item.address_item_okato"] = " like '" + SearchControl.okatoforall + "'";
                    }
                }
            }
            // streetid is static on SearchControl, so a street picked in another panel that shares
            // it also restricts this query.
            if (IXDARIA.Core.Search.SearchControl.streetid != null)
            {
                // streetid is appended as raw text after " = ", so it must hold a numeric id;
                // cboxStreet_SelectedIndexChanged fills it from the id column.
                filters["VW_PERSON_REG_ADDRS.address_item_id"] = " = " + IXDARIA.Core.Search.SearchControl.streetid;
            }

            // Template for one bound: the typed text goes inside quotes and through the
            // strnum_to_int procedure, whose num column becomes the compared value.
            string houseFilter = @"(select num from strnum_to_int('{0}'))";

            // The house bound is turned into a number by strnum_to_int on both sides, so the range
            // compares numeric parts rather than text. For example, "10" sorts after "9" here.
            // Single quotes in the typed text are doubled before being placed inside the SQL
            // literal.
            if (tbHouseFrom.Text != string.Empty || tbHouseTo.Text != string.Empty)
                filters["(select num from strnum_to_int(VW_PERSON_REG_ADDRS.house))"] = GetLessMoreString("(select num from strnum_to_int(VW_PERSON_REG_ADDRS.house))", string.Format(houseFilter, tbHouseFrom.Text.Replace("'", "''")), string.Format(houseFilter, tbHouseTo.Text.Replace("'", "''")));

            // Plot and flat ranges reuse the same template and key shape, each keyed by its own
            // column expression, so the three ranges never overwrite one another.
            if (tbSectorFrom.Text != string.Empty || tbSectorTo.Text != string.Empty)
                filters["(select num from strnum_to_int(VW_PERSON_REG_ADDRS.sector))"] = GetLessMoreString("(select num from strnum_to_int(VW_PERSON_REG_ADDRS.sector))", string.Format(houseFilter, tbSectorFrom.Text.Replace("'", "''")), string.Format(houseFilter, tbSectorTo.Text.Replace("'", "''")));

            if (tbFlatFrom.Text != string.Empty || tbFlatTo.Text != string.Empty)
                filters["(select num from strnum_to_int(VW_PERSON_REG_ADDRS.flat))"] = GetLessMoreString("(select num from strnum_to_int(VW_PERSON_REG_ADDRS.flat))", string.Format(houseFilter, tbFlatFrom.Text.Replace("'", "''")), string.Format(houseFilter, tbFlatTo.Text.Replace("'", "''")));



            // This runs when any one of the four range boxes is empty, and applies parity to house
            // or sector. The blocks below overwrite the same key with a house-only condition.
            // Sector parity goes in a separate key, so it is added alongside.
            if (tbHouseFrom.Text == string.Empty || tbHouseTo.Text == string.Empty || tbSectorFrom.Text == string.Empty || tbSectorTo.Text == string.Empty)
            {
                // Example: house 1 to 9 is typed, the plot is empty and Even is chosen. This block
                // runs because a plot box is empty and writes house-or-plot parity. The house
                // block below then overwrites that key with the house-only " = 0". With no range
                // typed at all, the house-or-plot form is what remains.
                if (rbHouseEven.Checked)
                    filters["mod(VW_PERSON_REG_ADDRS.house,2)"] = " = 0 or mod(VW_PERSON_REG_ADDRS.sector,2) = 0";
                if (rbHouseOdd.Checked)
                    filters["mod(VW_PERSON_REG_ADDRS.house,2)"] = " <> 0 or mod(VW_PERSON_REG_ADDRS.sector,2) <> 0";
            }

            if (tbHouseFrom.Text != string.Empty || tbHouseTo.Text != string.Empty)
            {
                if (rbHouseEven.Checked)
                    filters["mod(VW_PERSON_REG_ADDRS.house,2)"] = " = 0";
                if (rbHouseOdd.Checked)
                    filters["mod(VW_PERSON_REG_ADDRS.house,2)"] = " <> 0";
            }

            if (tbSectorFrom.Text != string.Empty || tbSectorTo.Text != string.Empty)
            {
                // Plot parity is written only when a plot box holds text; with the house range
                // empty, it stands alongside the house-or-plot entry written above.
                if (rbHouseEven.Checked)
                    filters["mod(VW_PERSON_REG_ADDRS.sector,2)"] = " = 0";
                if (rbHouseOdd.Checked)
                    filters["mod(VW_PERSON_REG_ADDRS.sector,2)"] = " <> 0";
            }

            // SelectedIndex -1 means no reason is chosen, and no filter is added. The id comes
            // from the item's Object, not from its text.
            if (cboxArrivalReason.SelectedIndex != -1)
                filters["VW_PERSON_REG_ADDRS.newcomer_reason_id"] = " = " + ((CustomCollectionItem)cboxArrivalReason.SelectedItem)?.Object?.ToString();
            if (cboxDepartureReason.SelectedIndex != -1)
                filters["VW_PERSON_REG_ADDRS.fall_reason_id"] = " = " + ((CustomCollectionItem)cboxDepartureReason.SelectedItem)?.Object?.ToString();
            // person_temp_fall is joined with archived = 0, so this reason and the two date ranges
            // below test only the unarchived absence record.
            if (cboxTempDepartureReason.SelectedIndex != -1)
                filters["person_temp_fall.fall_reason"] = " = " + ((CustomCollectionItem)cboxTempDepartureReason.SelectedItem)?.Object?.ToString();
            // Each temporary-absence range is added when at least one end is set. GetLessMoreDate
            // receives a null for the open end.
            if (dtpTFallFrom.Value != null || dtpTFallTo.Value != null)
                filters["person_temp_fall.fall_date"] = GetLessMoreDate(dtpTFallFrom.Value, dtpTFallTo.Value);
            if (dtpTComeFrom.Value != null || dtpTComeTo.Value != null)
                filters["person_temp_fall.return_date"] = GetLessMoreDate(dtpTComeFrom.Value, dtpTComeTo.Value);
            
            string queryStr = MakeQuery(filters, this);
            return queryStr;
}

        public override void ResetFilter()
        {
            // Only direct children of the panel and the two group boxes are visited. Controls
            // inside panel1 and panel2, such as the radio buttons, are left unchanged.
            foreach (Control c in new Control[] { this, groupBox1, groupBox2 })
                foreach (Control cc in c.Controls)
                {
                    // Types are compared exactly; among the visited controls cbSkipDepartured is
                    // the only CheckBox reached, and unchecking it does not change its Enabled
                    // state.
                    if (cc.GetType() == typeof(CheckBox)) (cc as CheckBox).Checked = false;
                    // The address tree and the street box are skipped, so resetting the filter
                    // keeps the chosen settlement and street.
                    if (cc.GetType() == typeof(ixdariaComboTreeBox)) { if (((Control)cc as ixdariaComboTreeBox).Name == "tvAddr") continue; (cc as ixdariaComboTreeBox).DataAccessor = null; }
                    // SelectedIndex -1 on the three reason boxes makes GetQuery drop their
                    // filters.
                    if (cc.GetType() == typeof(ixdariaComboBox)) { if (((Control)cc as ixdariaComboBox).Name == "cboxStreet") continue; (cc as ixdariaComboBox).SelectedIndex = -1; }
                    // Clearing a non-empty range box fires its TextChanged handler, so
                    // tbSectorSwitch or sectorChanged re-enables the opposite range boxes as they
                    // empty.
                    if (cc.GetType() == typeof(TextBox)) (cc as TextBox).Clear();
                    // A null Value blanks the picker, and GetQuery skips any range whose two ends
                    // are both null.
                    if (cc.GetType() == typeof(ixdariaDateTimePicker)) (cc as ixdariaDateTimePicker).Value = null;
                }
        }

        /// <summary>
        /// A departure end date conflicts with "skip departed" for permanent registration, so the
        /// box is cleared and locked while that date is set.
        /// </summary>
        private void cbSkipDepartured_Click(object sender, EventArgs e)
        {
            // In the other modes the handler leaves the box as it is.
            if (rbPrimaryReg.Checked == true)
            {
                if (dtpDepartureDateTo.Value != null) { cbSkipDepartured.Checked = false; cbSkipDepartured.Enabled = false; }
                else cbSkipDepartured.Enabled = true;
            }
        }

        /// <summary>
        /// "All" disables the house, plot, flat and date inputs and clears them, because that
        /// branch of GetQuery filters by OKATO and farm instead. Leaving the address tree unchanged
        /// keeps the current settlement.
        /// </summary>
        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAll.Checked == true)
            {
                // AllOrNot set to true makes GetQuery skip the settlement OKATO filter.
                SearchControl.AllOrNot = true;
                tbHouseFrom.Text = String.Empty;
                tbHouseFrom.Enabled = false;
                tbHouseTo.Text = String.Empty;
                tbHouseTo.Enabled = false;
                tbSectorFrom.Text = String.Empty;
                tbSectorFrom.Enabled = false;
                tbSectorTo.Text = String.Empty;
                tbSectorTo.Enabled = false;
                tbFlatFrom.Text = String.Empty;
                tbFlatFrom.Enabled = false;
                tbFlatTo.Text = String.Empty;
                tbFlatTo.Enabled = false;
                // Selecting rbHouseAll removes any parity condition, since GetQuery adds parity
                // only for Even or Odd.
                rbHouseAll.Checked = true;
                rbHouseAll.Enabled = false;
                rbHouseEven.Enabled = false;
                rbHouseOdd.Enabled = false;

                // Only the registration dates and reasons are cleared here; the temporary-absence
                // inputs keep their values and still filter in All mode.
                dtpArrivalDateFrom.Value = null;
                dtpArrivalDateFrom.Enabled = false;
                dtpArrivalDateTo.Value = null;
                dtpArrivalDateTo.Enabled = false;
                cboxArrivalReason.Text = String.Empty;
                cboxArrivalReason.Enabled = false;

                dtpDepartureDateFrom.Value = null;
                dtpDepartureDateFrom.Enabled = false;
                dtpDepartureDateTo.Value = null;
                dtpDepartureDateTo.Enabled = false;
                cboxDepartureReason.Text = String.Empty;
                cboxDepartureReason.Enabled = false;

                // The skip box is cleared but stays usable, since the All branch of GetQuery still
                // reads it.
                cbSkipDepartured.Checked = false;
                cbSkipDepartured.Enabled = true;

                // RegTypeForPKigaMain records the selected mode for SearchControl: 3 for All, 4
                // for registered, 2 for temporary, 1 for permanent.
                SearchControl.RegTypeForPKigaMain = 3;

            }
            else
            {
                // Runs when rbAll loses its check. It reopens every input the branch above closed
                // and also clears the tvAddr and cboxStreet text, which the checked branch left
                // alone.
                SearchControl.AllOrNot = false;
                tvAddr.Text = String.Empty;
                tvAddr.Enabled = true;
                cboxStreet.Text = String.Empty;
                cboxStreet.Enabled = true;
                tbHouseFrom.Text = String.Empty;
                tbHouseFrom.Enabled = true;
                tbHouseTo.Text = String.Empty;
                tbHouseTo.Enabled = true;
                tbSectorFrom.Text = String.Empty;
                tbSectorFrom.Enabled = true;
                tbSectorTo.Text = String.Empty;
                tbSectorTo.Enabled = true;
                tbFlatFrom.Text = String.Empty;
                tbFlatFrom.Enabled = true;
                tbFlatTo.Text = String.Empty;
                tbFlatTo.Enabled = true;
                rbHouseAll.Checked = true;
                rbHouseAll.Enabled = true;
                rbHouseEven.Enabled = true;
                rbHouseOdd.Enabled = true;

                dtpArrivalDateFrom.Value = null;
                dtpArrivalDateFrom.Enabled = true;
                dtpArrivalDateTo.Value = null;
                dtpArrivalDateTo.Enabled = true;
                cboxArrivalReason.Text = String.Empty;
                cboxArrivalReason.Enabled = true;

                dtpDepartureDateFrom.Value = null;
                dtpDepartureDateFrom.Enabled = true;
                dtpDepartureDateTo.Value = null;
                dtpDepartureDateTo.Enabled = true;
                cboxDepartureReason.Text = String.Empty;
                cboxDepartureReason.Enabled = true;

                cbSkipDepartured.Checked = false;
                cbSkipDepartured.Enabled = true; 
            }
        }

        /// <summary>
        /// "All registered" clears and disables the arrival and departure inputs, because that
        /// branch of GetQuery never reads them.
        /// </summary>
        private void rbReg_CheckedChanged(object sender, EventArgs e)
        {
            if (rbReg.Checked == true)
            {
                SearchControl.AllOrNot = false;
                tvAddr.Text = String.Empty;
                tvAddr.Enabled = true;
                cboxStreet.Text = String.Empty;
                cboxStreet.Enabled = true;
                tbHouseFrom.Text = String.Empty;
                tbHouseFrom.Enabled = true;
                tbHouseTo.Text = String.Empty;
                tbHouseTo.Enabled = true;
                tbSectorFrom.Text = String.Empty;
                tbSectorFrom.Enabled = true;
                tbSectorTo.Text = String.Empty;
                tbSectorTo.Enabled = true;
                tbFlatFrom.Text = String.Empty;
                tbFlatFrom.Enabled = true;
                tbFlatTo.Text = String.Empty;
                tbFlatTo.Enabled = true;
                rbHouseAll.Checked = true;
                rbHouseAll.Enabled = true;
                rbHouseEven.Enabled = true;
                rbHouseOdd.Enabled = true;

                // Only this mode disables the arrival and departure inputs; the temporary and
                // permanent handlers enable them again.
                dtpArrivalDateFrom.Value = null;
                dtpArrivalDateFrom.Enabled = false;
                dtpArrivalDateTo.Value = null;
                dtpArrivalDateTo.Enabled = false;
                cboxArrivalReason.Text = String.Empty;
                cboxArrivalReason.Enabled = false;

                dtpDepartureDateFrom.Value = null;
                dtpDepartureDateFrom.Enabled = false;
                dtpDepartureDateTo.Value = null;
                dtpDepartureDateTo.Enabled = false;
                cboxDepartureReason.Text = String.Empty;
                cboxDepartureReason.Enabled = false;

                cbSkipDepartured.Checked = false;
                cbSkipDepartured.Enabled = true;

                SearchControl.RegTypeForPKigaMain = 4;
            }
        }

        /// <summary>
        /// Clears and enables every registration input and records mode 2; the body matches
        /// rbPrimaryReg_CheckedChanged except for that value. Each of these handlers acts only when
        /// its button becomes checked, and setting AllOrNot to false lets GetQuery apply the
        /// settlement OKATO filter again.
        /// </summary>
        private void rbTempReg_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTempReg.Checked == true)
            {
                SearchControl.AllOrNot = false;

                tvAddr.Text = String.Empty;
                tvAddr.Enabled = true;
                cboxStreet.Text = String.Empty;
                cboxStreet.Enabled = true;
                tbHouseFrom.Text = String.Empty;
                tbHouseFrom.Enabled = true;
                tbHouseTo.Text = String.Empty;
                tbHouseTo.Enabled = true;
                tbSectorFrom.Text = String.Empty;
                tbSectorFrom.Enabled = true;
                tbSectorTo.Text = String.Empty;
                tbSectorTo.Enabled = true;
                tbFlatFrom.Text = String.Empty;
                tbFlatFrom.Enabled = true;
                tbFlatTo.Text = String.Empty;
                tbFlatTo.Enabled = true;
                rbHouseAll.Checked = true;
                rbHouseAll.Enabled = true;
                rbHouseEven.Enabled = true;
                rbHouseOdd.Enabled = true;

                dtpArrivalDateFrom.Value = null;
                dtpArrivalDateFrom.Enabled = true;
                dtpArrivalDateTo.Value = null;
                dtpArrivalDateTo.Enabled = true;
                cboxArrivalReason.Text = String.Empty;
                cboxArrivalReason.Enabled = true;

                dtpDepartureDateFrom.Value = null;
                dtpDepartureDateFrom.Enabled = true;
                dtpDepartureDateTo.Value = null;
                dtpDepartureDateTo.Enabled = true;
                cboxDepartureReason.Text = String.Empty;
                cboxDepartureReason.Enabled = true;

                cbSkipDepartured.Checked = false;
                cbSkipDepartured.Enabled = true;

                SearchControl.RegTypeForPKigaMain = 2;
            }
        }

        /// <summary>
        /// The designer checks rbPrimaryReg before attaching this handler, so it does not run at
        /// startup; RegTypeForPKigaMain gets 1 only when the user returns to this mode.
        /// </summary>
        private void rbPrimaryReg_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrimaryReg.Checked == true)
            {
                SearchControl.AllOrNot = false;
                
                tvAddr.Text = String.Empty;
                tvAddr.Enabled = true;
                cboxStreet.Text = String.Empty;
                cboxStreet.Enabled = true;
                tbHouseFrom.Text = String.Empty;
                tbHouseFrom.Enabled = true;
                tbHouseTo.Text = String.Empty;
                tbHouseTo.Enabled = true;
                tbSectorFrom.Text = String.Empty;
                tbSectorFrom.Enabled = true;
                tbSectorTo.Text = String.Empty;
                tbSectorTo.Enabled = true;
                tbFlatFrom.Text = String.Empty;
                tbFlatFrom.Enabled = true;
                tbFlatTo.Text = String.Empty;
                tbFlatTo.Enabled = true;
                rbHouseAll.Checked = true;
                rbHouseAll.Enabled = true;
                rbHouseEven.Enabled = true;
                rbHouseOdd.Enabled = true;

                dtpArrivalDateFrom.Value = null;
                dtpArrivalDateFrom.Enabled = true;
                dtpArrivalDateTo.Value = null;
                dtpArrivalDateTo.Enabled = true;
                cboxArrivalReason.Text = String.Empty;
                cboxArrivalReason.Enabled = true;

                dtpDepartureDateFrom.Value = null;
                dtpDepartureDateFrom.Enabled = true;
                dtpDepartureDateTo.Value = null;
                dtpDepartureDateTo.Enabled = true;
                cboxDepartureReason.Text = String.Empty;
                cboxDepartureReason.Enabled = true;

                cbSkipDepartured.Checked = false;
                cbSkipDepartured.Enabled = true;

                SearchControl.RegTypeForPKigaMain = 1;
            }
        }
        /// <summary>
        /// Reusing the click handler means that setting or clearing the departure end date locks or
        /// unlocks the skip box in permanent mode.
        /// </summary>
        private void dtpDepartureDateTo_VC(object sender, EventArgs e)
        {
            cbSkipDepartured_Click(sender, e);
        }

        #region SectorConditionOfPaint

        /// <summary>
        /// A house or flat entry locks the plot range, but only while the plot boxes are empty.
        /// Once a plot is typed, the boxes stay enabled.
        /// </summary>
        private void tbSectorSwitch()
        {
            bool isHouseFromEmpty = StringUtils.IsNullOrEmpty(this.tbHouseFrom.Text);
            bool isHouseToEmpty = StringUtils.IsNullOrEmpty(this.tbHouseTo.Text);

            bool isSectorFromEmpty = StringUtils.IsNullOrEmpty(this.tbSectorFrom.Text);
            bool isSectorToEmpty = StringUtils.IsNullOrEmpty(this.tbSectorTo.Text);

            bool isFlatFromEmpty = StringUtils.IsNullOrEmpty(this.tbFlatFrom.Text);
            bool isFlatToEmpty = StringUtils.IsNullOrEmpty(this.tbFlatTo.Text);

            // Example: typing 5 in the house box with the plot boxes empty disables both plot
            // boxes; clearing it while the flat boxes are empty enables them again.
            if (isHouseFromEmpty && isHouseToEmpty && isFlatFromEmpty && isFlatToEmpty)
            {
                this.tbSectorFrom.Enabled = true;
                this.tbSectorTo.Enabled = true;
            }
            else
                if (isSectorFromEmpty && isSectorToEmpty)
                {
                    this.tbSectorFrom.Enabled = false;
                    this.tbSectorTo.Enabled = false;
                }
        }

        /// <summary>
        /// Any plot text disables the house and flat boxes, so the plot range and the house/flat
        /// ranges are not entered together.
        /// </summary>
        private void sectorChanged()
        {
            string textFrom = this.tbSectorFrom.Text;
            string textTo = this.tbSectorTo.Text;


            bool enabled = true;

            if (StringUtils.IsNullOrEmpty(textFrom) && StringUtils.IsNullOrEmpty(textTo))
            {
                enabled = true;
            }
            else
            {
                enabled = false;
            }

            // Disabled boxes keep their text, and GetQuery reads Text without checking Enabled, so
            // values typed before the lock still filter.
            this.tbHouseFrom.Enabled = enabled;
            this.tbHouseTo.Enabled = enabled;
            this.tbFlatFrom.Enabled = enabled;
            this.tbFlatTo.Enabled = enabled;
        }

        #endregion

        #region Events
        /// <summary>
        /// House and flat boxes route to tbSectorSwitch and plot boxes to sectorChanged;
        /// InitializeComponent wires all six TextChanged events.
        /// </summary>
        private void tbHouseFrom_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        private void tbHouseTo_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        private void tbFlatFrom_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        private void tbFlatTo_TextChanged(object sender, EventArgs e)
        {
            tbSectorSwitch();
        }

        private void tbSectorFrom_TextChanged(object sender, EventArgs e)
        {
            sectorChanged();
        }

        private void tbSectorTo_TextChanged(object sender, EventArgs e)
        {
            sectorChanged();
        }

        #endregion

        /// <summary>
        /// The street id is stored in the static field before the OKATO is recomputed, because
        /// SetOkato and GetQuery read it from there.
        /// </summary>
        private void cboxStreet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue, as with an empty street list, leaves the static streetid
            // unchanged, so GetQuery keeps filtering by the street chosen before.
            if (cboxStreet.SelectedValue != null)
            {
                IXDARIA.Core.Search.SearchControl.streetid = cboxStreet.SelectedValue.ToString();
                SearchControl.SetOkato();
            }}

        /// <summary>
        /// The street list must be reloaded for the new node before the address query and OKATO are
        /// rebuilt.
        /// </summary>
        private void tvAddr_DataAccessorChanged(object sender, EventArgs e)
        {
            SearchControl.NodeChanged(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.GetAddrQuery(tvAddr);
            SearchControl.SetOkato();
        }
        /// <summary>
        /// Reapplies the shared static street when the panel is shown again, since another panel
        /// may have changed it.
        /// </summary>
        private void PersonRegistration_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the panel does nothing; only becoming visible re-syncs the tree default and
            // the street list.
            if (Visible)
            {
                SearchControl.SetDefault(tvAddr);
                

                SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
                SearchControl.SetStreet(cboxStreet, IXDARIA.Core.Search.SearchControl.streetid);
            }
        }
        /// <summary>
        /// Called directly from LoadtvAddr with null event args, which it never reads;
        /// InitializeComponent attaches it to no event. Its body matches the visible branch of
        /// PersonRegistration_VisibleChanged.
        /// </summary>
        private void PersonRegistration_Load(object sender, EventArgs e)
        {
            SearchControl.SetDefault(tvAddr);
            SearchControl.LoadStreet(cboxStreet, tvAddr, dst, SearchControl);
            SearchControl.SetStreet(cboxStreet, IXDARIA.Core.Search.SearchControl.streetid);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns bsStreets, so disposing it releases the binding source along with
            // the panel.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds dst with its Towns (ID, parent_id, title) and Streets (id, parent_id, title)
        /// tables, binds cboxStreet to Streets through bsStreets with id as value, and wires the
        /// handlers above. rbPrimaryReg and rbHouseAll start checked, and every date picker gets a
        /// fixed design-time Value that ResetFilter replaces with null. cbSkipDepartured is wired
        /// to Click, so setting Checked in code does not run its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dst = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.bsStreets = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboxStreet = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.tvAddr = new IXDARIA.Core.Controls.ixdariaComboTreeBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbSectorFrom = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbSectorTo = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbTempReg = new System.Windows.Forms.RadioButton();
            this.rbPrimaryReg = new System.Windows.Forms.RadioButton();
            this.rbReg = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbHouseOdd = new System.Windows.Forms.RadioButton();
            this.rbHouseAll = new System.Windows.Forms.RadioButton();
            this.rbHouseEven = new System.Windows.Forms.RadioButton();
            this.cbSkipDepartured = new System.Windows.Forms.CheckBox();
            this.lblTown = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbHouseFrom = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbHouseTo = new System.Windows.Forms.TextBox();
            this.tbFlatTo = new System.Windows.Forms.TextBox();
            this.cboxDepartureReason = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.dtpDepartureDateTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.tbFlatFrom = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDepartureDateFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.dtpArrivalDateFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboxArrivalReason = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.dtpArrivalDateTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpTComeTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpTComeFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpTFallFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.cboxTempDepartureReason = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpTFallTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dst
            // 
            this.dst.DataSetName = "NewDataSet";
            this.dst.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTable1.TableName = "Towns";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ID";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "parent_id";
            this.dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "title";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dataTable2.TableName = "Streets";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "id";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "parent_id";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "title";
            // 
            // bsStreets
            // 
            this.bsStreets.DataSource = this.dst;
            this.bsStreets.DataMember = "Streets";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.cboxStreet);
            this.groupBox2.Controls.Add(this.tvAddr);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.tbSectorFrom);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.tbSectorTo);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.cbSkipDepartured);
            this.groupBox2.Controls.Add(this.lblTown);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.tbHouseFrom);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.tbHouseTo);
            this.groupBox2.Controls.Add(this.tbFlatTo);
            this.groupBox2.Controls.Add(this.cboxDepartureReason);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.dtpDepartureDateTo);
            this.groupBox2.Controls.Add(this.tbFlatFrom);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.dtpDepartureDateFrom);
            this.groupBox2.Controls.Add(this.dtpArrivalDateFrom);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cboxArrivalReason);
            this.groupBox2.Controls.Add(this.dtpArrivalDateTo);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(627, 325);
            this.groupBox2.TabIndex = 78;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Регистрация";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(327, 79);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 121;
            this.label17.Text = "Улица:";
            // 
            // cboxStreet
            // 
            this.cboxStreet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxStreet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxStreet.DataSource = this.bsStreets;
            this.cboxStreet.DisplayMember = "title";
            this.cboxStreet.FormattingEnabled = true;
            this.cboxStreet.Location = new System.Drawing.Point(375, 74);
            this.cboxStreet.Name = "cboxStreet";
            this.cboxStreet.Size = new System.Drawing.Size(200, 21);
            this.cboxStreet.TabIndex = 108;
            this.cboxStreet.ValueMember = "id";
            this.cboxStreet.SelectedIndexChanged += new System.EventHandler(this.cboxStreet_SelectedIndexChanged);
            // 
            // tvAddr
            // 
            this.tvAddr.AbsoluteChildrenSelectableOnly = true;
            this.tvAddr.AllowParentSelection = true;
            this.tvAddr.BranchSeparator = "-";
            this.tvAddr.CodeFormat = "000000|000000";
            this.tvAddr.CodeMember = "id";
            this.tvAddr.DataAccessor = null;
            this.tvAddr.DataSource = null;
            this.tvAddr.DisplayMember = "title";
            this.tvAddr.DropDownItemsCount = 8;
            this.tvAddr.Imagelist = null;
            this.tvAddr.Location = new System.Drawing.Point(114, 74);
            this.tvAddr.Name = "tvAddr";
            this.tvAddr.SelectedNode = null;
            this.tvAddr.ShowFullPath = false;
            this.tvAddr.Size = new System.Drawing.Size(200, 21);
            this.tvAddr.TabIndex = 107;
            this.tvAddr.ValueMember = "id";
            this.tvAddr.DataAccessorChanged += new System.EventHandler(this.tvAddr_DataAccessorChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 94;
            this.label1.Text = "Участок:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(114, 200);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 95;
            this.label2.Text = "от";
            // 
            // tbSectorFrom
            // 
            this.tbSectorFrom.Location = new System.Drawing.Point(132, 196);
            this.tbSectorFrom.Name = "tbSectorFrom";
            this.tbSectorFrom.Size = new System.Drawing.Size(27, 20);
            this.tbSectorFrom.TabIndex = 96;
            this.tbSectorFrom.TextChanged += new System.EventHandler(this.tbSectorFrom_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(165, 200);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(19, 13);
            this.label15.TabIndex = 97;
            this.label15.Text = "до";
            // 
            // tbSectorTo
            // 
            this.tbSectorTo.Location = new System.Drawing.Point(184, 196);
            this.tbSectorTo.Name = "tbSectorTo";
            this.tbSectorTo.Size = new System.Drawing.Size(27, 20);
            this.tbSectorTo.TabIndex = 98;
            this.tbSectorTo.TextChanged += new System.EventHandler(this.tbSectorTo_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbAll);
            this.panel2.Controls.Add(this.rbTempReg);
            this.panel2.Controls.Add(this.rbPrimaryReg);
            this.panel2.Controls.Add(this.rbReg);
            this.panel2.Location = new System.Drawing.Point(4, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(619, 36);
            this.panel2.TabIndex = 93;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbAll.Location = new System.Drawing.Point(383, 9);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(47, 17);
            this.rbAll.TabIndex = 94;
            this.rbAll.Text = "Все";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // rbTempReg
            // 
            this.rbTempReg.AutoSize = true;
            this.rbTempReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbTempReg.Location = new System.Drawing.Point(110, 9);
            this.rbTempReg.Name = "rbTempReg";
            this.rbTempReg.Size = new System.Drawing.Size(84, 17);
            this.rbTempReg.TabIndex = 2;
            this.rbTempReg.Text = "Временно";
            this.rbTempReg.UseVisualStyleBackColor = true;
            this.rbTempReg.CheckedChanged += new System.EventHandler(this.rbTempReg_CheckedChanged);
            // 
            // rbPrimaryReg
            // 
            this.rbPrimaryReg.AutoSize = true;
            this.rbPrimaryReg.Checked = true;
            this.rbPrimaryReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbPrimaryReg.Location = new System.Drawing.Point(15, 9);
            this.rbPrimaryReg.Name = "rbPrimaryReg";
            this.rbPrimaryReg.Size = new System.Drawing.Size(89, 17);
            this.rbPrimaryReg.TabIndex = 1;
            this.rbPrimaryReg.TabStop = true;
            this.rbPrimaryReg.Text = "Постоянно";
            this.rbPrimaryReg.UseVisualStyleBackColor = true;
            this.rbPrimaryReg.CheckedChanged += new System.EventHandler(this.rbPrimaryReg_CheckedChanged);
            // 
            // rbReg
            // 
            this.rbReg.AutoSize = true;
            this.rbReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbReg.Location = new System.Drawing.Point(200, 9);
            this.rbReg.Name = "rbReg";
            this.rbReg.Size = new System.Drawing.Size(177, 17);
            this.rbReg.TabIndex = 0;
            this.rbReg.Text = "Все зарегистрированные";
            this.rbReg.UseVisualStyleBackColor = true;
            this.rbReg.CheckedChanged += new System.EventHandler(this.rbReg_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbHouseOdd);
            this.panel1.Controls.Add(this.rbHouseAll);
            this.panel1.Controls.Add(this.rbHouseEven);
            this.panel1.Location = new System.Drawing.Point(213, 104);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(203, 33);
            this.panel1.TabIndex = 92;
            // 
            // rbHouseOdd
            // 
            this.rbHouseOdd.AutoSize = true;
            this.rbHouseOdd.Location = new System.Drawing.Point(123, 6);
            this.rbHouseOdd.Name = "rbHouseOdd";
            this.rbHouseOdd.Size = new System.Drawing.Size(75, 17);
            this.rbHouseOdd.TabIndex = 91;
            this.rbHouseOdd.Text = "Нечетные";
            this.rbHouseOdd.UseVisualStyleBackColor = true;
            // 
            // rbHouseAll
            // 
            this.rbHouseAll.AutoSize = true;
            this.rbHouseAll.Checked = true;
            this.rbHouseAll.Location = new System.Drawing.Point(3, 6);
            this.rbHouseAll.Name = "rbHouseAll";
            this.rbHouseAll.Size = new System.Drawing.Size(44, 17);
            this.rbHouseAll.TabIndex = 89;
            this.rbHouseAll.TabStop = true;
            this.rbHouseAll.Text = "Все";
            this.rbHouseAll.UseVisualStyleBackColor = true;
            // 
            // rbHouseEven
            // 
            this.rbHouseEven.AutoSize = true;
            this.rbHouseEven.Location = new System.Drawing.Point(53, 6);
            this.rbHouseEven.Name = "rbHouseEven";
            this.rbHouseEven.Size = new System.Drawing.Size(64, 17);
            this.rbHouseEven.TabIndex = 90;
            this.rbHouseEven.Text = "Четные";
            this.rbHouseEven.UseVisualStyleBackColor = true;
            // 
            // cbSkipDepartured
            // 
            this.cbSkipDepartured.AutoSize = true;
            this.cbSkipDepartured.Location = new System.Drawing.Point(128, 302);
            this.cbSkipDepartured.Name = "cbSkipDepartured";
            this.cbSkipDepartured.Size = new System.Drawing.Size(138, 17);
            this.cbSkipDepartured.TabIndex = 71;
            this.cbSkipDepartured.Text = "Исключить выбывших";
            this.cbSkipDepartured.UseVisualStyleBackColor = true;
            this.cbSkipDepartured.Click += new System.EventHandler(this.cbSkipDepartured_Click);
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.Location = new System.Drawing.Point(6, 74);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(105, 13);
            this.lblTown.TabIndex = 32;
            this.lblTown.Text = "Населенный пункт:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(67, 148);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 13);
            this.label18.TabIndex = 36;
            this.label18.Text = "№ дома:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(114, 148);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 13);
            this.label19.TabIndex = 37;
            this.label19.Text = "от";
            // 
            // tbHouseFrom
            // 
            this.tbHouseFrom.Location = new System.Drawing.Point(132, 144);
            this.tbHouseFrom.Name = "tbHouseFrom";
            this.tbHouseFrom.Size = new System.Drawing.Size(27, 20);
            this.tbHouseFrom.TabIndex = 38;
            this.tbHouseFrom.TextChanged += new System.EventHandler(this.tbHouseFrom_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(165, 148);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(19, 13);
            this.label20.TabIndex = 39;
            this.label20.Text = "до";
            // 
            // tbHouseTo
            // 
            this.tbHouseTo.Location = new System.Drawing.Point(184, 144);
            this.tbHouseTo.Name = "tbHouseTo";
            this.tbHouseTo.Size = new System.Drawing.Size(27, 20);
            this.tbHouseTo.TabIndex = 40;
            this.tbHouseTo.TextChanged += new System.EventHandler(this.tbHouseTo_TextChanged);
            // 
            // tbFlatTo
            // 
            this.tbFlatTo.Location = new System.Drawing.Point(184, 170);
            this.tbFlatTo.Name = "tbFlatTo";
            this.tbFlatTo.Size = new System.Drawing.Size(27, 20);
            this.tbFlatTo.TabIndex = 45;
            this.tbFlatTo.TextChanged += new System.EventHandler(this.tbFlatTo_TextChanged);
            // 
            // cboxDepartureReason
            // 
            this.cboxDepartureReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxDepartureReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxDepartureReason.FormattingEnabled = true;
            this.cboxDepartureReason.Location = new System.Drawing.Point(461, 266);
            this.cboxDepartureReason.Name = "cboxDepartureReason";
            this.cboxDepartureReason.Size = new System.Drawing.Size(166, 21);
            this.cboxDepartureReason.TabIndex = 21;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(44, 174);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(73, 13);
            this.label23.TabIndex = 41;
            this.label23.Text = "№ квартиры:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(350, 269);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Причина отсутствия:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(165, 174);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(19, 13);
            this.label21.TabIndex = 44;
            this.label21.Text = "до";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(243, 269);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "по";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(114, 174);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(18, 13);
            this.label22.TabIndex = 42;
            this.label22.Text = "от";
            // 
            // dtpDepartureDateTo
            // 
            this.dtpDepartureDateTo.CustomFormat = "dd.MM.yyyy";
            this.dtpDepartureDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDepartureDateTo.Location = new System.Drawing.Point(265, 267);
            this.dtpDepartureDateTo.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDepartureDateTo.Name = "dtpDepartureDateTo";
            this.dtpDepartureDateTo.NullValue = "";
            this.dtpDepartureDateTo.ShortYearDelimiter = ((ushort)(37));
            this.dtpDepartureDateTo.Size = new System.Drawing.Size(83, 20);
            this.dtpDepartureDateTo.TabIndex = 18;
            this.dtpDepartureDateTo.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
            this.dtpDepartureDateTo.ValueChanged += new System.EventHandler(this.dtpDepartureDateTo_VC);
            // 
            // tbFlatFrom
            // 
            this.tbFlatFrom.Location = new System.Drawing.Point(132, 170);
            this.tbFlatFrom.Name = "tbFlatFrom";
            this.tbFlatFrom.Size = new System.Drawing.Size(27, 20);
            this.tbFlatFrom.TabIndex = 43;
            this.tbFlatFrom.TextChanged += new System.EventHandler(this.tbFlatFrom_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(135, 269);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "с";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 246);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Начало регистрации:";
            // 
            // dtpDepartureDateFrom
            // 
            this.dtpDepartureDateFrom.CustomFormat = "dd.MM.yyyy";
            this.dtpDepartureDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDepartureDateFrom.Location = new System.Drawing.Point(154, 267);
            this.dtpDepartureDateFrom.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDepartureDateFrom.Name = "dtpDepartureDateFrom";
            this.dtpDepartureDateFrom.NullValue = "";
            this.dtpDepartureDateFrom.ShortYearDelimiter = ((ushort)(37));
            this.dtpDepartureDateFrom.Size = new System.Drawing.Size(83, 20);
            this.dtpDepartureDateFrom.TabIndex = 16;
            this.dtpDepartureDateFrom.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
            // 
            // dtpArrivalDateFrom
            // 
            this.dtpArrivalDateFrom.CustomFormat = "dd.MM.yyyy";
            this.dtpArrivalDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpArrivalDateFrom.Location = new System.Drawing.Point(154, 239);
            this.dtpArrivalDateFrom.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpArrivalDateFrom.Name = "dtpArrivalDateFrom";
            this.dtpArrivalDateFrom.NullValue = "";
            this.dtpArrivalDateFrom.ShortYearDelimiter = ((ushort)(37));
            this.dtpArrivalDateFrom.Size = new System.Drawing.Size(83, 20);
            this.dtpArrivalDateFrom.TabIndex = 8;
            this.dtpArrivalDateFrom.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 269);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(132, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Окончание регистрации:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(135, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "с";
            // 
            // cboxArrivalReason
            // 
            this.cboxArrivalReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxArrivalReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxArrivalReason.FormattingEnabled = true;
            this.cboxArrivalReason.Location = new System.Drawing.Point(461, 239);
            this.cboxArrivalReason.Name = "cboxArrivalReason";
            this.cboxArrivalReason.Size = new System.Drawing.Size(166, 21);
            this.cboxArrivalReason.TabIndex = 13;
            // 
            // dtpArrivalDateTo
            // 
            this.dtpArrivalDateTo.CustomFormat = "dd.MM.yyyy";
            this.dtpArrivalDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpArrivalDateTo.Location = new System.Drawing.Point(265, 239);
            this.dtpArrivalDateTo.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpArrivalDateTo.Name = "dtpArrivalDateTo";
            this.dtpArrivalDateTo.NullValue = "";
            this.dtpArrivalDateTo.ShortYearDelimiter = ((ushort)(37));
            this.dtpArrivalDateTo.Size = new System.Drawing.Size(83, 20);
            this.dtpArrivalDateTo.TabIndex = 10;
            this.dtpArrivalDateTo.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(354, 242);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Причина прибытия:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(243, 245);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "по";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.dtpTComeTo);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.dtpTComeFrom);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.dtpTFallFrom);
            this.groupBox1.Controls.Add(this.cboxTempDepartureReason);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.dtpTFallTo);
            this.groupBox1.Location = new System.Drawing.Point(3, 334);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(627, 77);
            this.groupBox1.TabIndex = 79;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Временное отсутствие";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(215, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 13);
            this.label16.TabIndex = 78;
            this.label16.Text = "по";
            // 
            // dtpTComeTo
            // 
            this.dtpTComeTo.CustomFormat = "dd.MM.yyyy";
            this.dtpTComeTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTComeTo.Location = new System.Drawing.Point(234, 47);
            this.dtpTComeTo.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpTComeTo.Name = "dtpTComeTo";
            this.dtpTComeTo.NullValue = "";
            this.dtpTComeTo.ShortYearDelimiter = ((ushort)(37));
            this.dtpTComeTo.Size = new System.Drawing.Size(83, 20);
            this.dtpTComeTo.TabIndex = 77;
            this.dtpTComeTo.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(113, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 13);
            this.label24.TabIndex = 76;
            this.label24.Text = "с";
            // 
            // dtpTComeFrom
            // 
            this.dtpTComeFrom.CustomFormat = "dd.MM.yyyy";
            this.dtpTComeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTComeFrom.Location = new System.Drawing.Point(126, 47);
            this.dtpTComeFrom.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpTComeFrom.Name = "dtpTComeFrom";
            this.dtpTComeFrom.NullValue = "";
            this.dtpTComeFrom.ShortYearDelimiter = ((ushort)(37));
            this.dtpTComeFrom.Size = new System.Drawing.Size(83, 20);
            this.dtpTComeFrom.TabIndex = 75;
            this.dtpTComeFrom.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(23, 51);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 13);
            this.label25.TabIndex = 74;
            this.label25.Text = "Дата прибытия:";
            // 
            // dtpTFallFrom
            // 
            this.dtpTFallFrom.CustomFormat = "dd.MM.yyyy";
            this.dtpTFallFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTFallFrom.Location = new System.Drawing.Point(126, 20);
            this.dtpTFallFrom.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpTFallFrom.Name = "dtpTFallFrom";
            this.dtpTFallFrom.NullValue = "";
            this.dtpTFallFrom.ShortYearDelimiter = ((ushort)(37));
            this.dtpTFallFrom.Size = new System.Drawing.Size(83, 20);
            this.dtpTFallFrom.TabIndex = 68;
            this.dtpTFallFrom.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
            // 
            // cboxTempDepartureReason
            // 
            this.cboxTempDepartureReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboxTempDepartureReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboxTempDepartureReason.FormattingEnabled = true;
            this.cboxTempDepartureReason.Location = new System.Drawing.Point(446, 20);
            this.cboxTempDepartureReason.Name = "cboxTempDepartureReason";
            this.cboxTempDepartureReason.Size = new System.Drawing.Size(175, 21);
            this.cboxTempDepartureReason.TabIndex = 73;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 13);
            this.label14.TabIndex = 67;
            this.label14.Text = "Дата отсутствия:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(327, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 13);
            this.label11.TabIndex = 72;
            this.label11.Text = "Причина отсутствия:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(113, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 13);
            this.label13.TabIndex = 69;
            this.label13.Text = "с";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(215, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 71;
            this.label12.Text = "по";
            // 
            // dtpTFallTo
            // 
            this.dtpTFallTo.CustomFormat = "dd.MM.yyyy";
            this.dtpTFallTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTFallTo.Location = new System.Drawing.Point(234, 20);
            this.dtpTFallTo.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpTFallTo.Name = "dtpTFallTo";
            this.dtpTFallTo.NullValue = "";
            this.dtpTFallTo.ShortYearDelimiter = ((ushort)(37));
            this.dtpTFallTo.Size = new System.Drawing.Size(83, 20);
            this.dtpTFallTo.TabIndex = 70;
            this.dtpTFallTo.Value = new System.DateTime(2006, 11, 9, 12, 37, 16, 421);
            // 
            // PersonRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "PersonRegistration";
            this.Size = new System.Drawing.Size(630, 458);
            this.VisibleChanged += new System.EventHandler(this.PersonRegistration_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStreets)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
