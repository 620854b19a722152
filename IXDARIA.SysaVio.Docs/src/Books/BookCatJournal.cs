/*
 * Edits categories and journals that share one table, D_BOOK_JOURNALS: a row with a null parent_id
 * is a category, and a journal's parent_id holds its category's id. InitData loads the table
 * through an adapter bound to the owner's connection and transaction. One binding source shows the
 * categories, the other the journals of the current category, and SaveData writes the pending
 * changes back. All writes use that shared transaction, so nothing lasts unless the owner commits.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.Docs.Books
{
  public partial class BookCatJournal : DataEditorDialog
  {
    /// <summary>
    /// Created in InitData and used again by SaveData and category deletion, so InitData must run
    /// before either of them.
    /// </summary>
    private dstBooksTableAdapters.tbaD_BOOK_JOURNALS tbaJ;

    public BookCatJournal() : base()
    {
      InitializeComponent();
    }

    private void BookCatJournal_Load(object sender, EventArgs e)
    {
      
    }

    override protected bool InitData(params object[] Params)
    {
      tbaJ = new dstBooksTableAdapters.tbaD_BOOK_JOURNALS();
      tbaJ.Connection = Database.Connection;
      tbaJ.Transaction = Database.Transaction;
      tbaJ.Fill(dst.D_BOOK_JOURNALS);      
      return true;
    }

    override protected void SaveData()
    {
      // Mono не завершает правку строки сетки при уходе фокуса: текст, введенный в ячейке, переносится в строку здесь
      bsCat.EndEdit();
      bsJ.EndEdit();
      // Writes every added, changed and deleted row of the table, categories and journals alike,
      // in one call.
      tbaJ.Update(dst.D_BOOK_JOURNALS);
      base.SaveData();
    }

    private void btNewCat_Click(object sender, EventArgs e)
    {
      // Values go in column order: a new id, a null parent that makes the row a category, and the
      // default title.
      dst.D_BOOK_JOURNALS.Rows.Add(new object[] { Database.GenID("GEN_D_BOOK_JOURNALS_ID"), DBNull.Value, "Новая категория" });
      // Mono не сообщает о смене текущей записи, когда в пустой список добавлена первая: фильтр журналов ставится здесь
      bsCat_CurrentChanged(bsCat, EventArgs.Empty);
    }

    private void btDelCat_Click(object sender, EventArgs e)
    {
      if (bsCat.Count == 0) return;
      if(dst.D_BOOK_JOURNALS.Select("parent_id = " + (bsCat.Current as DataRowView).Row["id"].ToString()).Length > 0)
      {
        MessageBox.Show("Выбранная категория содержит журналы. Удалите все журналы в данной категории, а затем повторите попытку удаления", "Удаление категории", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return;
      }
      if (MessageBox.Show("Удалить выбранную категорию?", "Удаление категории", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
      {              
        //Сначала нужно удалить записи, чтобы не было ошибки ExecuteNonQuery: No data found for SELECT INTO
        foreach (DataRow R in dst.D_BOOK_JOURNALS.Select("parent_id = " + (bsCat.Current as DataRowView).Row["id"].ToString()))
        {
          R.Delete();          
        }
        // Pushes the table's pending changes to the database inside the owner's transaction; the
        // category's own removal below is written later by SaveData.
        tbaJ.Update(dst.D_BOOK_JOURNALS);

        bsCat.RemoveCurrent();
      }
    }

    private void btNewJ_Click(object sender, EventArgs e)
    {
      if (bsCat.Count == 0) return;
      fmEditJournal frm = new fmEditJournal();      
      if(frm.Run())
      {
        // Links the journal to the current category by using that category's id as parent_id; the
        // editor's three text boxes supply the title, prefix and postfix.
        dst.D_BOOK_JOURNALS.Rows.Add(new object[] { Database.GenID("GEN_D_BOOK_JOURNALS_ID"), 
          (bsCat.Current as DataRowView).Row["id"], frm.tbTitle.Text, frm.tbPrfix.Text, frm.tbPostfix.Text });
      }
      frm.Dispose();
    }

    private void btEdit_Click(object sender, EventArgs e)
    {
      if (bsJ.Count == 0) return;
      fmEditJournal frm = new fmEditJournal();

      DataRow R = (bsJ.Current as DataRowView).Row;
      frm.tbTitle.Text = R["title"].ToString();
      frm.tbPrfix.Text = R["num_prefix"].ToString();
      frm.tbPostfix.Text = R["num_postfix"].ToString();

      if (frm.Run())
      {
        R["title"] = frm.tbTitle.Text;
        R["num_postfix"] = frm.tbPostfix.Text;
        R["num_prefix"] = frm.tbPrfix.Text;

        dataGridView2.Update();
        dataGridView2.Refresh();       
      }
      frm.Dispose();
    }

    private void btDelJ_Click(object sender, EventArgs e)
    {
      if (bsJ.Count == 0) return;
      // JournalHasRecords returns true only when no document references the journal, so the stop
      // message appears when documents do reference it.
      if (!JournalHasRecords())
      {
        MessageBox.Show("Выбранный журнал содержит документы. Измените журнал у документов, а затем повторите попытку удаления", "Удаление журнала", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return;
      }
      if (MessageBox.Show("Удалить выбранный журнал?", "Удаление журнала", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
      {          
        bsJ.RemoveCurrent();        
      }
    }

    private bool JournalHasRecords()
    {
      // Runs on the shared connection and transaction, so it also counts documents written there
      // but not yet committed.
      using (FbCommand cmd = new FbCommand("select count(id) from d_docs where journal_id = @id", Database.Connection, Database.Transaction))
      {
        cmd.Parameters.AddWithValue("@id", (bsJ.Current as DataRowView).Row["id"]);
        object rslt = cmd.ExecuteScalar();
        // A null or zero count gives true; any positive count gives false.
        if(rslt != null && rslt != DBNull.Value && Convert.ToInt64(rslt) > 0) return false;
      }
      return true;
    }

    private void bsCat_CurrentChanged(object sender, EventArgs e)
    {
      if (bsCat.Count == 0) return;
      // Shows only the current category's journals, so category id 7 gives the filter "parent_id =
      // 7". When no category remains, the previous filter stays in place.
      bsJ.Filter = "parent_id = " + (bsCat.Current as DataRowView).Row["id"].ToString();
    }
  }
}
