/*
 * Lets the user pick a town and street, a house-number range and an all/even/odd choice, then
 * writes or clears the election_district value on pkniga_farms rows whose address matches, all
 * inside one Firebird transaction. Run opens the connection and the transaction, fills the town
 * list and shows the form modally; choosing a town reloads the street list through LoadStreets.
 * The Set and Delete buttons validate the inputs and run parameterised UPDATE statements on that
 * same transaction, and each successful set is listed in lbSet so a double-click can refill the
 * inputs. OK commits and Cancel rolls back, and Run closes the database once the dialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Linq;

namespace IXDARIA.SysaVio.PKniga.Service
{
	public partial class fmElectionRenumbering : System.Windows.Forms.Form
	{
		#region Private variables
		
		/// <summary>
		/// Created anew by each Run call; every command in the form uses its Connection and
		/// Transaction, so no change is committed until btOK_Click.
		/// </summary>
		private IXDARIA.Core.Database.FbDatabase Database;
		/// <summary>
		/// Holds the parity SQL fragment that tbDelete_Click passes to DeleteElection; it keeps its
		/// last value between clicks, but the even and odd branches reassign it before each use.
		/// </summary>
		string EvenOrOdd = string.Empty;
        #endregion
		public fmElectionRenumbering()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Events handlers
		private void fmElectionRenumbering_Load(object sender, System.EventArgs e)
		{
			
		}
		#endregion
		#region Privated methods

		/// <summary>
		/// Загрузка окна
		/// </summary>
		public void Run(string okato)
		{

			// The transaction must be started before LoadData, because LoadComboBox hands
			// Database.Transaction to every FbCommand it creates.
			Database = new IXDARIA.Core.Database.FbDatabase(IXDARIA.Data.AppData.Settings.Database.GetConnectionString());
			Database.Open();
			Database.BeginTransaction();
			

			this.LoadData(okato);
			// ShowDialog blocks until the form closes, so the OK and Cancel handlers commit or
			// roll back while the connection is still open, and Close runs only afterwards.
			this.ShowDialog();

			Database.Close();
		}

		private void LoadData(string okato)
		{
			// Selects top-level address items (street flag 0). A missing type row makes the type
			// name NULL, and NULL joined with ' ' stays NULL, so coalesce turns it into '' and the
			// item name still shows.
			string sql = @"select
                     ai.address_item_id,
                     coalesce(ait.address_item_type_s_name ||' ','') || ai.address_item_name
                    from
                     address_item ai
                    left join address_item_type ait on (ai.address_item_type_id = ait.address_item_type_id)
                    where
                     ai.address_item_okato like @okato and ai.address_item_street_flag = 0
                    order by ai.address_item_name";
			// The appended '%' turns LIKE into a prefix match: okato "45" gives the pattern "45%",
			// which matches every code beginning with 45. A null okato becomes "%" and matches
			// every non-null code.
			this.LoadComboBox(this.cboxTown, sql, "@okato", okato + "%");
		}

		/// <summary>
		/// Runs a query with one parameter, replaces the combo box items with AddrElement objects
		/// built from the first two columns, and selects the first item if there is one.
		/// Items.Clear leaves SelectedIndex at -1, so setting it to 0 on cboxTown always raises
		/// SelectedIndexChanged. That runs LoadStreets, which fills the streets for the first town
		/// at once.
		/// </summary>
		private void LoadComboBox(ComboBox cbox, string sql, string paramName, object paramValue)
		{
			FbCommand cmd = new FbCommand(sql, Database.Connection, Database.Transaction);
			cmd.Parameters.AddWithValue(paramName, paramValue);
			FbDataReader reader = cmd.ExecuteReader();
			cbox.Items.Clear();
			while(reader.Read())
			{
				cbox.Items.Add(new AddrElement(reader.GetString(0), reader.GetString(1)));
			}
			reader.Close();
			if(cbox.Items.Count > 0)
			{
				cbox.SelectedIndex = 0;
			}
		}
		#endregion
         
        /// <summary>
        /// Commits every set and delete made since Run began; Close then lets ShowDialog in Run
        /// return.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            Database.Commit();
            Close();
		}

		/// <summary>
		/// Discards every change made in this session, including the assignments still shown in
		/// lbSet.
		/// </summary>
		private void btCancel_Click(object sender, EventArgs e)
		{
			Database.Rollback();
			Close();
		}

        /// <summary>
        /// Handles town selection by loading that town's child items with street flag 1. If the
        /// town has none, cboxStreet is left empty with SelectedIndex -1, and tbSet_Click then
        /// falls back to the town's ID.
        /// </summary>
        private void LoadStreets(object sender, EventArgs e)
        {
			if (cboxTown.Items.Count > 0)
			{
				AddrElement town = (AddrElement)cboxTown.SelectedItem;
				string sql = @"select
                        ai.address_item_id,
                        coalesce(t.address_item_type_s_name || ' ','') || ai.address_item_name
                       from
                        address_item ai left join address_item_type t on (ai.address_item_type_id = t.address_item_type_id)
                       where
                        ai.address_item_parent_id = @parent and ai.address_item_street_flag = 1 
                       order by ai.address_item_name";
				this.LoadComboBox(this.cboxStreet, sql, "@parent", town.ID);
			}
        }
        /// <summary>
        /// Sets election_district to null for farms at the given address item. EvenOrOdd is joined
        /// into the SQL text before the closing parenthesis, and a null value adds nothing.
        /// House-number bounds are added only when they are non-empty.
        /// </summary>
        private void DeleteElection(string street, string hfrom, string hto, string EvenOrOdd)
        {
            string sql = @"update pkniga_farms f set f.election_district = null
                     where 
                      f.id in
                      (select
                        pf.id
                       from
                        pkniga_farms pf
                        left join address a on (a.address_id = pf.address_id)
                       where
                        a.address_item_id = @street " + EvenOrOdd + ")";


            if (hfrom != string.Empty)
            {
                // Inserting at Length - 1 puts the clause just before the final ')', so it lands
                // inside the subquery's WHERE. The hto clause goes in the same way, after the
                // hfrom clause. Example: hfrom "5" with hto empty adds only the >= @hfrom
                // condition.
                sql = sql.Insert(sql.Length - 1, @" and (select num from strnum_to_int(a.house_number)) >=@hfrom");
            }

            if (hto != string.Empty)
            {
                sql = sql.Insert(sql.Length - 1, @" and(select num from strnum_to_int(a.house_number)) <=@hto");
            }

            FbCommand cmd = new FbCommand(sql, Database.Connection, Database.Transaction);
            cmd.Parameters.AddWithValue("@street", street);
            // Parameters are bound under the same conditions as the clauses, so each placeholder
            // in the final text gets exactly one value.
            if (hfrom != string.Empty)
            {
                cmd.Parameters.AddWithValue("@hfrom", hfrom);
            }
            if (hto != string.Empty)
            {
                cmd.Parameters.AddWithValue("@hto", hto);
            }
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }
		/// <summary>
		/// Assigns the district to farms on the street whose num from strnum_to_int lies between
		/// hfrom and hto inclusive. Both bounds are always bound, because tbSet_Click refuses to
		/// call this unless both parse as integers.
		/// </summary>
		private void SetElection(string street, string election, string hfrom, string hto)
		{
			string sql = @"update pkniga_farms f set f.election_district = @election
                     where 
                      f.id in
                      (select
                        pf.id
                       from
                        pkniga_farms pf
                        left join address a on (a.address_id = pf.address_id)
                       where
                        a.address_item_id = @street
                        and
                        (select num from strnum_to_int(a.house_number)) >=@hfrom and (select num from strnum_to_int(a.house_number)) <=@hto)";

			FbCommand cmd = new FbCommand(sql, Database.Connection, Database.Transaction);
			cmd.Parameters.AddWithValue("@election", election);
			cmd.Parameters.AddWithValue("@street", street);
			cmd.Parameters.AddWithValue("@hfrom", hfrom);
			cmd.Parameters.AddWithValue("@hto", hto);
			cmd.ExecuteNonQuery();
			cmd.Dispose();
		}
		/// <summary>
		/// Same as SetElection, plus mod(num, 2) = 0: the range 1..10 updates houses 2, 4, 6, 8 and
		/// 10.
		/// </summary>
		private void SetElectionEven(string street, string election, string hfrom, string hto)
		{
			string sql = @"update pkniga_farms f set f.election_district = @election
                            where f.id in (select pf.id from
                               pkniga_farms pf
                               left join address a on (a.address_id = pf.address_id)
                               where
                               a.address_item_id = @street
                               and (select num from strnum_to_int(a.house_number)) >= @hfrom and (select num from strnum_to_int(a.house_number)) <= @hto and
                               mod((select num from strnum_to_int(a.house_number)), 2) = 0)";
			FbCommand cmd = new FbCommand(sql, Database.Connection, Database.Transaction);
			cmd.Parameters.AddWithValue("@election", election);
			cmd.Parameters.AddWithValue("@street", street);
			cmd.Parameters.AddWithValue("@hfrom", hfrom);
			cmd.Parameters.AddWithValue("@hto", hto);
			cmd.ExecuteNonQuery();
			cmd.Dispose();
		}
		/// <summary>
		/// Same as SetElection, plus mod(num, 2) &lt;&gt; 0: the range 1..10 updates houses 1, 3,
		/// 5, 7 and 9.
		/// </summary>
		private void SetElectionOdd(string street, string election, string hfrom, string hto)
		{
			string sql = @"update pkniga_farms f set f.election_district = @election
                            where f.id in (select pf.id from
                               pkniga_farms pf
                               left join address a on (a.address_id = pf.address_id)
                               where
                               a.address_item_id = @street
                               and (select num from strnum_to_int(a.house_number)) >= @hfrom and (select num from strnum_to_int(a.house_number)) <= @hto and
                               mod((select num from strnum_to_int(a.house_number)), 2) <> 0)";
			FbCommand cmd = new FbCommand(sql, Database.Connection, Database.Transaction);
			cmd.Parameters.AddWithValue("@election", election);
			cmd.Parameters.AddWithValue("@street", street);
			cmd.Parameters.AddWithValue("@hfrom", hfrom);
			cmd.Parameters.AddWithValue("@hto", hto);
			cmd.ExecuteNonQuery();
			cmd.Dispose();
		}
		/// <summary>
		/// Collects every validation message before running anything, so the user sees all problems
		/// at once. The OK button is enabled on every click, whatever the outcome.
		/// </summary>
		private void tbSet_Click(object sender, EventArgs e)
        {
			this.btOK.Enabled = true;
			string errors = string.Empty;

			string streetId = string.Empty;
			string election = string.Empty;
			string hfrom = string.Empty;
			string hto = string.Empty;
			//определим адресный объект
			if(this.cboxStreet.SelectedIndex != -1)
			{
				streetId = (this.cboxStreet.SelectedItem as AddrElement).ID;
			}
			else if(this.cboxTown.SelectedIndex != -1 && this.cboxStreet.Items.Count == 0)
			{
				streetId = (this.cboxTown.SelectedItem as AddrElement).ID;
			}
			else
			{
				errors += " - Не выбрана улица или населенный пункт;" + System.Environment.NewLine;
			}
			//получим номер избирательного участка
			if(this.tbElection.Text.Trim() != string.Empty)
			{
				election = tbElection.Text.Trim();
			}
			else
			{
				errors += " - Не указан номер избирательного участка;" + System.Environment.NewLine;
			}

			//проверим начальный номер диапазона домов
			try
			{
				// Parsing and then calling ToString normalises the text: "007" becomes "7". Empty
				// text, non-digits and out-of-range values all throw, and the exception is caught
				// here and recorded as an error.
				hfrom = int.Parse(tbHouseFrom.Text).ToString();
			}
			catch
			{
				errors += " - Поле \"Номер дома от\" не является числом;" + System.Environment.NewLine;
			}
			//проверим конечный номер диапазона домов
			try
			{
				hto = int.Parse(tbHouseTo.Text).ToString();
			}
			catch
			{
				errors += " - Поле \"Номер дома до\" не является числом;" + System.Environment.NewLine;
			}
			//проверим корректность диапазона
			try
			{
				// The range is parsed again here, and the empty catch ignores parse failures
				// because the two blocks above already reported them.
				if(int.Parse(tbHouseTo.Text) < int.Parse(tbHouseFrom.Text))
				{
					errors += " - Номер дома \"От\" меньше номера дома \"До\";" + System.Environment.NewLine;
				}
			}
			catch { }
			//назначим избирательный участок для домов
			if(errors == string.Empty)
			{
				IXDARIA.Core.Forms.WaitForm.Show("Идет назначение избирательных участков. Пожалуйста подождите...");
				
				string err = string.Empty;
				
				try
				{
					
					// The label matching the checked radio button is saved in the list entry, so
					// the entry shows which houses were targeted.
					string strChecked = null;
					if (rbAll.Checked)
					{
						SetElection(streetId, election, hfrom, hto);
						strChecked = "все";
					}
					else if(rbEven.Checked)
					{
						SetElectionEven(streetId, election, hfrom, hto);
						strChecked = "четные";
					}
					else if (rbOdd.Checked)
					{
						SetElectionOdd(streetId, election, hfrom, hto);
						strChecked = "нечетные";
					}
					// The entry stores the selected indices of both combo boxes next to their
					// texts, so lbSet_DoubleClick can restore the selection by position. It is
					// added only if the update did not throw.
					this.lbSet.Items.Add(
						new SetElement(this.cboxTown.Text, this.cboxStreet.Text, this.cboxTown.SelectedIndex, this.cboxStreet.SelectedIndex,
							election, hfrom, hto,strChecked));
				}
				catch (Exception Ex)
				{
					err = Ex.Message;
				}

				// The wait form is closed on both the success and the error path, before any
				// message box appears, because the exception is caught above.
				IXDARIA.Core.Forms.WaitForm.Close();
				
				if(err != string.Empty)
				{
					MessageBox.Show("Во время назначения избирательных участков произошла ошибка:" + System.Environment.NewLine + err, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}
			}
			else
			{
				MessageBox.Show("Обнаружены следующие ошибки:" + System.Environment.NewLine + errors, "Ошбика", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}

        }
		/// <summary>
		/// Setting the town index raises LoadStreets, which reloads the streets before the stored
		/// street index is applied. The stored indices are list positions, so they point to the
		/// same items only while the lists are unchanged. The radio buttons are not restored.
		/// </summary>
		private void lbSet_DoubleClick(object sender, EventArgs e)
		{
			if (this.lbSet.Items.Count > 0 && this.lbSet.SelectedItem != null)
			{
				SetElement set = (SetElement)this.lbSet.SelectedItem;
				this.cboxTown.SelectedIndex = set.Town;
				this.cboxStreet.SelectedIndex = set.Street;
				this.tbElection.Text = set.election;
				this.tbHouseFrom.Text = set.hfrom;
				this.tbHouseTo.Text = set.hto;
			}
		}
		
		
		/// <summary>
		/// Unlike tbSet_Click, both bounds are optional here, and an empty bound leaves that side
		/// open. The town is used whenever no street is selected, whether or not the town has
		/// streets.
		/// </summary>
		private void tbDelete_Click(object sender, EventArgs e)
		{
			string errors = string.Empty;

			string streetId = string.Empty;
  
			string hfrom = string.Empty;
			string hto = string.Empty;
			string strTemp = string.Empty;
			//определим адресный объект
			if (this.cboxStreet.SelectedIndex != -1)
			{
				streetId = (this.cboxStreet.SelectedItem as AddrElement).ID;
			}
			else if (this.cboxTown.SelectedIndex != -1)
			{
				streetId = (this.cboxTown.SelectedItem as AddrElement).ID;
			}
			else
			{
				errors += " - Не выбрана улица или населенный пункт;" + Environment.NewLine;
			}
			//проверим начальный номер диапазона домов

			try
			{
				if (tbHouseFrom.Text.Trim() != string.Empty)
				{
					hfrom = int.Parse(tbHouseFrom.Text).ToString();
				}
				
			}
			catch
			{
				errors += " - Поле \"Номер дома от\" не является числом;" + Environment.NewLine;
			}
			//проверим конечный номер диапазона домов
			try
			{
				if (tbHouseTo.Text.Trim() != string.Empty)
				{
					hto = int.Parse(tbHouseTo.Text).ToString();									 
				}
								
			}
			catch
			{
				errors += " - Поле \"Номер дома до\" не является числом;" + Environment.NewLine;
			}
			//проверим корректность диапазона
			try
			{
				// The order check runs only when both bounds were given.
				if (hfrom != string.Empty && hto != string.Empty)
				{
					if (int.Parse(tbHouseTo.Text) < int.Parse(tbHouseFrom.Text))
					{
						errors += " - Номер дома \"От\" меньше номера дома \"До\";" + Environment.NewLine;
					}

				}
				
			}
			catch { }
			// Convert.ToString(null) returns an empty string, so the confirmation still shows when
			// no town is selected. Validation errors are reported only after the user answers Yes.
			var ssss = Convert.ToString(this.cboxTown.SelectedItem);
			if (this.cboxStreet.SelectedItem != null)
				ssss += ", " + this.cboxStreet.SelectedItem.ToString();
			DialogResult result = MessageBox.Show(this, "Удалить номера избирательного участка из лицевых счетов по адресу: " + ssss, "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
				{

				//назначим избирательный участок для домов
				if (errors == string.Empty)
				{
					IXDARIA.Core.Forms.WaitForm.Show("Идет назначение избирательных участков. Пожалуйста подождите...");

					string err = string.Empty;

					try
					{

						if (rbAll.Checked)
						{
							// Passing null adds no parity clause, so every house in the range is
							// cleared.
							DeleteElection(streetId, hfrom, hto, null);

						}
						else if (rbEven.Checked)
						{
							EvenOrOdd = "and mod((select num from strnum_to_int(a.house_number)), 2) = 0";
							DeleteElection(streetId, hfrom, hto, EvenOrOdd);
						}
						else if (rbOdd.Checked)
						{
							EvenOrOdd = "and mod((select num from strnum_to_int(a.house_number)), 2) = 1";
							DeleteElection(streetId, hfrom, hto, EvenOrOdd);
						}
						// OK is enabled only after the delete succeeds, unlike tbSet_Click, which
						// enables it before validation.
						this.btOK.Enabled = true;
					}


					catch (Exception Ex)
					{
						err = Ex.Message;
					}

					IXDARIA.Core.Forms.WaitForm.Close();

					if (err != string.Empty)
					{
						MessageBox.Show("Во время назначения избирательных участков произошла ошибка:" + Environment.NewLine + err, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return;
					}
				}
				else
				{
					MessageBox.Show("Обнаружены следующие ошибки:" + Environment.NewLine + errors, "Ошбика", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}
			}
			else
				{
					return;
				}
				
		}
	}
}
