/*
 * Edits the document templates book in a grid. InitData loads the journals and the templates into
 * one dstBooks on the caller's connection and transaction. It links each template to its journal
 * so the grid can show the journal title, and it binds a journal combo box to the current
 * template's JOURNAL_ID. Title edits in the grid and journal choices in the combo both change the
 * same D_DOCS_TEMPLATES rows, and Delete marks the current row removed. SaveData then writes them
 * back through the one template adapter. Database must be set before the dialog runs, because
 * InitData reads it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Docs.Books
{
  /// <summary>
  /// Справочник шаблонов документов (D_DOCS_TEMPLATES): название и журнал шаблона, удаление.
  /// Шаблоны создаются из карточки документа ("Сохранить как шаблон")
  /// </summary>
  public class BookDocsTemplates : DataEditorDialog
  {
    /// <summary>
    /// Kept as a field because SaveData writes through this same adapter, which InitData gave the
    /// connection and transaction.
    /// </summary>
    private dstBooksTableAdapters.tbaD_DOCS_TEMPLATES tbaT;
    private readonly dstBooks dst = new dstBooks();
    private readonly BindingSource bsT = new BindingSource();
    private readonly ixdariaHeaderPanel vistaHeaderPanel1 = new ixdariaHeaderPanel();
    private readonly DataGridView dgv = new DataGridView();
    private readonly ixdariaComboBox cboxJ = new ixdariaComboBox();
    private readonly ixdariaButton btDel = new ixdariaButton();

    public BookDocsTemplates() : base()
    {
      SuspendLayout();
      Text = "Шаблоны документов";
      ClientSize = new Size(582, 425);
      separatorLine1.Location = new Point(6, 388);
      separatorLine1.Size = new Size(570, 2);
      btOk.Location = new Point(413, 396);
      btCancel.Location = new Point(494, 396);

      vistaHeaderPanel1.Dock = DockStyle.Top;
      vistaHeaderPanel1.Size = new Size(576, 40);
      vistaHeaderPanel1.Text = "Шаблоны документов";
      vistaHeaderPanel1.CommentText = "Измените названия и журналы шаблонов или удалите ненужные...";

      dgv.Location = new Point(3, 49);
      dgv.Size = new Size(576, 303);
      dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      dgv.AllowUserToAddRows = dgv.AllowUserToDeleteRows = false;
      dgv.RowHeadersVisible = false;
      dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dgv.MultiSelect = false;
      dgv.AutoGenerateColumns = false;
      dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TITLE", HeaderText = "Шаблон", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
      // JOURNAL is the computed column added in InitData. It is read only here because the journal
      // is changed through cboxJ.
      dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "JOURNAL", HeaderText = "Журнал", Width = 220, ReadOnly = true });

      // Журнал выбранного шаблона
      Controls.Add(new Label { Text = "Журнал:", AutoSize = true, Location = new Point(6, 362), Anchor = AnchorStyles.Left | AnchorStyles.Bottom });
      // DropDownList lets only listed journals be picked. InitData fills the list with journal
      // rows that have a PARENT_ID.
      cboxJ.DropDownStyle = ComboBoxStyle.DropDownList;
      cboxJ.Location = new Point(60, 358);
      cboxJ.Width = 300;
      cboxJ.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
      cboxJ.DisplayMember = "TITLE";
      cboxJ.ValueMember = "ID";

      btDel.Text = "Удалить";
      btDel.Size = new Size(75, 24);
      btDel.Location = new Point(504, 358);
      btDel.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
      btDel.Click += btDel_Click;

      Controls.Add(dgv);
      Controls.Add(cboxJ);
      Controls.Add(btDel);
      Controls.Add(vistaHeaderPanel1);
      ResumeLayout(false);
    }

    protected override bool InitData(params object[] Params)
    {
      // Журналы (записи с категорией) для выбора в колонке "Журнал"
      dstBooksTableAdapters.tbaD_BOOK_JOURNALS tbaJ = new dstBooksTableAdapters.tbaD_BOOK_JOURNALS();
      tbaJ.Connection = Database.Connection;
      tbaJ.Transaction = Database.Transaction;
      tbaJ.Fill(dst.D_BOOK_JOURNALS);
      tbaJ.Dispose();
      // The filter leaves out records without a parent, so top-level rows are never offered. The
      // rest are sorted by title.
      cboxJ.DataSource = new DataView(dst.D_BOOK_JOURNALS, "PARENT_ID is not null", "TITLE", DataViewRowState.CurrentRows);

      tbaT = new dstBooksTableAdapters.tbaD_DOCS_TEMPLATES();
      tbaT.Connection = Database.Connection;
      tbaT.Transaction = Database.Transaction;
      tbaT.Fill(dst.D_DOCS_TEMPLATES);
      // Название журнала для списка (колонка не сохраняется)
      dst.Relations.Add("J", dst.D_BOOK_JOURNALS.Columns["ID"], dst.D_DOCS_TEMPLATES.Columns["JOURNAL_ID"], false);
      // The relation above creates no constraints, so a template whose JOURNAL_ID is null or
      // absent from the book still loads, and its JOURNAL value is then null. The expression
      // follows the row at once: choosing another journal in cboxJ changes the Журнал cell.
      dst.D_DOCS_TEMPLATES.Columns.Add("JOURNAL", typeof(string), "Parent(J).TITLE");
      bsT.DataSource = dst;
      bsT.DataMember = "D_DOCS_TEMPLATES";
      // Only the view is sorted by title; the order of the rows in the table stays as loaded.
      bsT.Sort = "TITLE";
      dgv.DataSource = bsT;
      // OnPropertyChanged writes JOURNAL_ID into the current row as soon as another journal is
      // chosen, without waiting for the combo to lose focus.
      cboxJ.DataBindings.Add("SelectedValue", bsT, "JOURNAL_ID", true, DataSourceUpdateMode.OnPropertyChanged);
      return true;
    }

    public override string CheckData()
    {
      // Deleted rows are skipped because their fields cannot be read. A title of only spaces
      // counts as empty, so "  " fails the check.
      foreach (DataRow r in dst.D_DOCS_TEMPLATES.Rows)
        if (r.RowState != DataRowState.Deleted && r["TITLE"].ToString().Trim() == string.Empty)
          return "Название шаблона не может быть пустым!";
      return string.Empty;
    }

    protected override void SaveData()
    {
      // Both EndEdit calls push an open cell edit into the row before Update; otherwise the title
      // still being typed would not be saved.
      dgv.EndEdit();
      bsT.EndEdit();
      // Rows removed with Delete reach the base only here. Until OK, nothing in the grid is
      // written.
      tbaT.Update(dst.D_DOCS_TEMPLATES);
      base.SaveData();
    }

    private void btDel_Click(object sender, EventArgs e)
    {
      if (bsT.Count == 0) return;
      // RemoveCurrent only marks the row deleted in dst. If the dialog is cancelled, the deletion
      // is never sent.
      if (MessageBox.Show("Удалить выбранный шаблон?", "Удаление шаблона", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
        bsT.RemoveCurrent();
    }
  }
}
