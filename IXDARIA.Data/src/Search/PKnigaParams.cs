/*
 * Turns report placeholders such as {Житель}, {Хозяйство}, {Адм} and {Нотариус} into ParamResult
 * objects that pair a display title with a parameter string. GetListParams fills them from the
 * columns of a data row. GetSQLParams fills them from the id and number given to the constructor,
 * from application settings, or by running selection modules over a database connection it opens
 * and closes for that call. Both methods return null for a placeholder they do not match. Their
 * {Адм} and {Нотариус} branches build identical results.
 */
using System;
using System.Data;
using System.Collections.Generic;
using IXDARIA.Core.Reports.ReportWizard;

namespace IXDARIA.Data.Search
{
    public class PKnigaParams: IReportParamInvoker
    {
        /// <summary>
        /// Household identifier: sent as Params for {Хозяйство} and passed to the person selection
        /// module for {Житель}.
        /// </summary>
        String _id;
        /// <summary>
        /// Household number, used only in the {Хозяйство} title.
        /// </summary>
        String _num;
        public PKnigaParams(String id, String num)
        {
            _num = num;
            _id = id;
        }
        /// <summary>
        /// Matches paramRoot by exact string comparison, so "{житель}" or a placeholder with spaces
        /// falls through to null.
        /// </summary>
        public ParamResult GetListParams(String paramRoot, DataRow r)
        {
            if (paramRoot == "{Житель}")
            {
                ParamResult pr = new ParamResult();

                // If the row has no such column the read throws, and the empty catch returns the
                // ParamResult with Title and Params not set by this branch.
                try
                {
                    // Title and Params both carry the person id as text, so the title shows the
                    // raw id.
                    pr.Title = r["IDFIELDpersons_id"].ToString();
                    pr.Params = r["IDFIELDpersons_id"].ToString();
                    return pr;
                }
                catch { }
                            
                return pr;
            }

            if (paramRoot == "{Хозяйство}")
            {
                ParamResult pr = new ParamResult();
                try
                {
                    // For id 12 the title becomes "Данные хозяйства №12" and Params "12".
                    pr.Title = "Данные хозяйства №"+r["IDFIELDpkniga_farms_id"].ToString();
                    pr.Params = r["IDFIELDpkniga_farms_id"].ToString();                  
                }
                catch { }

                return pr;
            }

            if (paramRoot == "{Сегодня}")
            {
                ParamResult pr = new ParamResult();
                try
                {
                    // Both values use the current culture's short date format, so the text depends
                    // on the machine's regional settings.
                    pr.Title = DateTime.Now.ToShortDateString();
                    pr.Params = DateTime.Now.ToShortDateString();
                }
                catch { }

                return pr;
            }

            if (paramRoot == "{Адм}")
            {
                ParamResult pr = new ParamResult();
                pr.Title = AppData.Settings.Administration.Title;
                // Each value is wrapped in single quotes and joined with "|". For title A and
                // address B the result starts "'A'|'B'|…", six fields in this order.
                String[] ls = new String[] { 
                    "'"+AppData.Settings.Administration.Title+"'", 
                    "'"+AppData.Settings.Administration.Address+"'", 
                    "'"+AppData.Settings.Administration.Phone+"'", 
                    "'"+AppData.Settings.Administration.EMail+"'",
                    "'"+AppData.Settings.Notary.Title+"'",
                    "'"+AppData.Settings.Notary.FIO+"'"};
                foreach (String s in ls)
                    pr.Params += s + "|";
                // Drops the trailing "|" left by the loop. With a non-empty array the length is
                // always above zero here.
                if(pr.Params.Length>0)
                    pr.Params = pr.Params.Substring(0, pr.Params.Length - 1);
                  
                return pr;
            }
            if (paramRoot == "{Нотариус}")
            {
                ParamResult pr = new ParamResult();
                // Title shows the administration title, while Params holds only the notary's name
                // and then the notary's title.
                pr.Title = AppData.Settings.Administration.Title;
                String[] ls = new String[] { 
                
                    "'"+AppData.Settings.Notary.FIO+"'",
                    "'"+AppData.Settings.Notary.Title+"'"};
                foreach (String s in ls)
                    pr.Params += s + "|";
                if (pr.Params.Length > 0)
                    pr.Params = pr.Params.Substring(0, pr.Params.Length - 1);

                return pr;
            }


            return null;            
        }

