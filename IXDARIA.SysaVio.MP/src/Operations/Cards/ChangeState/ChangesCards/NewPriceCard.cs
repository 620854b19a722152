/*
 * Change card that shows, checks and rewrites an object's balance cost.
 */
using System.Windows.Forms;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards
{
    /// <summary>
    /// Новая балансовая стоимость объекта (MP_GENERAL.BALANCE_COST)
    /// </summary>
    public class NewPriceCard : AbstractChangeCard
    {
        private readonly TextBox tbCost = new TextBox();

        public NewPriceCard()
        {
            Archiving = true;
            AddField("Балансовая стоимость:", tbCost);
        }

        public override void Load()
        {
            // A null from the query shows as an empty box, and a DBNull value also prints as
            // empty.
            tbCost.Text = (Database.ExecuteSQLScalar("SELECT BALANCE_COST FROM MP_GENERAL WHERE ID = {0}", GID) ?? string.Empty).ToString();
        }

        public override string Check()
        {
            return CheckNumber(tbCost.Text, "Балансовая стоимость");
        }

        public override void Save()
        {
            // An empty box stores NULL, while "1500,75" is saved as 1500.75.
            Database.Execute("UPDATE MP_GENERAL SET BALANCE_COST = @cost WHERE ID = @gid", new { cost = ToNumber(tbCost.Text), gid = GID });
        }
    }
}
