using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.SysaVio.Frontend.PKnigaFrontend;

namespace IXDARIA.SysaVio.Frontend
{
    /// <summary>
    /// Рабочее место в окне похозяйственной книги (дерево населенных пунктов и список узла): хозяйства
    /// (Похозяйственная книга), земельные участки (Земли поселений) или жители (Паспортный стол)
    /// </summary>
    public abstract class ListFrontendModule : FrontendModule
    {
        private readonly FrontendListKind _listKind;
        private readonly string _treePostfix;

        /// <param name="listKind">что показывает список узла</param>
        /// <param name="treePostfix">дерево разделов открываемых карточек</param>
        protected ListFrontendModule(FrontendListKind listKind, string treePostfix)
        {
            _listKind = listKind;
            _treePostfix = treePostfix;
        }

        /// <summary>
        /// Команды контекстного меню списка
        /// </summary>
        protected abstract string[] ContextCommands { get; }

        protected override ModuleForm CreateMainForm()
        {
            return new fmPKnigaFrontend(_listKind, _treePostfix);
        }

        protected fmPKnigaFrontend Form
        {
            get { return (fmPKnigaFrontend)MainForm; }
        }

        protected override AddressItem CurrentAddressItem
        {
            get { return Form.CurrentAddressItem; }
        }

        protected override void InitMainForm()
        {
            foreach (string name in ContextCommands)
            {
                ICommand cmd = SystemManager.Instance.GetModuleCommand(name, this);
                MenuService.AddMenuItem(Form.cmsDgv.Items, "", cmd.Title, cmd.Execute, cmd.Icon);
            }
            Form.Init(Database);
        }

        #region Методы, вызываемые командами через InvokeMethod
        /// <summary>
        /// ИД адресного элемента выбранного узла (для поиска по критериям); не null
        /// </summary>
        public object GetCurrentAddressItemID()
        {
            return Form.GetCurrentAddressItemID();
        }

        /// <summary>
        /// Карточка выбранной строки списка
        /// </summary>
        public void OpenCurrent()
        {
            Form.OpenCurrent();
        }

        public void RefreshTable()
        {
            Form.RefreshList();
        }
        #endregion
    }
}
