using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.WizardEngine;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.TaxWizard
{
    /// <summary>
    /// Мастер расчета налога по всем объектам выбранных видов: страницы выбора видов, проверки объектов и результата.
    /// Расчет ведет модуль "MP.Operations.Calculations.AllTax" (TaxCalculationForAllObjects) по каждому виду
    /// </summary>
    [ModuleAttribute("MP.Operations.Service.TaxWizard")]
    public class TaxWizard : Module
    {
        public TaxWizard()
            : base()
        {
            _Name = @"MP.Operations.Service.TaxWizard";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        public override void Run(params object[] Parameters)
        {
            // Страницы читают объекты и проверяют их в одной транзакции мастера; суммы налога записывает и
            // фиксирует модуль расчета в своей
            FbDatabase Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            Database.Open();
            Database.BeginTransaction();
            WizardEngine WIZARD = new WizardEngine("Расчет налога по всем объектам");
            WIZARD.Database = Database;

            WIZARD.AddPage(new wpTaxObjects());
            WIZARD.AddPage(new wpTaxCheck());
            WIZARD.AddPage(new wpTaxResult());

            WIZARD.ShowNavigation = false;
            WIZARD.IsWide = false;

            if (WIZARD.ShowDialog() == DialogResult.OK)
                Database.Commit();
            else
                Database.Rollback();

            Database.Close();
        }
    }
}
