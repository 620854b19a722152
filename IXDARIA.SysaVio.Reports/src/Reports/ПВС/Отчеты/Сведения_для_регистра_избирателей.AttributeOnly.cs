namespace IXDARIA.SysaVio.Reports.ПВС.Отчеты
{
    #region

    using System.Windows.Forms;
    using IXDARIA.Core.Helpers;
    using IXDARIA.Core.Reports;
    using IXDARIA.SysaVio.Data.Contexts;
    using IXDARIA.SysaVio.Domain.Models;
    using IXDARIA.SysaVio.MP.Views;

    #endregion

    /// <summary>
    /// Signs the class as a report source, 
    /// first string is path for IReportsManager,
    /// second one is text caption for IReportsManager. 
    /// Both must be unique, path should be consistent with our architecture by now.
    /// </summary>
    [Report("ПВС.Отчеты.Сведения для регистра избирателей", "Сведения для регистра избирателей")]
    public partial class Сведения_для_регистра_избирателей : Report
    {          
    }
}
