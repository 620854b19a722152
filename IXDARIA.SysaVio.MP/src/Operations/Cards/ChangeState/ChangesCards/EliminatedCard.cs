/*
 * Change card that sets an object's ELIMINATED flag to the value fixed when the card is built.
 */
namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards
{
    /// <summary>
    /// Выбытие (1) или возврат (0) объекта: MP_GENERAL.ELIMINATED
    /// </summary>
    public class EliminatedCard : AbstractChangeCard
    {
        private readonly int _eliminated;
        private readonly System.Windows.Forms.Label lblState = new System.Windows.Forms.Label { AutoSize = true };

        public EliminatedCard(int eliminated)
        {
            _eliminated = eliminated;
            Archiving = true;
            AddField("Состояние объекта после операции:", lblState);
        }

        public override void Load()
        {
            // Any value other than 1 shows as active.
            lblState.Text = _eliminated == 1 ? "выбыл" : "действующий";
        }

        public override void Save()
        {
            // Writes the constructor value, since nothing on the card is editable.
            Database.Execute("UPDATE MP_GENERAL SET ELIMINATED = @value WHERE ID = @gid", new { value = _eliminated, gid = GID });
        }
    }
}
