/*
 * Exposes the restore of the file-storage database as an admin command listed under the
 * "Сервис/База данных" menu path. Running it hands the whole restore to
 * ElevatedOperations.RestoreStorageDb.
 */
using IXDARIA.Core.Kernel;
using System;
using System.Drawing;

namespace IXDARIA.Data.Settings
{
    [Command("IXDARIA.Admin.Db.StorageRestore")]
    public class cmdStorageRestore : ICommand
    {
        public void Execute()
        {
            // This command adds no confirmation or wait form of its own.
            ElevatedOperations.RestoreStorageDb();
        }

        public void Execute(object sender, EventArgs e)
        {
            // Menu and button events land here and ignore their arguments.
            Execute();
        }

        public string Hint
        {
            get 
            {
                return "Восстановление хранилища файлов";
            }
        }

        public Image Icon
        {
            get 
            {
                return null;
            }
        }

        public string Name
        {
            get 
            {
                return "IXDARIA.Admin.Db.StorageRestore";
            }
        }

        public string Title
        {
            get 
            {
                return "Восстановление хранилища файлов";
            }
        }

        public string MenuPath
        {
            get { return "Сервис/База данных"; }
        }
    }
}
