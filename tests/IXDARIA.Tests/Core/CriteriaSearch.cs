using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Search;
using IXDARIA.Data;

namespace IXDARIA.Tests.Core
{
    /// <summary>
    /// The criteria search (module IXDARIA.Core.Search) as a desk starts it, behind the licence check: the module given
    /// the Parameters its caller sets, run with an expired end date (DateTime.MinValue), and driven by what
    /// btnFind_Click does after its date check (CheckPanel, then ShowPanel of the next panel)
    /// </summary>
    public class CriteriaSearch
    {
        private const BindingFlags NP = BindingFlags.Instance | BindingFlags.NonPublic;

        public fmSearchContainer Form { get; private set; }

        /// <summary>
        /// Runs the module on the tree with the Parameters the callers set (caller adds its own, e.g. AddressItemID);
        /// body runs once the window is shown, then the window is closed
        /// </summary>
        public static void Run(string tree, Action<ParameterCollection> caller, Action<CriteriaSearch> body)
        {
            AppData.Constants.Paths = new IXDARIA.Data.Constants.PathConstants(Path.GetDirectoryName(typeof(CriteriaSearch).Assembly.Location));
            var module = SystemManager.Instance.GetModule("IXDARIA.Core.Search");
            module.Parameters["TreeName"] = tree;
            module.Parameters["TreeFileMask"] = AppData.Constants.Paths.TreeFileMask;
            module.Parameters["DEBUG"] = true;
            module.Parameters["invoker"] = new IXDARIA.Data.Search.PKnigaParams("null", "null");
            module.Parameters["SearchScanFolder"] = AppData.Constants.Paths.AppFolder;
            module.Parameters["CRMetadataFile"] = AppData.Constants.Paths.ReportsCRMetadataFile;
            module.Parameters["SearchExportPath"] = AppData.Constants.Paths.ReportsSearchExcelExport;
            caller(module.Parameters);
            var search = new CriteriaSearch { Form = (fmSearchContainer)module };
            Exception failure = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                if (!search.Form.Visible)
                    return;
                timer.Stop();
                try { body(search); }
                catch (Exception ex) { failure = ex; }
                search.Form.Close();
            };
            timer.Start();
            module.Run(AppData.Settings.Database.GetConnectionString(), DateTime.MinValue);
            timer.Dispose();
            search.Form.Dispose();
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>The panel shown: panelQuery or panelResult</summary>
        public UserControl CurrentPanel => (UserControl)typeof(fmSearchContainer).GetField("currentPanel", NP).GetValue(Form);

        private string Call(string method) => (string)CurrentPanel.GetType().GetMethod(method).Invoke(CurrentPanel, null);

        /// <summary>What btnFind_Click does after the licence check: the panel's check, and the next panel when it passes</summary>
        public string Find()
        {
            string check = Call("CheckPanel");
            if (string.Empty.Equals(check))
            {
                var map = (Dictionary<string, string>)typeof(fmSearchContainer).GetField("Map", NP).GetValue(Form);
                typeof(fmSearchContainer).GetMethod("ShowPanel", NP).Invoke(Form, new object[] { map[(string)CurrentPanel.GetType().GetProperty("ID").GetValue(CurrentPanel)] });
            }
            return check;
        }

        private TreeView PanelTree => (TreeView)TestForms.Field(CurrentPanel, "tvPanels");

        public TreeNode Node(string id) => Nodes(PanelTree.Nodes).First(n => n.Name == id);

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        /// <summary>The card of the tree's node, selected (shown) and ticked as a user does</summary>
        public T Tick<T>(string id) where T : SearchControl
        {
            var node = Node(id);
            PanelTree.SelectedNode = node;
            node.Checked = true;
            Application.DoEvents();
            return (T)((Dictionary<string, SearchControl>)TestForms.Field(CurrentPanel, "controls"))[id];
        }

        /// <summary>«Экспорт результатов в файл» on the result panel, its message answered: the lines of the file it writes</summary>
        public string[] Export()
        {
            string file = AppData.Constants.Paths.ReportsSearchExcelExport + ".csv";
            File.Delete(file);
            TestForms.Answering(f => f.Close(), () => CurrentPanel.GetType().GetMethod("Export", NP).Invoke(CurrentPanel, null));
            return File.ReadAllLines(file, System.Text.Encoding.GetEncoding(1251));
        }

        /// <summary>The rows of the result panel</summary>
        public DataTable Result => (DataTable)((DataGridView)TestForms.Field(CurrentPanel, "grid")).DataSource;
    }
}
