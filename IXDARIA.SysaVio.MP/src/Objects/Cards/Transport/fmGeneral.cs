/*
 * Edits one transport record inside a card container. InitComponent loads the MP_TRANSPORT and
 * MP_GENERAL rows for an id, and the BOOK_CARS list for the mark tree combo, using the container's
 * connection and transaction. The designer binds the text boxes, check box and date picker to
 * those tables. InitComponent has to run before the form is first shown, because the Load handler
 * reads row 0 of MP_TRANSPORT to fill the farm labels. CheckComponent returns validation messages,
 * and SaveComponent writes both tables back through their adapters.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Transport
{
    [Component("Transport.Card.General", "Основные сведения", "")]
    public partial class fmGeneral : Form, IFormComponent
    {
		private FbDatabase _Database;
        /// <summary>
        /// Stops a second InitComponent call from refilling the tables and discarding unsaved
        /// edits.
        /// </summary>
        private bool _Inited;
        private ComponentContainer _ComponentContainer;

        /// <summary>
        /// Record id taken from Params[0] and cast to int for both Fill calls, so the caller must
        /// pass a boxed int.
        /// </summary>
        private object mid;

        public fmGeneral()
        {
            InitializeComponent();
        }

        public string ComponentName
        {
            get { return "Transport.Card.General"; }
        }

        public string ComponentText
        {
            get { return "Основные сведения"; }
        }

        public string ControllerPath
        {
            get { return string.Empty; }
        }

		public FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        public ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }

        /// <summary>
        /// The first call loads the data; later calls return true without touching the database.
        /// </summary>
        public bool InitComponent(params object[] Params)
        {
            if (!_Inited)
            {
                mid = Params[0];
                Database = ComponentContainer.Database;

                // Connection and transaction are assigned before Fill so the reads run inside the
                // container's transaction.
                taTransport.Connection = Database.Connection;
                taTransport.Transaction = Database.Transaction;
                taTransport.Fill(dataSet.MP_TRANSPORT, (int)mid);

                taGeneral.Connection = Database.Connection;
                taGeneral.Transaction = Database.Transaction;
                taGeneral.Fill(dataSet.MP_GENERAL, (int)mid);

                var ta = new DataSetTableAdapters.taCars{ Connection = Database.Connection, Transaction = Database.Transaction };
                ta.Fill(dataSet.BOOK_CARS);

                // Called only after BOOK_CARS is filled, because the combo's DataSource is that
                // table.
                cbMark.Fill(false, false);

                _Inited = true;
            }

            return true;
        }

        public bool SaveComponent(params object[] Params)
        {
            int i = 0;

            // SelectedNode is set here because its Tag becomes BOOK_CARS_ID in the loop below.
            cbMark.SelectedNode = cbMark.SelectNode();
            
            // Without a FarmID parameter, farm_id keeps the value it was loaded with, and
            // BOOK_CARS_ID and ISSUE_YEAR keep what their bound boxes wrote.
            if (ComponentContainer.Parameters["FarmID"] != null && ComponentContainer.Parameters["FarmID"] != DBNull.Value)
                foreach (DataSet.MP_TRANSPORTRow row in dataSet.MP_TRANSPORT)
                {
                    row["farm_id"] = ComponentContainer.Parameters["FarmID"];
                    row["BOOK_CARS_ID"] = cbMark.SelectedNode.Tag;

                    // For example, "1985" is stored as the year, while "" or "19a5" stores DBNull.
                    if (tbPrice.Text != "" && int.TryParse(tbPrice.Text, out i))
                    {
                        row["ISSUE_YEAR"] = tbPrice.Text;
                    }
                    else
                    {
                        row["ISSUE_YEAR"] = DBNull.Value;
                    }
                }

            // EndEdit commits pending edits from the bound controls so Update sees them as changed
            // rows.
            foreach (DataSet.MP_TRANSPORTRow row in dataSet.MP_TRANSPORT)
                row.EndEdit();
            taTransport.UpdateTransactions();
            taTransport.Update(dataSet.MP_TRANSPORT);

            foreach (DataSet.MP_GENERALRow row in dataSet.MP_GENERAL)
                row.EndEdit();
            taGeneral.UpdateTransactions();
            taGeneral.Update(dataSet.MP_GENERAL);

            return true;
        }

        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }

        /// <summary>
        /// Returns an empty string when the input is valid. Otherwise each problem adds a line
        /// starting with " - ". For example, an empty mark with year "abc" yields both messages.
        /// </summary>
        public string CheckComponent(params object[] Params)
        {
            int nYear = 0;
            string res = string.Empty;
            
            if (cbMark.Text == string.Empty)
                res += " - Укажите тип транспортного средства\r\n";

            if (tbPrice.Text != ""  && !int.TryParse(tbPrice.Text, out nYear))
            {
                res += " - Введите год выпуска транспортного средства, либо оставьте поле пустым";
            }
            return res;
        }

        public void ShowComponent()
        {
            // Position and size come from the container, so every component fills the same area.
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;

            Show();
            BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // TopLevel must be false before Parent is set, because WinForms refuses to place a
            // top-level form inside another control.
            TopLevel = false;
            Parent = parent;
        }

        private void fmGeneral_Load(object sender, EventArgs e)
        {
            GetPKnigaLink();
        }

        /// <summary>
        /// Clamps a numeric year into the range 1900 to the current year. For example, "1850"
        /// becomes "1900", and "2999" becomes the current year. Empty or non-numeric text is left
        /// unchanged for CheckComponent to report.
        /// </summary>
        private void tbPrice_Leave(object sender, EventArgs e)
        {
            if (string.Empty.Equals(tbPrice.Text))
                return;

            int num = 0;
            if (!int.TryParse(tbPrice.Text, out num))
                return;

            if (num < 1900)
                tbPrice.Text = "1900";

            int year = DateTime.Today.Year;
            if (num > year)
                tbPrice.Text = year.ToString();
        }

        /// <summary>
        /// Looks up the farm linked by farm_id on the first transport row. Column 2 is the address
        /// text and column 3 is an account-number-and-person line. Coalesce turns missing parts
        /// into empty strings.
        /// </summary>
        public void GetPKnigaLink()
        {
            if (dataSet.MP_TRANSPORT.Rows[0]["farm_id"] != DBNull.Value)
            {
                FbCommand command = new FbCommand(
                                                    @"select
                                                      pg.id,
                                                      pg.address_id,
                                                      (select text from get_address_text(pg.address_id,1)) as addr,
                                                      ('№ЛС:'||coalesce(pg.account_number,'')||', записан первым: '||coalesce(pp.surname,'')||' '||coalesce(pp.name,'')||' '||coalesce(pp.patronymic,'')) as info
                                                  from
                                                      pkniga_farms pg
                                                        left join persons pp on (pp.farm_id = pg.id and pp.relation_id = 0)
                                                  where
                                                      pg.id = @farm_id"
				                                ,Database.Connection, Database.Transaction);
                command.Parameters.AddWithValue("@farm_id", dataSet.MP_TRANSPORT.Rows[0]["farm_id"]);
                FbDataReader reader = command.ExecuteReader();

                reader.Read();
                // If no farm matches the id, the labels keep their current text.
                if (reader.HasRows)
                {
                    lblFarmAddr.Text = reader.GetString(2);
                    lblFarm.Text = reader.GetString(3);
                }

                command.Dispose();
            }
            else
            {
                // Without a farm link, both labels are reset to the designer's default text.
                lblFarmAddr.Text = "Нет связи...";
                lblFarm.Text = "Нет связи...";
            }
        }
    }
}
