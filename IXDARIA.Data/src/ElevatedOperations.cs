/*
 * Holds the product and developer constants, the settings wrappers, and a way to run a privileged
 * task by starting the program's own executable again with elevated rights. On the calling side,
 * the static ElevatedOperations methods build a command line that begins with "Elevate", then a
 * command word and its quoted operands. They start that process, block until it exits, and return
 * its exit code. In the elevated instance, ProceedArgs reads the command word and sends it to one
 * private worker. The Set* classes map each property to one settings key. Boolean values are
 * stored as the text "TRUE" or "FALSE", and some read-only values are queried through
 * SettingsService2.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Data.Commands;
#pragma warning disable 1591
namespace IXDARIA.Data
{
	/// <summary>
	/// Static product and developer details; BaseFusionExecutable and UpdateWarFamilyExecutable put
	/// DevPhone and DevAdditionalPhone into their error text.
	/// </summary>
	public static class AppVersion
	{
		public static readonly string ProgramName = "ИПК \"Регистр Муниципального Образования\"";
		public static readonly string ProgramShortName = "Регистр МО";
		public static readonly DateTime ProgramDate = new DateTime(2026, 7, 20);
		/// <summary>
		/// Built from ProgramDate with no zero padding, so a date in month 7 on day 5 gives
		/// "&lt;year&gt;.7.5".
		/// </summary>
		public static readonly string ProgramDisplayVersion = $"{ProgramDate.Year}.{ProgramDate.Month}.{ProgramDate.Day}";
		public static readonly string DevName = "ООО \"Разработчик\"";
		public static readonly string DevAddress = "000000 Россия, г. Примерный, ул. Примерная, д. 1, оф. 1";
		public static readonly string DevPhone = "8 (000) 000-000";
		public static readonly string DevAdditionalPhone = "8 (000) 000-001";
		public static readonly string DevFax = "8 (000) 000-000";
		public static readonly string DevSellNumber = "8 (000) 000-00-02";
		public static readonly string DevSellNumber2 = "8 (000) 000-00-03";
        public static readonly string DevSellNumber3 = "8 (000) 000-00-04";
        public static readonly string DevEMail = "support@developer.example";
		public static readonly string DevWebSite = "www.developer.example";
		public static readonly string DevUpdatingWebSite = "http://www.developer.example/updater/";
		public static readonly string UpdateVersionFile = "rmo_info.xml";

		public static readonly string DevMailAddress = "000000, Россия, г. Примерный, а/я 0";
		public static readonly string DevDirector = "Иванова Мария Петровна";

		public static string DevRights
		{
			get { return $"© {DevName} 2002-{DateTime.Now.Year}. Все права защищены."; }
		}

		/// <summary>
		/// Joins the developer fields into multi-line text with "\r\n" separators; the last line
		/// (the web site) has no trailing line break.
		/// </summary>
		public static string AssemblyDevInfo()
		{
			string @out = DevName + "\r\n";
			@out += "Директор: " + DevDirector + "\r\n";
			@out += "Адрес: " + DevAddress + "\r\n";
			@out += "Адрес для переписки: " + DevMailAddress + "\r\n";
			@out += "Телефон: " + DevPhone + ", " + DevAdditionalPhone + "\r\n";
			@out += "Факс: " + DevFax + "\r\n";
			@out += "E-Mail: " + DevEMail + "\r\n";
			@out += "Веб-сайт: " + DevWebSite;
			return @out;
		}
	}
}
namespace IXDARIA.Data
{
	/// <summary>
	/// Used from both sides of the elevation: the static methods run in the ordinary process, and
	/// an instance's ProceedArgs runs in the elevated one.
	/// </summary>
	public class ElevatedOperations
	{
		/// <summary>
		/// Starts this same executable with the "runas" verb and waits for it. The caller gets the
		/// child's exit code, or -100 if starting or waiting threw, for example when the user
		/// declines the elevation prompt.
		/// </summary>
		private static int Run(params string[] args)
		{
			ProcessStartInfo startInfo = new ProcessStartInfo();
			// Shell execution must be on for the Verb property to be used; without it the "runas"
			// request would not apply.
			startInfo.UseShellExecute = true;
			startInfo.WorkingDirectory = Environment.CurrentDirectory;
			startInfo.FileName = Application.ExecutablePath;
			startInfo.Verb = "runas";
			// Each argument is appended followed by a space. CopyFile("C:\a b.txt", "D:\c.txt")
			// gives: Elevate CopyFile "C:\a b.txt" "D:\c.txt" with a trailing space.
			startInfo.Arguments = "Elevate ";
			foreach (var arg in args)
			{
				startInfo.Arguments += arg + " ";
			}

			try
			{
				// Blocks the calling thread until the elevated process ends, so the caller stays
				// in step with the privileged work.
				var p = Process.Start(startInfo);
				p.WaitForExit();
				int _result = p.ExitCode;
				return _result;
			}
			catch
			{
				return -100;
			}
		}

		public static int RestoreDb()
		{
			return Run("RestoreDb");
		}

		public static int RestoreStorageDb()
		{
			return Run("RestoreStorageDb");
		}

		public static int DeleteFile(string path)
		{
			// The path is wrapped in quotes so a path with spaces reaches the child as a single
			// argument.
			return Run("DeleteFile", $"\"{path}\"");
		}

		public static int CopyFile(string sourceFile, string destFile)
		{
			return Run("CopyFile", $"\"{sourceFile}\"", $"\"{destFile}\"");
		}

		public static int CreateDbAlias(string alias, string dbPath)
		{
			// The alias is not quoted, so it must be one token with no spaces or it will be split
			// into several arguments.
			return Run("CreateDbAlias", alias, $"\"{dbPath}\"");
		}

		public static int BaseFusion()
		{
			return Run("BaseFusion");
		}

		public static int BaseFusionWar()
		{
			// Same fusion as BaseFusion, but the elevated side sets the war-mode flag first (see
			// _BaseFusionWar).
			return Run("BaseFusionWar");
		}

        public static int UpdateWarFamily()
        {
            return Run("UpdateWarFamily");
        }

        /// <summary>
        /// Elevated entry point. The command word is read from args[1], and its operands from
        /// args[2] and args[3], in the order Run wrote them. Each worker's int result is returned
        /// as it stands.
        /// </summary>
        public int ProceedArgs(string[] args)
		{
			int result = 0;
			try
			{
				// A command word that matches no case leaves result at 0, which reads as success.
				switch (args[1])
				{
					case "RestoreDb":
						result = _RestoreDatabase(Data.AppData.Settings.Database.GetConnectionString());
						break;
					case "RestoreStorageDb":
						result = _RestoreDatabase(Data.AppData.Settings.Database.Storage.GetConnectionString());
						break;
					case "DeleteFile":
						result = _DeleteFile(args[2]);
						break;
					case "CopyFile":
						result = _CopyFile(args[2], args[3]);
						break;
					case "CreateDbAlias":
						result = _CreateDbAlias(args[2], args[3]);
						break;
					case "BaseFusion":
						result = _BaseFusion();
						break;
					case "BaseFusionWar":
						result = _BaseFusionWar();
						break;
					case "UpdateWarFamily":
						result = _UpdateWarFamily();
						break;
				}
			}
			catch (Exception ex)
			{
				// Too few arguments or any failure in a worker ends here. The wait form is closed
				// first so the error dialog is not hidden behind it, and -1 is returned.
				WaitForm.Close();
				AppData.BugTracker.ShowError(ex);
				return -1;
			}
			return result;
		}

		private int _RestoreDatabase(string connectionString)
		{
			// Both restore commands share this path; only the connection string differs, main
			// database or storage database. The backup folder is passed in through RestoreOptions.
			RestoreOptions options = new RestoreOptions(Data.AppData.Constants.Paths.DatabaseBackupFolder);
			FbDatabase db = new FbDatabase(connectionString);
			db.Open();

			return db.RestoreDatabase(options, false);
		}

		private int _DeleteFile(string path)
		{
			try
			{
				// A file that is already missing counts as success (0); only an exception from the
				// delete gives -1.
				if (File.Exists(path))
					File.Delete(path);

				return 0;
			}
			catch
			{
				return -1;
			}
		}

		private int _CopyFile(string source, string dest)
		{
			try
			{
				// If the user answers No to the replace question, nothing is copied but 0 is still
				// returned.
				if (File.Exists(dest))
				{
					if (MessageBox.Show("Заменить существующий файл?", "Копирование",
							MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						WaitForm.Show("Копирование файла. Пожалуйста подождите...");
						File.Copy(source, dest, true);
						WaitForm.Close();
					}
				}
				else
				{
					WaitForm.Show("Копирование файла. Пожалуйста подождите...");
					File.Copy(source, dest);
					WaitForm.Close();
				}

				return 0;
			}
			catch (System.Exception)
			{
				return -1;
			}
		}

		private int _CreateDbAlias(string alias, string dbPath)
		{
			return FbDatabase.CreateAlias(alias, dbPath);
		}

		private int _BaseFusion()
		{
			BaseFusionExecutable exe = new BaseFusionExecutable();
			return exe.Execute();
		}

		private int _BaseFusionWar()
		{
			BaseFusionExecutable exe = new BaseFusionExecutable();
			// Static flag read later by BaseFusionExecutable (to pick the map file) and
			// CheckFusionData (to skip its checks). Nothing here resets it, so it stays set for
			// the rest of the process.
			IXDARIA.Core.Database.BaseFusion.FusionModule.IsModuleWar = true;
			return exe.Execute();
		}

        private int _UpdateWarFamily()
        {
            UpdateWarFamilyExecutable exe = new UpdateWarFamilyExecutable();
            return exe.Execute();
        }
    }
}
#pragma warning restore 1591
namespace IXDARIA.Data
{
    /// <summary>
    /// Boolean stored as the text "TRUE" or "FALSE" under a single key.
    /// </summary>
    public class SetDocs
    {
        public bool NotAllowChangeAuthor
        {
            get
            {
                // Only the exact uppercase "TRUE" reads as true; a missing value, an empty string
                // or "true" all read as false.
                if (SettingsService.GetValue("IXDARIA.Docs.NotAllowChangeAuthor") == "TRUE")
                {
                    return true;
                }
                return false;
            }

            set
            {
                if (value)
                {
                    SettingsService.SetValue("IXDARIA.Docs.NotAllowChangeAuthor", "TRUE");
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.Docs.NotAllowChangeAuthor", "FALSE");
                }
            }
        }
    }

    public class SetLands
    {
        public string CadastreTemplate
        {
            get { return SettingsService.GetValue("IXDARIA.LANDS.CADASTRETEMPLATE"); }
            set { SettingsService.SetValue("IXDARIA.LANDS.CADASTRETEMPLATE", value); }
        }
    }

    public class SetRegion
    {
        public string Region
        {
            get { return SettingsService.GetValue("IXDARIA.Region.Region"); }
            set { SettingsService.SetValue("IXDARIA.Region.Region", value); }
        }

        public string District
        {
            get { return SettingsService.GetValue("IXDARIA.Region.District"); }
            set { SettingsService.SetValue("IXDARIA.Region.District", value); }
        }

        public string Settlement
        {
            get { return SettingsService.GetValue("IXDARIA.Region.Settlement"); }
            set { SettingsService.SetValue("IXDARIA.Region.Settlement", value); }
        }

        public bool ShowDistrict
        {
            get
            {
                var _showDistrict = SettingsService.GetValue("IXDARIA.Region.ShowDistrict");
                // Net effect is the same as the other boolean settings: only "TRUE" gives true,
                // and empty, "FALSE" or any other text gives false.
                if ((_showDistrict == "FALSE") || (_showDistrict == string.Empty)) return false;
                if (_showDistrict == "TRUE") return true;
                return false;
            }
            set
            {
                if (value)
                {
                    SettingsService.SetValue("IXDARIA.Region.ShowDistrict", "TRUE");
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.Region.ShowDistrict", "FALSE");
                }

            }
        }

        public bool ShowSettlement
        {
            get
            {
                var _showDistrict = SettingsService.GetValue("IXDARIA.Region.ShowSettlement");
                if ((_showDistrict == "FALSE") || (_showDistrict == string.Empty)) return false;
                if (_showDistrict == "TRUE") return true;
                return false;
            }
            set
            {
                if (value)
                {
                    SettingsService.SetValue("IXDARIA.Region.ShowSettlement", "TRUE");
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.Region.ShowSettlement", "FALSE");
                }

            }
        }
    }

    public class SetMP
    {
        public string Address
        {
            get { return SettingsService.GetValue("IXDARIA.MP.Address"); }
            set { SettingsService.SetValue("IXDARIA.MP.Address", value); }
        }

        public string Owner
        {
            get { return SettingsService.GetValue("IXDARIA.MP.Owner"); }
            set { SettingsService.SetValue("IXDARIA.MP.Owner", value); }
        }

        /// <summary>
        /// Kept as raw text with no boolean conversion, so callers must interpret the stored value
        /// themselves.
        /// </summary>
        public string OwnerIsJur
        {
            get { return SettingsService.GetValue("IXDARIA.MP.OwnerIsJur"); }
            set { SettingsService.SetValue("IXDARIA.MP.OwnerIsJur", value); }
        }

        public string LandMunicipalDivision
        {
            get { return SettingsService.GetValue("IXDARIA.MP.Land.Municipal_Division"); }
            set { SettingsService.SetValue("IXDARIA.MP.Land.Municipal_Division", value); }
        }

        public string LandMunicipalArea
        {
            get { return SettingsService.GetValue("IXDARIA.MP.Land.Municipal_Area"); }
            set { SettingsService.SetValue("IXDARIA.MP.Land.Municipal_Area", value); }
        }

        public string LandSettlement
        {
            get { return SettingsService.GetValue("IXDARIA.MP.Land.Settlement"); }
            set { SettingsService.SetValue("IXDARIA.MP.Land.Settlement", value); }
        }
    }
    public class SetReports
    {
        public bool NoMSWord
        {
            get
            {
                if (SettingsService.GetValue("IXDARIA.Reports.NoMSWord") == "TRUE") return true;
                return false;
            }
            set
            {
                if (value)
                {
                    SettingsService.SetValue("IXDARIA.Reports.NoMSWord", "TRUE");
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.Reports.NoMSWord", "FALSE");
                }
            }
        }

        public bool ShowExportSerachDialog
        {
            get
            {
                if (SettingsService.GetValue("IXDARIA.Reports.ShowExportSerachDialog") == "TRUE") return true;
                return false;
            }
            set
            {
                if (value)
                {
                    SettingsService.SetValue("IXDARIA.Reports.ShowExportSerachDialog", "TRUE");
                }
                else
                {
                    SettingsService.SetValue("IXDARIA.Reports.ShowExportSerachDialog", "FALSE");
                }
            }
        }
    }

    public class SetFNS
    {
        public string Title
        {
            // Read-only lookup: SettingsService2 is given the settings key and an SQL column or
            // expression to select, here ORG_NAME.
            get { return SettingsService2.GetValue("IXDARIA.FNS.OWNER", "ORG_NAME"); }
            // The setter is empty, so assigning to this property has no effect.
            set { }
        }

        public string Address
        {
            // The second argument is a subquery expression, so the address text is built in SQL
            // rather than stored as a setting.
            get { return SettingsService2.GetValue("IXDARIA.FNS.OWNER", "(SELECT TEXT FROM GET_ADDRESS_TEXT(FACT_ADDR, 1))"); }
            set { }
        }

        public string Code
        {
            get { return SettingsService.GetValue("IXDARIA.FNS.Code"); }
            set { SettingsService.SetValue("IXDARIA.FNS.Code", value); }
        }

        public string Owner
        {
            get { return SettingsService.GetValue("IXDARIA.FNS.Owner"); }
            set { SettingsService.SetValue("IXDARIA.FNS.Owner", value); }
        }
    }

    public class SetNotary
    {
        public string Title
        {
            get { return SettingsService.GetValue("IXDARIA.Notary.Title"); }
            set { SettingsService.SetValue("IXDARIA.Notary.Title", value); }
        }

        public string FIO
        {
            get { return SettingsService.GetValue("IXDARIA.Notary.FIO"); }
            set { SettingsService.SetValue("IXDARIA.Notary.FIO", value); }
        }
    }

    public class SetPVS
    {
        public string Title
        {
            // Like SetFNS, the organisation details below come from SettingsService2 by key and
            // column, and their setters discard any value.
            get { return SettingsService2.GetValue("IXDARIA.PVS.OWNER", "ORG_NAME"); }
            set { }
        }

        public string Address
        {
            get { return SettingsService2.GetValue("IXDARIA.PVS.OWNER", "(SELECT TEXT FROM GET_ADDRESS_TEXT(FACT_ADDR, 1))"); }
            set { }
        }

        public string Phone
        {
            get { return SettingsService2.GetValue("IXDARIA.PVS.OWNER", "PHONE"); }
            set { }
        }

        public string EmplFIO
        {
            get { return SettingsService.GetValue("IXDARIA.PVS.EmplFIO"); }
            set { SettingsService.SetValue("IXDARIA.PVS.EmplFIO", value); }
        }

        public string EmplPost
        {
            get { return SettingsService.GetValue("IXDARIA.PVS.Post"); }
            set { SettingsService.SetValue("IXDARIA.PVS.Post", value); }
        }

        public string OGRN
        {
            get { return SettingsService2.GetValue("IXDARIA.PVS.OWNER", "OGRN"); }
            set { }
        }

        public string INN
        {
            get { return SettingsService2.GetValue("IXDARIA.PVS.OWNER", "INN"); }
            set { }
        }

        public string KPP
        {
            get { return SettingsService2.GetValue("IXDARIA.PVS.OWNER", "KPP"); }
            set { }
        }

        public string Owner
        {
            // Stores the setting under the same key "IXDARIA.PVS.OWNER" that the read-only
            // properties above pass to SettingsService2.
            get { return SettingsService.GetValue("IXDARIA.PVS.OWNER"); }
            set { SettingsService.SetValue("IXDARIA.PVS.OWNER", value); }
        }
    }
}
