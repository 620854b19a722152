/*
 * Change card that adds a wear record for a building. It preloads the current percent, state and
 * cost from MP_GET_WEAR_INFO, then inserts a new MP_WEAR row dated by the operation's begin date.
 * Unlike the other change cards here, it does not archive.
 */
using System.Data;
using System.Windows.Forms;
using IXDARIA.SysaVio.MP.Objects.Cards.Buildings;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards
{
    /// <summary>
    /// Новая запись об износе объекта на дату операции (MP_WEAR хранит историю сама)
    /// </summary>
    public class NewWearCard : AbstractChangeCard
    {
        private readonly NumericUpDown nudPercent = new NumericUpDown { Maximum = 100 };
        private readonly ComboBox cboxState = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox tbCost = new TextBox();

        public NewWearCard()
        {
            Archiving = false;
            AddField("Процент износа:", nudPercent);
            AddField("Состояние:", cboxState);
            AddField("Стоимость:", tbCost);
            // The ID and TITLE columns are added before fmEditWear.FillStateTypes is given the
            // table; the combo shows TITLE and keeps ID as its value.
            DataTable states = new DataTable();
            states.Columns.Add("ID", typeof(int));
            states.Columns.Add("TITLE", typeof(string));
            fmEditWear.FillStateTypes(states);
            cboxState.DataSource = states;
            cboxState.DisplayMember = "TITLE";
            cboxState.ValueMember = "ID";
        }

        public override void Load()
        {
            using (var reader = Database.ExecuteSQL("SELECT \"PERCENT\", STATE, COST FROM MP_GET_WEAR_INFO({0})", GID))
            {
                if (reader.Read())
                {
                    // The NumericUpDown holds 0 to 100, so the stored percent must fall in that
                    // range; NULL fields leave the controls as they are.
                    if (!reader.IsDBNull(0)) nudPercent.Value = System.Convert.ToDecimal(reader[0]);
                    if (!reader.IsDBNull(1)) cboxState.SelectedValue = System.Convert.ToInt32(reader[1]);
                    tbCost.Text = reader[2].ToString();
                }
            }
        }

        public override string Check()
        {
            return CheckNumber(tbCost.Text, "Стоимость");
        }

        public override void Save()
        {
            // WEAR_DATE comes from the operation that OID points to, and the whole-number percent
            // is cast to int.
            Database.Execute(@"INSERT INTO MP_WEAR (GID, WEAR_DATE, ""PERCENT"", STATE, COST)
                VALUES (@gid, (SELECT o.BEGIN_DATE FROM MP_OPERATION o WHERE o.ID = @oid), @percent, @state, @cost)",
                new { gid = GID, oid = OID, percent = (int)nudPercent.Value, state = cboxState.SelectedValue, cost = ToNumber(tbCost.Text) });
        }
    }
}
