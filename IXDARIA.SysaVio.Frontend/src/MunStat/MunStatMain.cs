/*
 * Builds the municipal statistics workplace: a settlement tree and a list of statistics reports
 * and charts built for the selected territory, shown both in the main menu and inside the window.
 */
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.SysaVio.Frontend.MunStatFrontend
{
    /// <summary>
    /// Модуль "Муниципальная статистика": статистика ПХК и графики на территорию, выбранную в дереве
    /// поселений
    /// </summary>
    [Module("Frontends.MunStat")]
    public class MunStatMain : FrontendModule
    {
        public MunStatMain()
        {
            _Name = "Frontends.MunStat";
        }

        public override string Title
        {
            get { return "Муниципальная статистика"; }
        }

        protected override ModuleForm CreateMainForm()
        {
            return new fmMunStatFrontend();
        }

        private fmMunStatFrontend Form
        {
            get { return (fmMunStatFrontend)MainForm; }
        }

        protected override AddressItem CurrentAddressItem
        {
            get { return Form.CurrentAddressItem; }
        }

        /// <summary>
        /// Отчеты рабочего места: статистика ПХК (население, жилищный фонд) и графики
        /// </summary>
        private List<ICommand> GetReportCommands()
        {
            // Each call makes new ReportCommand objects; each of the four menu paths gets the
            // reports whose names start with its prefix, e.g. Графики/Скот takes every report
            // starting with МунСтат.Скот.
            List<ICommand> list = new List<ICommand>();
            AddReportCommands(list, "Статистика/Население", "ПХК.Статистика.Население.");
            AddReportCommands(list, "Статистика/Жилищный фонд", "ПХК.Статистика.Жилищный фонд.");
            AddReportCommands(list, "Графики/Население", "МунСтат.Население.");
            AddReportCommands(list, "Графики/Скот", "МунСтат.Скот.");
            return list;
        }

        public override List<ICommand> GetMenuCommands()
        {
            List<ICommand> list = new List<ICommand>();
            AddFileCommands(list);
            list.AddRange(GetReportCommands());
            AddHelpCommands(list);
            return list;
        }

        protected override void InitMainForm()
        {
            // The second call here gives the window's report list its own command objects; both
            // sets call RunReport on this module and use the territory selected in the window.
            Form.Init(GetReportCommands());
        }
    }
}
