/*
 * Lets the user choose the locality whose ID is stored as the IXDARIA.DATABASE.ID setting. It
 * opens one Firebird connection and transaction and keeps them open for the whole modal dialog.
 * RunFirst and Run both pick the dialog's filter, either the settlement code or the region, then
 * commit and close afterwards. The dialog's write is therefore committed with that transaction.
 * RunFirst skips the dialog when the setting already exists, while Run first checks the connection
 * and the license and reports failures in message boxes.
 */
using System;
using IXDARIA.Data;
using System.Windows.Forms;
using System.Management;
using IXDARIA.Core.Database;

namespace IXDARIA.Data.SettingsConverter
{
    public static class UniqueIndexCheck
    {
		/// <summary>
		/// Opens the dialog only when no IXDARIA.DATABASE.ID value is stored yet, whereas Run
		/// always opens it.
		/// </summary>
		public static void RunFirst()
		{
			FbDatabase db = new FbDatabase(AppData.Settings.Database.GetConnectionString());
			db.Open();
			db.BeginTransaction();
			object o = db.ExecuteSQLScalar("SELECT COUNT(s.VAL) FROM APP_SETTINGS s WHERE s.ID = 'IXDARIA.DATABASE.ID'");
			// The cast expects COUNT to come back as a boxed int. A count above zero means the
			// setting row already exists, so the transaction is committed and the connection
			// released without showing the dialog.
			if ((int)o > 0)
			{
				db.Commit();
				db.Close();
				db.Dispose();
				return;
			}
			// A settlement code that is null, DBNull or empty falls back to the region number. The
			// boolean tells the dialog which argument of the address-node listing to fill.
			if (!NullOrEmpty(Licensing.Settlement))
				fmUniqueIndexSelect.Show(Licensing.Settlement, true, db);
			else
				fmUniqueIndexSelect.Show(Licensing.Region.ToString(), false, db);

			db.Commit();
			db.Close();
			db.Dispose();
		}

        public static void Run()
        {
            FbDatabase db = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            // Only the open is guarded, so a failure shows the message and returns before any
            // transaction starts.
            try
            {
                db.Open();
            }
            catch
            {
                MessageBox.Show("Ошибка подключения к базе данных. Перед изменением идентификатора необходимо указать настройки базы данных.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            db.BeginTransaction();
            if (!Licensing.LicenseExists)
            {
                MessageBox.Show("Файл лицензии не найден. Перед изменением идентификатора необходимо указать файл лицензии.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!NullOrEmpty(Licensing.Settlement))
                fmUniqueIndexSelect.Show(Licensing.Settlement, true, db);
            else
                fmUniqueIndexSelect.Show(Licensing.Region.ToString(), false, db);

            db.Commit();
            db.Close();
            db.Dispose();
        }

        /// <summary>
        /// Treats null, DBNull.Value and the empty string as missing, while a blank string or any
        /// other value counts as present.
        /// </summary>
        static bool NullOrEmpty(object o){
			if (o == null)
				return true;
			if (DBNull.Value.Equals(o))
				return true;
			return (string.Empty.Equals(o));
		}
    }
}
