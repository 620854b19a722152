using System;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Reports.Reports
{
    /// <summary>
    /// Выбор населенного пункта и года для отчетов и расчетов модуля «Имущество».
    /// Параметры: AllowNull (можно ли выбрать весь регион; по умолчанию можно). Результат: OKResult (null - отмена),
    /// OKATO ("NULL" - населенный пункт не выбран), AIID, AddressTitle, IsStreet, Year
    /// </summary>
    [Module("IXDARIA.Reports.SelectLocationAndYear")]
    public class SelectLocationAndYear : Module
    {
        public SelectLocationAndYear()
        {
            _Name = "IXDARIA.Reports.SelectLocationAndYear";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        protected virtual fmSelectYear CreateDialog(FbDatabase db, bool allowNull)
        {
            return new fmSelectYear(db, allowNull);
        }

        public override void Run(params object[] Parameters)
        {
            bool allowNull = base.Parameters["AllowNull"] == null || Convert.ToBoolean(base.Parameters["AllowNull"]);
            base.Parameters["OKResult"] = null;
            using (var db = new FbDatabase(AppData.Settings.Database.GetConnectionString()))
            {
                db.Open();
                using (fmSelectYear wnd = CreateDialog(db, allowNull))
                {
                    int year = wnd.ShowDialog();
                    if (year < 0)
                        return;
                    base.Parameters["Year"] = year;
                    base.Parameters["OKATO"] = wnd.OKATO;
                    base.Parameters["AIID"] = wnd.AIID;
                    base.Parameters["AddressTitle"] = wnd.AddressTitle;
                    base.Parameters["IsStreet"] = wnd.IsStreet;
                    base.Parameters["OKResult"] = true;
                }
            }
        }
    }

    /// <summary>
    /// То же по дереву адресов, в котором можно выбрать и улицу
    /// </summary>
    [Module("IXDARIA.Reports.SelectLocationAndYearTreeView")]
    public class SelectLocationAndYearTreeView : SelectLocationAndYear
    {
        public SelectLocationAndYearTreeView()
        {
            _Name = "IXDARIA.Reports.SelectLocationAndYearTreeView";
        }

        protected override fmSelectYear CreateDialog(FbDatabase db, bool allowNull)
        {
            return new fmSelectYearTreeView(db, allowNull);
        }
    }
}
