/*
 * Embeds as a child panel that edits four rate coefficients of one building record in the
 * MP_BUILDINGS table, keyed by GID. The container must be set first: InitComponent takes the
 * database from it and the record key from its first parameter, then fills the four numeric boxes
 * from one SELECT. CheckComponent builds the validation messages, and SaveComponent writes the box
 * texts back with an UPDATE on the same key. SetParentControl and ShowComponent place the form
 * inside the host control.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings
{
    [Component("Buildings.Card.Calc", "", "")]
    public partial class fmArend : Form, IFormComponent
    {
        private FbDatabase _Database;
        /// <summary>
        /// Once true, later InitComponent calls skip the reload, so values the user has edited stay
        /// on screen.
        /// </summary>
        private bool _Inited;
        private ComponentContainer _ComponentContainer;
        /// <summary>
        /// Record key from InitComponent's first parameter, used as GID in both the SELECT and the
        /// UPDATE.
        /// </summary>
        private object mid;

        public fmArend()
        {
            InitializeComponent();

        }

        #region IFormComponent Members

        public string ComponentName
        {
            get { return "Buildings.Card.Calc"; }
        }

        public string ComponentText
        {
            get { return "Шайтанама, бешельмэ"; }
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
            get { return _ComponentContainer;  }
            set { _ComponentContainer = value; }
        }

        public bool InitComponent(params object[] Params)
        {
            // Params must hold at least one item, and ComponentContainer must already be assigned.
            if (!_Inited)
            {
                mid = Params[0];

                this.Database = ComponentContainer.Database;

                // The array order matches the SELECT column order (wall, base rate, zone,
                // activity), because dt[i] is read by position.
                Control[] Controls = new Control[] { tbWall, tbArend, tbZone, tbActivity };

                FbDataReader dt = this.Database.ExecuteSQL("SELECT COEF_WALL_TYPE, COEF_BASE_RATE, COEF_ZONE, COEF_ACTIVITY FROM MP_BUILDINGS WHERE GID = {0}", mid);
                
                float t = 0;
                
                if (dt.Read())
                {
                    // Only the first row is read. Any value that does not parse as a float, such
                    // as the empty text of a NULL column, becomes "1". If no row matches, the
                    // boxes keep their current text.
                    for (int i = 0; i <= 3; i++)
                    {
                        Controls[i].Text = dt[i].ToString();

                        if (!float.TryParse(Controls[i].Text, out t))
                        {
                            Controls[i].Text = "1";
                        }
                    }
                }

                dt.Close();
                _Inited = true;
            }
            return true;
        }

        /// <summary>
        /// Relies on mid having been set by InitComponent. Each box text is converted by
        /// ToSqlNumber before it is formatted into the statement.
        /// </summary>
        public bool SaveComponent(params object[] Params)
        {
            Database.ExecuteSQLNonQuery(@"
        UPDATE MP_BUILDINGS
        SET COEF_WALL_TYPE = {0}, COEF_BASE_RATE = {1}, COEF_ZONE = {2}, COEF_ACTIVITY = {3}
        WHERE (GID = {4})
      ", ToSqlNumber(tbWall.Text), ToSqlNumber(tbArend.Text), ToSqlNumber(tbZone.Text), ToSqlNumber(tbActivity.Text), mid);
        
        return true;
        }

        private static string ToSqlNumber(string text)
        {
            // Commas become dots before parsing with the invariant culture, so "12,5" parses as
            // 12.5 and returns "12.5". Empty or non-numeric text makes decimal.Parse throw, so the
            // update is not executed.
            decimal value = decimal.Parse(text.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture);
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }

        /// <summary>
        /// Returns an empty string when every check passes; otherwise each problem adds one line.
        /// </summary>
        public string CheckComponent(params object[] Params)
        {
            StringBuilder sb = new StringBuilder();
            // Any value below this tiny threshold, including zero and negatives, is treated as
            // zero. For example, "0" parses to 0, which is less than delta, so a line is added.
            float delta = 0.0000000001f;
            float t = 0;

            // Empty text produces both this message and a later parse-failure message for the same
            // box.
            if (string.IsNullOrEmpty(this.tbArend.Text)) sb.AppendLine(" - Не задана базовая ставка годовой арендной платы");
            if (string.IsNullOrEmpty(this.tbWall.Text)) sb.AppendLine(" - Не задан коэффициент типа строительного материала стен");
            if (string.IsNullOrEmpty(this.tbZone.Text)) sb.AppendLine(" - Не задан коэффициент территориальной зоны");
            if (string.IsNullOrEmpty(this.tbActivity.Text)) sb.AppendLine(" - Не задан коэффициент вида деятельности");
            
            
            if (float.TryParse(this.tbArend.Text, out t))
            {
                if (t < delta) sb.AppendLine(" - Базовая ставка годовой арендной платы не может быть нулевой");
            }
            else
            {
                sb.AppendLine(" - Базовая ставка годовой арендной платы задана не верно");
            }

            if (float.TryParse(this.tbWall.Text, out t))
            {
                if (t < delta) sb.AppendLine(" - Коэффициент типа строительного материала стен не может быть нулевым");
            }
            else
            {
                sb.AppendLine(" - Коэффициент типа строительного материала стен задан не верно");
            }

            if (float.TryParse(this.tbZone.Text, out t))
            {
                if (t < delta) sb.AppendLine(" - Коэффициент территориальной зоны задан не верно");
            }
            else
            {
                sb.AppendLine(" - Коэффициент территориальной зоны не задан не верно");
            }

            if (float.TryParse(this.tbActivity.Text, out t))
            {
                if (t < delta) sb.AppendLine(" - Коэффициент вида деятельности не может быть нулевым");
            }
            else
            {
                sb.AppendLine(" - Коэффициент вида деятельности не может быть нулевым");
            }

           
            return sb.ToString();
         }

        public void ShowComponent()
        {
            // Position and size come from the container each time the panel is shown.
            Location = ComponentContainer.ComponentLocation;
            Size = ComponentContainer.ComponentSize;
            Show();
            BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // A Form must stop being top-level before it can take a parent control.
            TopLevel = false;
            Parent = parent;
        }

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        #endregion
    }
}
