using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Reports.ReportWizard.dstReportWizardTableAdapters;

namespace IXDARIA.Core.Reports.ReportWizard
{
    /// <summary>
    /// Мастер пользовательских шаблонов RTF: список шаблонов категории Parameters["category"] (CUSTOMREPORTS),
    /// создание, правка (редактор шаблона), удаление и просмотр (fmReportPreview с источником данных
    /// Parameters["Invoker"]). Run(строка подключения, файл метаданных шаблонов)
    /// </summary>
    [Module("IXDARIA.Core.Reports.Wizard")]
    public class ReportWizard : Module
    {
        public ReportWizard()
        {
            _Name = "IXDARIA.Core.Reports.Wizard";
        }

        public override void InitModule(params object[] Parameters)
        {
        }

        public override void Run(params object[] Parameters)
        {
            Database = new FbDatabase(Parameters[0].ToString());
            Database.Open();
            Database.BeginTransaction();
            try
            {
                using (fmReportWizard fm = new fmReportWizard(Database, this.Parameters["category"].ToString(), Parameters[1].ToString(),
                    this.Parameters["Invoker"] as IReportParamInvoker))
                    fm.ShowDialog();
                Database.Commit();
            }
            finally
            {
                Database.Close();
            }
        }
    }

    /// <summary>
    /// Окно мастера: каждое изменение списка сразу записывается и фиксируется
    /// </summary>
    public class fmReportWizard : Form
    {
        private readonly FbDatabase db;
        private readonly string category;
        private readonly string metadataFile;
        private readonly IReportParamInvoker invoker;
        private readonly dstReportWizard dst = new dstReportWizard();
        private readonly tbaCUSTOMREPORTS tba = new tbaCUSTOMREPORTS();
        private readonly BindingSource bs = new BindingSource();
        private readonly DataGridView dgv;

        public fmReportWizard(FbDatabase db, string category, string metadataFile, IReportParamInvoker invoker)
        {
            this.db = db;
            this.category = category;
            this.metadataFile = metadataFile;
            this.invoker = invoker;
            Text = "Пользовательские шаблоны";
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            BackColor = Color.White;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(560, 400);
            dgv = new DataGridView
            {
                Location = new Point(6, 6),
                Size = new Size(548, 350),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false,
                BackgroundColor = Color.White
            };
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TITLE", HeaderText = "Шаблон", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditTemplate(); };
            Controls.Add(dgv);
            int left = 6;
            foreach (var b in new[] {
                new { Text = "Создать", Click = (EventHandler)((s, e) => AddTemplate()) },
                new { Text = "Изменить", Click = (EventHandler)((s, e) => EditTemplate()) },
                new { Text = "Удалить", Click = (EventHandler)((s, e) => DeleteTemplate()) },
                new { Text = "Просмотр", Click = (EventHandler)((s, e) => PreviewTemplate()) },
                new { Text = "Закрыть", Click = (EventHandler)((s, e) => Close()) } })
            {
                var bt = new ixdariaButton { Text = b.Text, Size = new Size(90, 26), Location = new Point(left, 366), Anchor = AnchorStyles.Left | AnchorStyles.Bottom };
                bt.Click += b.Click;
                Controls.Add(bt);
                left += 96;
            }
            tba.Connection = db.Connection;
            tba.Transaction = db.Transaction;
            tba.Fill(dst.CUSTOMREPORTS, category);
            bs.DataSource = dst.CUSTOMREPORTS;
            bs.Sort = "TITLE";
            dgv.DataSource = bs;
        }

        private DataRow Current
        {
            get { return bs.Current == null ? null : ((DataRowView)bs.Current).Row; }
        }

        private void Save()
        {
            tba.Update(dst.CUSTOMREPORTS);
            db.CommitRetaining();
        }

        /// <summary>
        /// Редактор шаблона над строкой; true - изменения внесены в строку
        /// </summary>
        private bool RunEditor(DataRow row)
        {
            using (fmTemplateEditor editor = new fmTemplateEditor())
            {
                editor.Database = db;
                editor.MetadataFile = metadataFile;
                editor.Title = row["TITLE"] as string;
                editor.ReportData = row["DATA"] as string;
                editor.Metadata = row["METADATA"] as string;
                editor.ReportFile = row["REPORTFILE"] as string;
                if (!editor.Run())
                    return false;
                row["TITLE"] = editor.Title;
                row["DATA"] = editor.ReportData;
                row["METADATA"] = editor.Metadata;
                row["REPORTFILE"] = editor.ReportFile;
                return true;
            }
        }

        private void AddTemplate()
        {
            DataRow row = dst.CUSTOMREPORTS.NewRow();
            row["ID"] = db.GenID("GEN_CUSTOMREPORTS_ID");
            row["CATEGORY"] = category;
            row["REPORTFILE"] = "ПустойЛист.mrt";
            if (!RunEditor(row))
                return;
            dst.CUSTOMREPORTS.Rows.Add(row);
            Save();
            bs.Position = bs.Find("ID", row["ID"]);
        }

        private void EditTemplate()
        {
            DataRow row = Current;
            if (row != null && RunEditor(row))
                Save();
        }

        private void DeleteTemplate()
        {
            DataRow row = Current;
            if (row == null || MessageBox.Show(this, "Удалить шаблон «" + row["TITLE"] + "»?", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            row.Delete();
            Save();
        }

        private void PreviewTemplate()
        {
            DataRow row = Current;
            if (row == null)
                return;
            using (fmReportPreview preview = new fmReportPreview())
            {
                preview.Database = db;
                preview.MetadataFile = metadataFile;
                preview.ReportData = row["DATA"] as string;
                preview.Title = row["TITLE"] as string;
                preview.Metadata = row["METADATA"] as string;
                preview.ReportFile = row["REPORTFILE"] as string;
                preview.ParamInvoker = invoker;
                preview.Run();
            }
        }
    }
}
