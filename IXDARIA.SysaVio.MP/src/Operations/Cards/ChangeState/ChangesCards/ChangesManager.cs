/*
 * Keeps a set of WinForms change cards keyed by change-type code, all placed in one container
 * control, and shows the one matching the current key. Init checks that OperationId, Database and
 * Container are set, reads the operation's GID, then builds and hides the cards. Setting Key hides
 * every card and shows either the matching card or DefaultCard. ArchiveOldData records an archive
 * row id in ArchId, and SaveCurrentCard deletes that row when the current card does not archive.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards
{
    public class ChangesManager : DictionaryBase
    {
        /// <summary>
        /// Archive row id from ArchiveOldData; -1 means no row to delete.
        /// </summary>
        public int ArchId = -1;
        private string _key;
        public string normalkey;

        public ChangesManager()
        {
            OperationId = -1;
        }

        public int GID { get; private set; }

        public Control Container { get; set; }

        public AbstractChangeCard DefaultCard { get; set; }

        public FbDatabase Database { get; set; }

        public int OperationId { get; set; }

        public EditFlag EditFlag { get; set; }

        public bool IsCurrentArchiving
        {
            // True also when no card matches the key, so a missing card is treated as archiving.
            get { return !IsCurrentExists() || this[_key].Archiving; }
        }

        public string Key
        {
            get { return _key; }
            set
            {
                _key = value;
                HideCards();
                if (Contains(_key))
                {
                    ShowCard();
                    return;
                }
                ShowDefaultCard();
            }
        }

        public AbstractChangeCard this[string key]
        {
            get { return (AbstractChangeCard) Dictionary[key]; }
            set { Dictionary[key] = value; }
        }

        public ICollection Keys
        {
            get { return Dictionary.Keys; }
        }

        public ICollection Values
        {
            get { return Dictionary.Values; }
        }

        public void Init()
        {
            // GID must be read before CreateCards, because Add copies it into each card.
            ThrowExceptions();
            GID = GetGeneralId();
            CreateCards();
            HideCards();
        }

        private int GetGeneralId()
        {
            var o = Database.ExecuteSQLScalar("SELECT o.GID FROM MP_OPERATION o WHERE o.ID = " + OperationId);
            if (o == null) return -1;
            // Returns -1 for both a null result and a database NULL.
            return DBNull.Value.Equals(o) ? -1 : int.Parse(o.ToString());
        }

        private void CreateCards()
        {
            Add("103", new NewTypeCard());
            Add("202", new NewTypeCard());
            Add("301", new NewSettingsCard());
            Add("302", new NewSettingsCard());
            Add("303", new NewWearCard());
            Add("304", new NewWearCard());
            Add("305", new NewPriceCard());
            Add("307", new ValueCard());
            AbstractChangeCard card = new EliminatedCard(1);
            Add("101", card);
            Add("102", card);
            Add("104", card);
            Add("105", card);
            Add("106", card);
            Add("107", card);
            Add("108", card);
            card = new EliminatedCard(0);
            Add("201", card);
            Add("203", card);
            Add("204", card);
        }

        private void ThrowExceptions()
        {
            // DefaultCard is optional and is not checked here.
            if (OperationId == -1) throw new ArgumentException("The value must be set", "OperationId");
            if (Database == null) throw new ArgumentException("The value must be set", "Database");
            if (Container == null) throw new ArgumentException("The value must be set", "Container");
        }

        private void ShowDefaultCard()
        {
            if (DefaultCard == null) return;
            DefaultCard.Load();
            DefaultCard.Show();
        }

        private void ShowCard()
        {
            this[_key].Load();
            this[_key].Show();
        }

        private void HideCards()
        {
            if (DefaultCard != null) DefaultCard.Hide();
            // A card stored under several keys is hidden once per key.
            foreach (AbstractChangeCard card in Values) card.Hide();
        }

        public void SaveCurrentCard()
        {
            if (IsCurrentExists())
            {
                this[_key].Save();
                // The card is saved first, then the archive row from ArchiveOldData is removed if
                // the card does not archive.
                if (!IsCurrentArchiving)
                    DeleteArchive();
            }
        }

        private void DeleteArchive()
        {
            if (ArchId == -1) return;
            Database.ExecuteSQLNonQuery("DELETE FROM MP_ARCHIVE WHERE ID = " + ArchId);
        }

        public string CheckCurrentCard()
        {
            // Returns an empty string when no card matches the key.
            return IsCurrentExists() ? this[_key].Check() : string.Empty;
        }

        private bool IsCurrentExists()
        {
            return string.IsNullOrEmpty(_key) ? false : Contains(_key);
        }

        public void ArchiveOldData()
        {
            if (IsCurrentArchiving)
            {
                try
                {
                    // Reset before the query, so a failed query leaves -1 and DeleteArchive does
                    // nothing.
                    ArchId = -1;
                    var strs = Database.ExecuteSQLScalar(string.Format("SELECT ID FROM MP_DATA_ARCHIVING({0})",
                        OperationId));
                    if (strs != null)
                        int.TryParse(strs.ToString(), out ArchId);
                }
                catch
                {
                    MessageBox.Show("Ошибка при добавлении данных в архив.", "Архив", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
            }
        }

        public void Add(string key, AbstractChangeCard value)
        {
            value.Database = Database;
            value.OID = OperationId;
            value.GID = GID;
            value.ChangeType = key;
            value.EditFlag = EditFlag;
            // The control is added before the dictionary entry, so a duplicate key throws from
            // Hashtable after the control is already in the container.
            Container.Controls.Add(value);
            Dictionary.Add(key, value);
        }

        public bool Contains(string key)
        {
            return Dictionary.Contains(key);
        }

        public void Remove(string key)
        {
            // Removes the control from the container as well as the map.
            Container.Controls.Remove(this[key]);
            Dictionary.Remove(key);
        }

        internal void SetEnabled(bool enableFlag)
        {
            if (DefaultCard != null) DefaultCard.Enabled = enableFlag;
            // A DefaultCard, when set, is switched along with the cards in the map.
            foreach (AbstractChangeCard card in Values) card.Enabled = enableFlag;
        }
    }
}
