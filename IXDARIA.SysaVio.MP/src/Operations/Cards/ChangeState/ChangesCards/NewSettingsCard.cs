/*
 * Change card that loads a building's total and living area into text boxes, validates both as
 * numbers and writes them back.
 */
using System.Windows.Forms;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards
{
    /// <summary>
    /// Новые характеристики здания: общая и жилая площадь (MP_BUILDINGS)
    /// </summary>
    public class NewSettingsCard : AbstractChangeCard
    {
        private readonly TextBox tbSquare = new TextBox();
        private readonly TextBox tbLivingSquare = new TextBox();

        public NewSettingsCard()
        {
            Archiving = true;
            AddField("Общая площадь, кв.м:", tbSquare);
            AddField("Жилая площадь, кв.м:", tbLivingSquare);
        }

        public override void Load()
        {
            // With no building row for GID the boxes keep their current text; NULL columns show as
            // empty.
            using (var reader = Database.ExecuteSQL("SELECT SQUARE, LIVING_SQUARE FROM MP_BUILDINGS WHERE GID = {0}", GID))
            {
                if (reader.Read())
                {
                    tbSquare.Text = reader[0].ToString();
                    tbLivingSquare.Text = reader[1].ToString();
                }
            }
        }

        public override string Check()
        {
            // Both messages are concatenated, so one or two error lines come back.
            return CheckNumber(tbSquare.Text, "Общая площадь") + CheckNumber(tbLivingSquare.Text, "Жилая площадь");
        }

        public override void Save()
        {
            // Blank boxes become NULL, so an empty living area clears LIVING_SQUARE.
            Database.Execute("UPDATE MP_BUILDINGS SET SQUARE = @square, LIVING_SQUARE = @living WHERE GID = @gid",
                new { square = ToNumber(tbSquare.Text), living = ToNumber(tbLivingSquare.Text), gid = GID });
        }
    }
}