        /// <summary>
        /// Unlike GetListParams, this method takes no row. It returns values fixed at construction,
        /// read from settings, or picked through selection modules.
        /// </summary>
        public ParamResult GetSQLParams(String paramRoot)
        {
            if (paramRoot == "{Житель}")
            {          
                IXDARIA.Core.Database.FbDatabase db = new IXDARIA.Core.Database.FbDatabase(AppData.Database.Connection.ConnectionString);
                // The transaction is rolled back after the module runs, so nothing the module does
                // through db is committed.
                db.Open();
                db.BeginTransaction();
                Core.Kernel.IModule SelectPersons = Core.SystemManager.Instance.GetModule("IXDARIA.PKniga.SelectPersons");
                // The module gets the connection and _id, and leaves its output in
                // Parameters["Result"] as a List<UserData>.
                SelectPersons.Run(new object[] { db, _id });

                db.Rollback();
                db.Close();

                List<UserData> res = new List<UserData>();
                if (SelectPersons.Parameters["Result"] != null)
                {
                    res = (List<UserData>)SelectPersons.Parameters["Result"];
                }

                
                // Only the first selected user is used. Its UserID becomes Params, and an empty
                // selection yields null.
                if(res.Count>0)
                return new ParamResult() { Title = res[0].Title, Params = res[0].UserID.ToString() };
                return null;
            }
            if (paramRoot == "{ЮрЛицо}")
            {
                IXDARIA.Core.Database.FbDatabase db = new IXDARIA.Core.Database.FbDatabase(AppData.Database.Connection.ConnectionString);
                db.Open();
                db.BeginTransaction();
                Core.Kernel.IModule SelectPersons = Core.SystemManager.Instance.GetModule("IXDARIA.PKniga.SelectPersons");
                // JurOnly is set before Run so the same selection module limits itself to legal
                // entities. No household id is passed here.
                SelectPersons.Parameters["JurOnly"] = true;
                SelectPersons.Run(new object[] { db });

                db.Rollback();
                db.Close();

                List<UserData> res = new List<UserData>();
                if (SelectPersons.Parameters["Result"] != null)
                {
                    res = (List<UserData>)SelectPersons.Parameters["Result"];
                }

                
                if(res.Count>0)
                return new ParamResult() { Title = res[0].Title, Params = res[0].UserID.ToString() };
                return null;
            }
            if (paramRoot == "{Хозяйство}")
            {
               // Needs no database access. It takes the title number from _num and Params from
               // _id.
               return new ParamResult() { Title = "Данные хозяйства №"+_num, Params = _id };                              
            }

            if (paramRoot == "{ДолжнЛица}")
            {
                ParamResult pr = new ParamResult();
                pr.Title = "Выбранные должностные лица";

                IXDARIA.Core.Database.FbDatabase db = new IXDARIA.Core.Database.FbDatabase(AppData.Database.Connection.ConnectionString);
                db.Open();
                db.BeginTransaction();
                // The officials module's Result is converted with ToString. If it is null, Params
                // stays as the new ParamResult left it, while the title is still set.
                Core.Kernel.IModule SelectPersons = Core.SystemManager.Instance.GetModule("IXDARIA.PKniga.SelectOficials");
                SelectPersons.Run(new object[] { db });                

                db.Rollback();
                db.Close();
                if (SelectPersons.Parameters["Result"] != null)
                    pr.Params = SelectPersons.Parameters["Result"].ToString();                             

                return pr;
            }

            // Same quoting and "|" joining as the matching branch in GetListParams.
            if (paramRoot == "{Адм}")
            {
                ParamResult pr = new ParamResult();
                pr.Title = AppData.Settings.Administration.Title;
                String[] ls = new String[] { 
                    "'"+AppData.Settings.Administration.Title+"'", 
                    "'"+AppData.Settings.Administration.Address+"'", 
                    "'"+AppData.Settings.Administration.Phone+"'", 
                    "'"+AppData.Settings.Administration.EMail+"'",
                    "'"+AppData.Settings.Notary.Title+"'",
                    "'"+AppData.Settings.Notary.FIO+"'"};
                foreach (String s in ls)
                    pr.Params += s + "|";
                if (pr.Params.Length > 0)
                    pr.Params = pr.Params.Substring(0, pr.Params.Length - 1);

                return pr;
            }
            if (paramRoot == "{Нотариус}")
            {
                ParamResult pr = new ParamResult();
                pr.Title = AppData.Settings.Administration.Title;
                String[] ls = new String[] { 
                
                    "'"+AppData.Settings.Notary.FIO+"'",
                    "'"+AppData.Settings.Notary.Title+"'"};
                foreach (String s in ls)
                    pr.Params += s + "|";
                if (pr.Params.Length > 0)
                    pr.Params = pr.Params.Substring(0, pr.Params.Length - 1);

                return pr;
            }

            // An unmatched placeholder returns null, so callers must check before using the
            // result.
            return null;            
        }
    }
}
