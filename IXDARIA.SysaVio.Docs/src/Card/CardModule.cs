/*
 * Runs one document operation in its own connection and transaction. Run reads the id and the edit
 * flag from its arguments. It then either deletes the document after confirmation, or, for a new
 * document, first inserts its D_DOCS row and then shows the card. The inserted row exists only in
 * the open transaction, so a view or a card that is not saved leaves nothing behind after the
 * rollback. Results go back to the caller through the module's Parameters: ID after a commit, and
 * WasAnswer when the card sets it.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.Docs.Card
{
  /// <summary>
  /// Карточка документа: Run(id, EditFlag). Новый документ (id = null) создается строкой D_DOCS с автором,
  /// датой регистрации и журналом JournalID, по шаблону TemplateID или ответом на AnswerID.
  /// Вся работа карточки идет в одной транзакции модуля: сохраненная карточка фиксируется, иначе откат.
  /// Parameters["ID"] - код сохраненного (удаленного) документа
  /// </summary>
  [Module("IXDARIA.SysaVio.Docs.Card")]
  public class CardModule : Module
  {
    public CardModule() : base()
    {
      _Name = "IXDARIA.SysaVio.Docs.Card";
    }

    /// <summary>
    /// Открывает соединение модуля с базой
    /// </summary>
    public override void InitModule(params object[] Parameters)
    {
      Database = new FbDatabase(AppData.Settings.Database.GetConnectionString());
      Database.Open();
    }

    public override void Run(params object[] Parameters)
    {
      // Missing arguments mean a new document edited normally: id null, flag Modify.
      object id = Parameters.Length > 0 ? Parameters[0] : null;
      EditFlag flag = Parameters.Length > 1 ? (EditFlag)Parameters[1] : EditFlag.Modify;
      InitModule();
      Database.BeginTransaction();
      try
      {
        bool saved;
        // Remove shows its own confirmation, so a refusal returns false and is rolled back like a
        // cancelled card.
        if (flag == EditFlag.Remove)
          saved = Remove(id);
        else
        {
          // CreateDocument runs inside the transaction, so the card then loads a row the database
          // already holds.
          if (id == null)
            id = CreateDocument();
          saved = ShowCard(id, flag);
        }

        // View never commits, even when the card returns true. ID is published only for a
        // committed document.
        if (saved && flag != EditFlag.View)
        {
          Database.Commit();
          this.Parameters["ID"] = id;
        }
        else
          Database.Rollback();
      }
      catch
      {
        // Any exception rolls the work back and is rethrown; finally still closes and disposes the
        // connection.
        Database.Rollback();
        throw;
      }
      finally
      {
        Database.Close();
        Database.Dispose();
      }
    }

    private bool ShowCard(object id, EditFlag flag)
    {
      fmCard frm = new fmCard();
      frm.Database = Database;
      frm.ID = id;
      frm.BaseModule = this;
      // Просмотр: изменить можно только закрыть карточку, транзакция откатывается
      if (flag == EditFlag.View)
        frm.Load += (s, e) =>
        {
          // Only direct children of the form are checked. A disabled container also disables
          // everything inside it, so only a top-level control named btCancel stays usable.
          foreach (Control c in frm.Controls)
            c.Enabled = c.Name == "btCancel";
        };
      bool saved = frm.Run();
      // WasAnswer is read before Dispose, while the form's state is still available.
      if (frm.WasAnswer)
        this.Parameters["WasAnswer"] = true;
      frm.Dispose();
      return saved;
    }

    /// <summary>
    /// Строка нового документа, которую загружает карточка
    /// </summary>
    private int CreateDocument()
    {
      // The id is taken from the generator before the insert, so it is known and can be returned
      // without reading the row back.
      int id = Database.GenID("GEN_D_DOCS_ID");
      object journalId = this.Parameters["JournalID"];
      object corId = null, corIsJur = null;
      object baseId = this.Parameters["AnswerID"];

      // A found template replaces the JournalID and AnswerID values from Parameters with its own
      // columns. If no template row matches, the Parameters values stay.
      if (this.Parameters["TemplateID"] != null)
      {
        using (FbCommand cmd = new FbCommand("select journal_id, cor_id, cor_is_jur, base_id from d_docs_templates where id = @id", Database.Connection, Database.Transaction))
        {
          cmd.Parameters.AddWithValue("@id", this.Parameters["TemplateID"]);
          using (FbDataReader rd = cmd.ExecuteReader())
            if (rd.Read())
            {
              journalId = rd.GetValue(0);
              corId = rd.GetValue(1);
              corIsJur = rd.GetValue(2);
              baseId = rd.GetValue(3);
            }
        }
      }

      // to_exec, complete and oral start at 0, and reg_date is today without a time part. Null
      // values are sent as DBNull.
      using (FbCommand cmd = new FbCommand("insert into d_docs (id, reg_date, journal_id, cor_id, cor_is_jur, base_id, author, to_exec, complete, oral) " +
        "values (@id, @reg_date, @journal_id, @cor_id, @cor_is_jur, @base_id, @author, 0, 0, 0)", Database.Connection, Database.Transaction))
      {
        cmd.Parameters.AddWithValue("@id", id);
        cmd.Parameters.AddWithValue("@reg_date", DateTime.Today);
        cmd.Parameters.AddWithValue("@journal_id", journalId ?? DBNull.Value);
        cmd.Parameters.AddWithValue("@cor_id", corId ?? DBNull.Value);
        cmd.Parameters.AddWithValue("@cor_is_jur", corIsJur ?? DBNull.Value);
        cmd.Parameters.AddWithValue("@base_id", baseId ?? DBNull.Value);
        cmd.Parameters.AddWithValue("@author", (object)AppData.Service.UserID ?? DBNull.Value);
        cmd.ExecuteNonQuery();
      }
      return id;
    }

    /// <summary>
    /// Удаление документа с его резолюциями после подтверждения
    /// </summary>
    private bool Remove(object id)
    {
      // Builds the confirmation text from number and title, dropping each part when it is null.
      // For example, number 15 and no title give "№ 15".
      using (FbCommand cmd = new FbCommand("select coalesce('№ ' || d.number, '') || coalesce(' (' || d.title || ')', '') from d_docs d where d.id = @id", Database.Connection, Database.Transaction))
      {
        cmd.Parameters.AddWithValue("@id", id);
        if (MessageBox.Show("Удалить документ " + cmd.ExecuteScalar() + "?", "Удаление документа", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
          return false;
        // Resolutions referring to the document by doc_id are deleted before the document row. The
        // same @id parameter is reused for both deletes.
        cmd.CommandText = "delete from d_docs_solutions where doc_id = @id";
        cmd.ExecuteNonQuery();
        cmd.CommandText = "delete from d_docs where id = @id";
        cmd.ExecuteNonQuery();
      }
      return true;
    }
  }
}
