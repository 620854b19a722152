/*
 * Runs a modal wizard that either calculates land lease charges or deletes calculated lease years,
 * with all of its database work inside one transaction. Run opens a database connection, begins a
 * transaction, and gives the connection and the caller's AddressItem parameter to a WizardEngine
 * holding seven pages. If the dialog returns OK, every change the pages made is committed. Any
 * other result rolls all of them back, including deletions.
 */
using System.Windows.Forms;

using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.WizardEngine;
using IXDARIA.SysaVio.MP.Operations.Calculations.Arend;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.MP.Operations.Service.CalculationWizards.ArendWizard
{
    //Тип модуля: <Название плагина>.<Название модуля>.<...>.<Название мастера>
    //Пример: Personal.Service.Education.Create, где Education - мастер
    [ModuleAttribute("MP.Operations.Service.ArendWizard")]
    public class ArendWizard : Module
    {
        public ArendWizard()
            : base()
        {
            _Name = @"MP.Operations.Service.ArendWizard";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        public override void Run(params object[] Parameters)
        {
            FbDatabase Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
            Database.Open();
            Database.BeginTransaction();
            WizardEngine WIZARD = new WizardEngine("Начисление платы за аренду по всем земельным участкам");
            // Pages use the engine's Database, so everything they write joins the transaction
            // begun above.
            WIZARD.Database = Database;

            WIZARD.Parameters["AddressItem"] = base.Parameters["AddressItem"];


            // Pages are registered here, but each page names the page that follows it through its
            // own NextPageName.
            WIZARD.AddPage(new wpArendCreateDelete());
            WIZARD.AddPage(new wpArendParameters());
            WIZARD.AddPage(new wpBookCadastreZones());
            WIZARD.AddPage(new wpBookFines());
            WIZARD.AddPage(new wpLandsList());
            WIZARD.AddPage(new wpArendCalc());
            WIZARD.AddPage(new wpFinish());

            WIZARD.ShowNavigation = false;
            WIZARD.IsWide = false;

           
            // Closing the window or cancelling gives a result other than OK, which takes the
            // rollback branch.
            if (WIZARD.ShowDialog() == DialogResult.OK)
            {
                Database.Commit();
            }
            else
            {
                Database.Rollback();
            }

            Database.Close();
        }
    }
}
