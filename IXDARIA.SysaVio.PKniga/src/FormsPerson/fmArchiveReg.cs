/*
 * Shows a person's archived registration records of one type in a read-only grid and lets the user
 * delete, edit or restore a record. InitData must run before the other methods, because it creates
 * the table adapter on the dialog's shared connection and transaction, which LoadData, SaveData
 * and Restore then use. Deletions and edits change only the bound dataset until SaveData pushes
 * them through the adapter. Restore saves first, then, in the same transaction, deletes the
 * person's current registration and marks the chosen archive row as current.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Forms;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.SysaVio.PKniga.FormsPerson.dstArchiveTableAdapters;

namespace IXDARIA.SysaVio.PKniga.FormsPerson
{
	public partial class fmArchiveReg : DataEditorDialog
	{
		private int personId;
		private PersonRegistrationType regType;
		private tbaVW_PERSON_REGISTRATION_ARCHIVE tba;

		public fmArchiveReg(object personId, PersonRegistrationType regType, string personName)
		{
			InitializeComponent();
			// The id arrives as an object and is parsed from its text, so any value whose string
			// form is not an integer throws here.
			this.personId = int.Parse(personId.ToString());
			this.regType = regType;
			 header.Text+=" "+ personName;
		}

		protected override bool InitData(params object[] Params)
		{
			tba = new tbaVW_PERSON_REGISTRATION_ARCHIVE();
			tba.Connection = Database.Connection;
			tba.Transaction = Database.Transaction;
			LoadData();			
			return true;
		}

		private void LoadData()
		{
			tba.Fill(dst.VW_PERSON_REGISTRATION_ARCHIVE, personId, (int)regType);

		}

		protected override void SaveData()
		{
			tba.Update(dst.VW_PERSON_REGISTRATION_ARCHIVE);
			base.SaveData();
		}

		public override bool WarningFlag()
		{
			return true;
		}

		public override string CheckData()
		{
			var hasNullFallDate = false;
			foreach (DataGridViewRow item in dgv.Rows)
			{
				// A row fails the check when its fall-date cell renders as empty text; one such
				// row is enough for CheckData to return this message instead of the base result.
				if (item.Cells["dATEFALLDataGridViewTextBoxColumn"].Value.ToString().IsNullOrEmpty())
				{
					hasNullFallDate = true;
				}
			}

			if (hasNullFallDate)
			{
         return "Одна из регистрационных записей не имеет даты выбытия";
			}
			return base.CheckData();

		}

		private void Delete(object sender, EventArgs e)
		{
			if (bs.Count == 0) return;

			var addressId = (int)((DataRowView)bs.Current).Row["ADDRESS_ID"];
			var sql = String.Format("select res, account from CheckMoveRegMatch({0}, {1})", addressId, personId);
			int res = 0;
			string account = String.Empty;
			FbDataReader dr = Database.ExecuteSQL(sql);
			// If the function returns several rows, the last row's values win; with no rows, res
			// stays 0 and only the plain delete confirmation below is shown.
			while (dr.Read())
			{
				res = dr.GetInt32(0);
				account = dr.GetString(1);
			}
			dr.Close();

			if (res == 1)
			{
				if (MessageBox.Show(String.Format("Данный житель перемещен из ЛС №{0}. С удалением данной рег. записи возникнут ошибки в справках. Откорректируйте данное перемещение или согласитесь с наличием ошибки.", account),"Внимание",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel) return;
			}

			if (MessageBox.Show("Удалить запись из архива?", "Удаление",
				MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				// This removes the row from the dataset only; the database delete happens when
				// SaveData calls tba.Update.
				bs.RemoveCurrent();

			}		
		}

		private void Edit(object sender, EventArgs e)
		{
			if (bs.Count == 0 || bs.Current == null) return;
			
			using (fmArchiveRegEdit form = new fmArchiveRegEdit(((DataRowView)bs.Current).Row, this.regType))
			{
				form.Database = this.Database;
				// The edit form receives a reference to the bound DataRow, not a copy.
				form.Run(((DataRowView)bs.Current).Row);
			}
		}

		private void EditByDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// The clicked cell is ignored; the row edited is whichever row is current in the
			// binding source.
			Edit(sender, EventArgs.Empty);
		}

		private void Restore(object sender, EventArgs e)
		{
			if (bs.Count == 0 || bs.Current == null) return;
			if (MessageBox.Show(string.Format("Вернуть из архива выбранную запись?\r\nВнимание!!! Текущие данные о регистрации будут заменены данными из архива!"),
				"Восстановление из архива", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				
				// Pending grid deletions and edits are written before the current registration is
				// replaced, and LoadData afterwards reloads the archive from the database.
				SaveData();
				Database.Connection.Execute(DeleteCurrentRegistrationSql, new { personId = personId }, Database.Transaction);
				Database.Connection.Execute(UpdateRegistrationToCurrentSql, new { Id = ((DataRowView)bs.Current).Row["ID"] }, Database.Transaction);
				LoadData();
			}
		}

		private string DeleteCurrentRegistrationSql
		{
			get
			{
				// Any type other than Residence uses the temporary registrations table, here and
				// in UpdateRegistrationToCurrentSql.
				switch (regType)
				{
					case PersonRegistrationType.Residence: {
							return @"delete from person_registration where person_id = @personId and archived = 0";
						}
					default: {
							return @"delete from person_temp_registrations where person_id = @personId and archived = 0";
						}
				}
			}
		}

		private string UpdateRegistrationToCurrentSql
		{
			get
			{
				switch (regType)
				{
					case PersonRegistrationType.Residence:
						{
							return "update person_registration set archived = 0 where id = @id";
						}
					default:
						{
							return "update person_temp_registrations set archived = 0 where id = @id";
						}
				}
			}
		}
	}

}
