/*
 * Edits one medical certification row for a person. InitData binds the table adapter to the host's
 * connection and transaction. For a new record it adds a row with a generated id; otherwise it
 * loads the row by id and opens it for editing. A delete is confirmed and the row is marked
 * deleted; otherwise the two lookup tables behind the combo boxes are filled. SaveData ends the
 * edits and writes the table back through the same adapter.
 */
using System.Data;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.PKniga.FormsWar
{
	/// <summary>
	/// Справичник "Воинский Учет"
	/// </summary>
	public partial class fmEditMedical : IXDARIA.Core.Forms.DataEditorDialog
	{
		object id;
		object PersonID;
		IXDARIA.Core.EditFlag Edit;
		IXDARIA.SysaVio.PKniga.FormsWar.dstMedicalTableAdapters.tbaWAR_MEDICAL_CERTIFICATION tba;

		#region Собственные методы.
		/// <summary>
		/// Конструктор
		/// </summary>
		public fmEditMedical()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация данных
		/// </summary>
		protected override bool InitData( params object[] Params)
		{

			// The adapter is kept in a field because SaveData reuses it, and it shares the
			// dialog's transaction.
			tba = new IXDARIA.SysaVio.PKniga.FormsWar.dstMedicalTableAdapters.tbaWAR_MEDICAL_CERTIFICATION();
			tba.Connection = this.Database.Connection;
			tba.Transaction = this.Database.Transaction;
			//----
			if (Params.Length < 3)
				return false;
			// Params holds the record id, the person id and an EditFlag, in that order; with fewer
			// than three, InitData returns false before any row is touched.
			id = Params[0];
			PersonID = Params[1];
			Edit = (IXDARIA.Core.EditFlag)Params[2];
			//-------------
			if (Edit == IXDARIA.Core.EditFlag.Add)
			{
				DataRow dr = dst.WAR_MEDICAL_CERTIFICATION.Rows.Add();
				dr["id"] = this.Database.GenID("GEN_WAR_MEDICAL_ID");
				dr["person_id"] = PersonID;
			}
			else
			{
				// The id's text must parse as an int, or int.Parse throws.
				tba.Fill(dst.WAR_MEDICAL_CERTIFICATION, int.Parse(id.ToString()));
				//----
				foreach (DataRow dr in dst.WAR_MEDICAL_CERTIFICATION.Rows)
					dr.BeginEdit();
			}
			//----
			if (Edit == IXDARIA.Core.EditFlag.Delete)
			{
				if (MessageBox.Show("Удалить запись", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
					return false;
				//----
				this.dst.WAR_MEDICAL_CERTIFICATION.Rows[0].Delete();
				// A delete returns true without showing the form or loading the lookup tables.
				this.ShowForm = false;
				return true;
			}

			IXDARIA.Core.Forms.WaitForm.Show("Загрузка данных...");
			// tbaVW_BOOK_WAR_VKRS
			var tbaComissions = new dstGeneralTableAdapters.tbaVW_BOOK_WAR_VKRS() { Connection = Database.Connection, Transaction = Database.Transaction };
			tbaComissions.Fill(dstGeneral1.VW_BOOK_WAR_VKRS);
			tbaComissions.Dispose();

			// tbaBOOK_WAR_VALIDITY
			var tbaValidity = new dstGeneralTableAdapters.tbaBOOK_WAR_VALIDITY() { Connection = Database.Connection, Transaction = Database.Transaction };
			tbaValidity.Fill(dstGeneral1.BOOK_WAR_VALIDITY);
			tbaValidity.Dispose();

			IXDARIA.Core.Forms.WaitForm.Close();


			return base.InitData(Params);
		}
		/// <summary>
		/// Сохранение данных
		/// </summary>
		protected override void SaveData()
		{
			// EndEdit closes the edits that InitData opened, so Update sees the bound changes.
			foreach (DataRow dr in dst.WAR_MEDICAL_CERTIFICATION.Rows)
				dr.EndEdit();

			tba.Update(dst.WAR_MEDICAL_CERTIFICATION);
			base.SaveData();
		}

		/// <summary>
		/// Проверяем введенные данные
		/// </summary>
		public override string CheckData()
		{
			return base.CheckData();
		}

		#endregion

	}
}
