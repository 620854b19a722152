using System.Windows.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Docs.Main
{
  /// <summary>
  /// Модуль "Документооборот": главное окно fmMain (Parameters["MainForm"])
  /// </summary>
  [Module("IXDARIA.SysaVio.Docs")]
  public class DocsModule : Module
  {
    public DocsModule() : base()
    {
      _Name = "IXDARIA.SysaVio.Docs";
    }

    /// <summary>
    /// Создает и загружает главное окно; ProgramConsole берет его из Parameters["MainForm"]
    /// </summary>
    public override void InitModule(params object[] Parameters)
    {
      fmMain frm = new fmMain();
      frm.Module = this;
      frm.Text = "Регистр МО | Документооборот " + AppVersion.ProgramDisplayVersion;
      frm.LoadData();
      this.Parameters["MainForm"] = frm;
    }

    /// <summary>
    /// Показывает главное окно (создается, если модуль еще не инициализирован)
    /// </summary>
    public override void Run(params object[] Parameters)
    {
      if (this.Parameters["MainForm"] == null)
        InitModule(Parameters);
      ((Form)this.Parameters["MainForm"]).Show();
    }
  }
}
