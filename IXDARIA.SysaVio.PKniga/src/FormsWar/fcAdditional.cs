/*
 * Hosts an editable panel of extra details for one person, placed inside a ComponentContainer. It
 * loads the judgements lookup list and the person's WAR_CARD row through table adapters that share
 * the Database connection and transaction. If the person has no card row yet, one is created and
 * saved. Database must be set before InitComponent, because the adapters are built from it.
 * UpdateComponent and SaveComponent keep rows in edit mode between calls and commit them before
 * each save.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
	[IXDARIA.Core.Forms.Component("PKniga.FormsWar.Additional", "Дополнительные сведения", "")]
	public partial class fcAdditional : System.Windows.Forms.Form, IXDARIA.Core.Forms.IFormComponent
	{
		private IXDARIA.Core.Database.FbDatabase _Database;
		public string ControllerPath
		{
			get
			{
				return "";
			}
		}
		public IXDARIA.Core.Database.FbDatabase Database
		{
			get
			{
				return this._Database;
			}
			set
			{
				this._Database = value;
			}
		}

		#region IComponent

		public void ShowComponent()
		{
			this.Location = this.ComponentContainer.ComponentLocation;
			this.Size = this.ComponentContainer.ComponentSize;
			this.Show();
			this.BringToFront();
		}

		public void SetParentControl(Control parent)
		{
			this.TopLevel = false;
			this.Parent = parent;
		}

		private ComponentContainer _ComponentContainer;
		public IXDARIA.Core.Forms.ComponentContainer ComponentContainer
		{
			get
			{
				return _ComponentContainer;
			}
			set
			{
				_ComponentContainer = value;
			}
		}

		public string ComponentName
		{
			get
			{
				return "PKniga.FormsWar.Additional";
			}
		}

		public string ComponentText
		{
			get
			{
				return "Дополнительные сведения";
			}
		}

		bool inited;
		/// <summary>
		/// Runs only once. Later calls return true without reloading anything.
		/// </summary>
		public bool InitComponent(params object[] Params)
		{
			if (inited == false)
			{
				CreateAdapters();
				LoadBooks();
				UpdateComponent(Params);
				inited = true;
			}
			return true;
		}

		void LoadBooks()
		{
			tbaBook.Fill(dst.BOOK_WAR_JUDGEMENTS);
		}

		private dstAdditionalTableAdapters.tbaBOOK_WAR_JUDGEMENTS tbaBook;
		private dstAdditionalTableAdapters.tbaWAR_CARD_ADDITIONAL tba;

		private void CreateAdapters()
		{
			tbaBook = new IXDARIA.SysaVio.PKniga.FormsWar.dstAdditionalTableAdapters.tbaBOOK_WAR_JUDGEMENTS();
			tba = new IXDARIA.SysaVio.PKniga.FormsWar.dstAdditionalTableAdapters.tbaWAR_CARD_ADDITIONAL();

			// The adapters and both book text boxes take the same connection and transaction, so
			// their reads and writes happen in one transaction.
			tbaBook.Connection = Database.Connection;
			tbaBook.Transaction = Database.Transaction;
			tba.Connection = Database.Connection;
			tba.Transaction = Database.Transaction;
			tbAwards.Connection = Database.Connection;
			tbAwards.Transaction = Database.Transaction;
			tbSigns.Connection = Database.Connection;
			tbSigns.Transaction = Database.Transaction;
		}

		private object personID;

		/// <summary>
		/// Saves pending edits for the previous person before switching to another. Params[1] must
		/// be a value whose ToString parses as an int; for example "42" loads the card for person
		/// 42. Any other value makes int.Parse throw. On the first call the table is still empty,
		/// so the save writes nothing.
		/// </summary>
		public bool UpdateComponent(params object[] Params)
		{
			this.EndEdit();
			SaveComponent();
			personID = Params[1];
			tba.Fill(dst.WAR_CARD, int.Parse(personID.ToString()));
			// Adds a card row when the person has none and stores it at once.
			if (dst.WAR_CARD.Rows.Count == 0)
			{
				WarManager.AddWarCardItem(dst.WAR_CARD, personID, Database);
				SaveComponent();
			}
			this.BeginEdit();
			return true;
		}

		/// <summary>
		/// Rows stay in edit state while the user works. EndEdit commits the proposed values so
		/// tba.Update can see them.
		/// </summary>
		private void BeginEdit()
		{
			foreach (DataRow r in dst.WAR_CARD.Rows)
				r.BeginEdit();
		}

		private void EndEdit()
		{
			foreach (DataRow r in dst.WAR_CARD.Rows)
				r.EndEdit();
		}

		/// <summary>
		/// Ignores its Params.
		/// </summary>
		public bool SaveComponent(params object[] Params)
		{
			EndEdit();
			tba.Update(dst.WAR_CARD);
			this.BeginEdit();
			return true;
		}

		public string CheckComponent(params object[] Params)
		{
			return string.Empty;
		}

		public string CheckAttentions(params object[] Params)
		{
			return string.Empty;
		}
		#endregion

		/// <summary>
		/// The tooltip is created after InitializeComponent so that tbForeignLangs already exists.
		/// </summary>
		public fcAdditional()
		{
			InitializeComponent();
            //
            // tbForeignLangs
            //
            var tt = new ToolTip();
            tt.ShowAlways = true;
            tt.AutoPopDelay = 5000;
            tt.InitialDelay = 100;
            tt.ReshowDelay = 500;
            tt.SetToolTip(this.tbForeignLangs, "Введите спикок иностранных языков. Например: английский, немецкий, испанский");
		}
	}

}
