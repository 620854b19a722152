using IXDARIA.Core.Kernel;

namespace IXDARIA.Core.Database.BaseFusion
{
    /// <summary>
    /// Мастер слияния баз: Run(строка подключения основной базы, файл карты слияния).
    /// Parameters: "CheckModule" - модуль проверки перед слиянием, "LogFile" - журнал, "Result" - FusionData.Complete (0 - выполнено)
    /// </summary>
    [Module(@"Core.Database.FusionModule")]
    public class FusionModule : Module
    {
        /// <summary>
        /// Слияние только данных воинского учета
        /// </summary>
        public static bool IsModuleWar;

        public FusionModule()
        {
            _Name = @"Core.Database.FusionModule";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        public override void Run(params object[] Parameters)
        {
            FusionData.GeneralBase.ConnectionString = Parameters[0].ToString();
            FusionData.Complete = -1;
            WizardEngine.WizardEngine fm = new WizardEngine.WizardEngine("Импорт данных");
            fm.Parameters["MapFile"] = Parameters[1].ToString();
            fm.Parameters["CheckModule"] = this.Parameters["CheckModule"];
            fm.Parameters["LogFile"] = this.Parameters["LogFile"];
            fm.IsWide = false;
            fm.ShowNavigation = false;

            fm.AddPage(new WizardPanels.wpSelectDb());
            fm.AddPage(new WizardPanels.wpSelectTown());
            fm.AddPage(new WizardPanels.wpBeforeImport());
            fm.AddPage(new WizardPanels.wpFinish());

            fm.ShowDialog();

            this.Parameters["Result"] = FusionData.Complete;
        }
    }
}
