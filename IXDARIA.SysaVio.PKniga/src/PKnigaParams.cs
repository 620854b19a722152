/*
 * Resolves report parameter placeholders into a ParamResult that carries a display Title and a
 * Params string. GetSQLParams picks a branch by the exact placeholder text. Some branches open a
 * Firebird connection, start a transaction, run a selection module and read its output from
 * module.Parameters. Others build pipe-separated, single-quoted values from application settings
 * or the current date. The id and number given to the constructor feed the "{Житель}" lookup and
 * the open-farm choice, and an unrecognized placeholder yields null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports.ReportWizard;
using IXDARIA.Core.Texts;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.PKniga
{
    public class PKnigaParams : IReportParamInvoker
    {
        /// <summary>
        /// Passed to the person-selection module for "{Житель}", and returned as Params when the
        /// open farm is chosen.
        /// </summary>
        private string _id;
        /// <summary>
        /// Used only in the title of the open-farm result.
        /// </summary>
        private string _num;

        public PKnigaParams(string id, string num)
        {
            _num= num;
            _id = id;
        }
        
        /// <summary>
        /// Always returns null, whatever the placeholder or row.
        /// </summary>
        public ParamResult GetListParams(string paramRoot, DataRow r)
        {
            return null;
        }

        /// <summary>
        /// Matching uses exact string equality, so a placeholder differing in case or braces falls
        /// through to the final null.
        /// </summary>
        public ParamResult GetSQLParams(string paramRoot)
        {
            if (paramRoot == "{Житель}")
            {
                var db = new FbDatabase(AppData.Database.Connection.ConnectionString);
                db.Open();
                // The transaction is rolled back once the module finishes, so nothing the module
                // writes through this connection is kept.
                db.BeginTransaction();

                var module = SystemManager.Instance.GetModule("IXDARIA.PKniga.SelectPersons");
                module.Run(db, _id);

                db.Rollback();
                db.Close();

                var res = new List<UserData>();
                // If the module leaves Result unset, res stays an empty list and the Count check
                // below returns null instead of failing on a null cast.
                if (module.Parameters["Result"] != null)
                {
                    res = (List<UserData>)module.Parameters["Result"];
                }

                if (res.Count > 0)
                {
                    // Only the first entry is used: a result of three UserData items gives the
                    // Title and UserID of item 0.
                    return new ParamResult()
                    {
                        Title = res[0].Title,
                        Params = res[0].UserID.ToString()
                    };
                }

                return null;
            }
            if (paramRoot == "{ЮрЛицо}")
            {
                var db = new FbDatabase(AppData.Database.Connection.ConnectionString);
                db.Open();
                db.BeginTransaction();

                var module = SystemManager.Instance.GetModule("IXDARIA.PKniga.SelectPersons");
                // JurOnly is set before Run, and no id is passed, unlike the "{Житель}" branch.
                module.Parameters["JurOnly"] = true;
                module.Run(db);

                db.Rollback();
                db.Close();

                var res = new List<UserData>();
                if (module.Parameters["Result"] != null)
                {
                    res = (List<UserData>)module.Parameters["Result"];
                }

                if (res.Count > 0)
                {
                    return new ParamResult()
                    {
                        Title = res[0].Title,
                        Params = res[0].UserID.ToString()
                    };
                }

                return null;
            }
            if (paramRoot == "{Хозяйство}")
            {
                // The wait form is closed before the choice dialog is shown.
                WaitForm.Close();
                var op = TwoActionSelect.Run("Использовать данные открытого хозяйства", "Будет выполнена вставка данных открытого хозяйства", null, "Выбрать хозяйство", "Будет открыто окно со списком хозяйства для выбора", null, "Операции с архивом");

                // Cancel returns null, One returns the currently open farm, and any other answer
                // falls through to the farm-selection window below.
                if (op == ActionOperation.Cancel)
                {
                    return null;
                }
                else if (op == ActionOperation.One)
                {
                    return new ParamResult()
                    {
                        Title = "Данные хозяйства №" + _num,
                        Params = _id
                    };
                }
                var db = new FbDatabase(AppData.Database.Connection.ConnectionString);
                db.Open();
                db.BeginTransaction();

                var module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Farms.Select");
               
                module.Database = db;
                module.Run();
                // FarmId is read after Run; a null value means no farm was picked, and the branch
                // returns null.
                var farmId = module.Parameters["FarmId"];
                db.Close();

                if (farmId != null)
                {
                    return new ParamResult()
                    {
                        Title = "Данные хозяйства №" + module.Parameters["Account"],
                        Params = farmId.ToString()
                    };
                }

                return null;
            }
            else if (paramRoot == "{ДолжнЛица}")
            {
                // Unlike the other selection branches, this one always returns a result; Params
                // stays unset when the module supplies no Result.
                ParamResult res = new ParamResult();
                res.Title = "Выбранные должностные лица";

                var db = new FbDatabase(AppData.Settings.Database.GetConnectionString());
                db.Open();
                db.BeginTransaction();

                var module = SystemManager.Instance.GetModule("IXDARIA.PKniga.SelectOficials");

                // The wait form is closed before the module runs.
                WaitForm.Close();

                module.Run(db);

                db.Rollback();
                db.Close();

                if (module.Parameters["Result"] != null)
                    res.Params = module.Parameters["Result"].ToString();
          
                return res;
            }
            else if (paramRoot == "{Адм}")
            {
                ParamResult res = new ParamResult();
                res.Title = AppData.Settings.Administration.Title;
                // Each value is wrapped in single quotes, and the order here fixes the order of
                // the pipe-separated fields.
                string[] pars = new string[] {
                    "'" + AppData.Settings.Administration.Title + "'",
                    "'" + AppData.Settings.Administration.Address + "'",
                    "'" + AppData.Settings.Administration.Phone + "'",
                    "'" + AppData.Settings.Administration.EMail + "'",
                    "'" + AppData.Settings.Notary.Title + "'",
                    "'" + AppData.Settings.Notary.FIO + "'"                    
                };

                foreach(string s in pars)
                {
                    res.Params += s + "|";
                }
                // Removes the trailing pipe left by the loop: 'A' and 'B' build "'A'|'B'|", which
                // becomes "'A'|'B'".
                if (res.Params.Length > 0)
                {
                    res.Params = res.Params.Substring(0, res.Params.Length - 1);
                }

                return res;
            }
            else if (paramRoot == "{Нотариус}")
            {
                ParamResult res = new ParamResult();
                // The title comes from the administration settings, while Params holds the notary
                // FIO first and then the notary title, the reverse of their order in "{Адм}".
                res.Title = AppData.Settings.Administration.Title;
                string[] pars = new string[] {
                    "'" + AppData.Settings.Notary.FIO + "'",
                    "'" + AppData.Settings.Notary.Title + "'"
                };

                foreach (string s in pars)
                {
                    res.Params += s + "|";
                }
                if (res.Params.Length > 0)
                {
                    res.Params = res.Params.Substring(0, res.Params.Length - 1);
                }

                return res;
            }
            else if (paramRoot == "{Сегодня}")
            {
                ParamResult res = new ParamResult();
                res.Title = "Текущая дата";
                // Reads DateTime.Now twice and gives the short form first, then the long form,
                // each quoted and joined by a pipe.
                res.Params = "'"+DateToStringService.DateToShortString(DateTime.Now)+"'|'"+ DateToStringService.DateToLongString(DateTime.Now) + "'";

                return res;
            }


            // Reached only when no placeholder matched.
            return null;
        }
    }
}
