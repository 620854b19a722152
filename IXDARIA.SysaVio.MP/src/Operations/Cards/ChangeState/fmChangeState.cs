/*
 * Shows and records a change of state for one operation of an object. InitComponent loads the list
 * of causes, the operation row and its cause link for the operation id, then builds a
 * ChangesManager on the history panel whose edit mode comes from the container's "mode" parameter.
 * CheckComponent validates the date and the card, then asks whether the change should also go to
 * child objects, which sets saveToChildren. SaveComponent writes the dataset back, saves the card
 * and, if that flag is set, copies the operation to every descendant. Flags and the begin date are
 * passed to other components through ComponentContainer.Parameters.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState
{    
  [Component("Operation.Card.ChangeState", "Состояние объекта")]
  public class fmChangeState : Form, IFormComponent
  {
    #region IFormComponent Members

    private FbDatabase _Database;
    /// <summary>
    /// Set after the first InitComponent call, so later calls skip loading and just return true.
    /// </summary>
    private bool _Inited;
    private ComponentContainer _ComponentContainer;

    /// <summary>
    /// ComponentName and ComponentText return the same two strings that are given to the Component
    /// attribute.
    /// </summary>
    public string ComponentName
    {
      get { return "Operation.Card.ChangeState"; }
    }

    public string ComponentText
    {
      get { return "Состояние объекта"; }
    }

    public string ControllerPath
    {
      get { return string.Empty; }
    }

    public FbDatabase Database
    {
      get { return _Database; }
      set { _Database = value; }
    }

    public ComponentContainer ComponentContainer
    {
      get { return _ComponentContainer; }
      set { _ComponentContainer = value; }
    }

    /// <summary>
    /// Id of the MP_OPERATION row being shown, parsed from the first InitComponent parameter; it is
    /// also the row that AddOperationToChildren copies.
    /// </summary>
    private int OID;
    /// <summary>
    /// Holds the edit mode, the object's GID, the selected cause id (normalkey) and the archiving
    /// flag that the save path relies on.
    /// </summary>
    private ChangesCards.ChangesManager changesManager;


    /// <summary>
    /// ComponentContainer must be assigned before this call; Params[0] must be something whose
    /// ToString parses as an int.
    /// </summary>
    public bool InitComponent(params object[] Params)
    {
      if (!_Inited)
      {
        // Получаем параметры для открытия формы
        OID = int.Parse(Params[0].ToString());
        Database = ComponentContainer.Database;

        // Заполняем данными таблицы
        taBookCauseCrossing.Connection = taCauseCrossing.Connection = taOperation.Connection = Database.Connection;
        taBookCauseCrossing.Transaction = taCauseCrossing.Transaction = taOperation.Transaction = Database.Transaction;

        // Both the lookup table and the link table must be filled before rlvStates.Fill, because
        // they are its TableOfSource and TableOfMember.
        taBookCauseCrossing.Fill(dstChangeState.MP_BOOK_CAUSECROSSING);
        taOperation.Fill(dstChangeState.MP_OPERATION, OID);
        taCauseCrossing.Fill(dstChangeState.MP_OPERATION_CAUSECROSSING, OID);

        changesManager = new ChangesManager();
        changesManager.Container = pnHistoryData;
        changesManager.Database = Database;
        changesManager.OperationId = OID;
        // Read mode is the default; a "mode" parameter, if present, is cast directly to EditFlag.
        changesManager.EditFlag = EditFlag.emRead;

        if (ComponentContainer.Parameters["mode"] != null)
        {
          changesManager.EditFlag = (EditFlag)ComponentContainer.Parameters["mode"];
        }

        changesManager.Init();

        rlvStates.Fill();

        // Expects taOperation to have returned a row for OID; a missing begin date (null or
        // DBNull) is set to today.
        if ((mPOPERATIONBindingSource.Current as DataRowView).Row["BEGIN_DATE"] == null | (mPOPERATIONBindingSource.Current as DataRowView).Row["BEGIN_DATE"] == System.DBNull.Value)
        {
          (mPOPERATIONBindingSource.Current as DataRowView).Row["BEGIN_DATE"] = System.DateTime.Today;
        }


        // Установка доступности радио лист для просмотра
        if (changesManager.EditFlag != EditFlag.emAdd)
        {
          // The cause list, history editor and date stay editable only in add mode.
          rlvStates.EnableSelect(false);
          changesManager.SetEnabled(false);
          dtpDate.Enabled = false;
        }

        // производим архивирование прошлой операции
        if (changesManager.EditFlag == EditFlag.emAdd)
        {
          changesManager.ArchiveOldData();
        }

        // Publishes the archiving flag so other components in the container can read it.
        ComponentContainer.Parameters["ArchivingOperation"] = changesManager.IsCurrentArchiving;
      }
      _Inited = true;
      return true;
    }

    /// <summary>
    /// Returns arch_type minus one for the current cause, or 0 when there is no link row or its
    /// value is null. For example, a cause whose arch_type is 3 gives 2, and arch_type 1 also gives
    /// 0.
    /// </summary>
    private int GetIndex()
    {
      if (mPOPERATIONCAUSECROSSINGBindingSource.Current == null)
      {
        return 0;
      }

      DataRowView rowView = mPOPERATIONCAUSECROSSINGBindingSource.Current as DataRowView;

      if (rowView.Row["CAUSECROSSING"] == null)
      {
        return 0;
      }

      if (System.DBNull.Value.Equals(rowView.Row["CAUSECROSSING"]))
      {
        return 0;
      }

      short normalKey = short.Parse(rowView.Row["CAUSECROSSING"].ToString());

      int result = int.Parse(Database.ExecuteSQLScalar("SELECT c.arch_type FROM mp_book_causecrossing c WHERE c.id = " + normalKey).ToString()) - 1;

      return result;
    }

    /// <summary>
    /// Outside add mode nothing is written. EndEdit commits pending binding edits so that Update
    /// sees them. The cause link is written first, then the operation, then the card, then any
    /// child copies.
    /// </summary>
    public bool SaveComponent(params object[] Params)
    {
      // Если форма открыта не для добавления операции, то сразу возвращаем true
      if (changesManager.EditFlag != EditFlag.emAdd)
      {
        return true;
      }

      if (!string.Empty.Equals(changesManager.CheckCurrentCard()))
      {
        return false;
      }

      foreach (dstChangeState.MP_OPERATION_CAUSECROSSINGRow row in dstChangeState.MP_OPERATION_CAUSECROSSING)
      {
        row.EndEdit();
      }

      taCauseCrossing.Update(dstChangeState.MP_OPERATION_CAUSECROSSING);

      foreach (dstChangeState.MP_OPERATIONRow row in dstChangeState.MP_OPERATION)
      {
        row.EndEdit();
      }

      taOperation.Update(dstChangeState.MP_OPERATION);

      changesManager.SaveCurrentCard();

      // Only GetResultChildExecution sets this flag, so child copies happen only after
      // CheckComponent has asked the question.
      if (saveToChildren)
      {
        AddOperationToChildren();
      }

      return true;
    }

    /// <summary>
    /// When the object has no direct children it returns true without showing a dialog.
    /// </summary>
    private bool checkChildObjects()
    {
      if (int.Parse(Database.ExecuteSQLScalar($@"
        SELECT COUNT(ID) FROM MP_GENERAL g 
        WHERE g.PARENT_ID = {changesManager.GID}
      ").ToString()) > 0)
      {
        if (!GetResultChildExecution())
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Yes sets saveToChildren to true and No sets it to false; Cancel returns false and leaves the
    /// flag unchanged.
    /// </summary>
    private bool GetResultChildExecution()
    {
      DialogResult res = MessageBox.Show(this, $@"У текущего объекта имеются дочерние объекты.
Можно применить текущую операцию к каждому из дочерних объектов,
либо оставить дочерние объекты без изменения. 

Применить операцию ко всем объектам?
     - Кнопка «Да» – применить операцию к текущему объекту и ко всем его дочерним объектам
     - Кнопка «Нет» – применить операцию только к текущему объекту
     - Кнопка «Отмена» – отменить сохранение", "Изменение состояния объекта", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
      if (res == DialogResult.Cancel)
      {
        return false;
      }
      else
      {
        saveToChildren = (res == DialogResult.Yes);
        return true;
      }
    }
    /// <summary>
    /// For each descendant it gets a new id, copies row OID with the child's GID, links the
    /// selected cause, runs the archiving procedure if the flag is set, and asks the container for
    /// a full reload.
    /// </summary>
    private void AddOperationToChildren()
    {
      var items = GetChildItems(changesManager.GID);
      if (items.Count == 0)
      {
        return;
      }

      foreach (var item in items)
      {
        var newId = Database.GenID("GEN_MP_OPERATION_ID");
        //добавление новой операции с теми же данными
        Database.ExecuteSQLNonQuery($@"
          INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID, BEGIN_DATE, END_DATE, TAXCOST)
          SELECT {newId}, x.OPER_TYPE, {item}, x.BEGIN_DATE, x.END_DATE, x.TAXCOST
          FROM MP_OPERATION x
          WHERE x.ID = {OID}
        ");
        // добавление таблице причина перехода (mp_operation_causecrossing)
        using (var command = new FbCommand(@"
          INSERT INTO MP_OPERATION_CAUSECROSSING (OID, CAUSECROSSING)
          values (@OID, @CAUSECROSSING)
        ", Database.Connection, Database.Transaction))
        {
          command.Parameters.AddWithValue("@OID", newId);
          command.Parameters.AddWithValue("@CAUSECROSSING", changesManager.normalkey);
          command.ExecuteNonQuery();
        }
        //Архивирование операции над объектом 
        if (changesManager.IsCurrentArchiving)
        {
          Database.ExecuteSQLNonQuery($"SELECT ID FROM MP_DATA_ARCHIVING({newId})");
        }
        //обновление окна операций
        ComponentContainer.Parameters["FullReload"] = true;
      }

      //измения статуса объекта
      if (rlvStates.SelectedRow != null)
      {
        // The selected cause's ARCH_TYPE is shifted down by one and stored as ELIMINATED: 1
        // becomes 0 and 2 becomes 1. A value of 3 (the "Перевод" group) or more leaves the status
        // unchanged.
        int archived = int.Parse(rlvStates.SelectedRow["ARCH_TYPE"].ToString());
        if (archived < 3)
        {
          archived--;
        }
        else
        {
          return;
        }
        // The early return on an empty list means this IN list always has at least one id.
        Database.ExecuteSQLNonQuery($@"
          UPDATE MP_GENERAL
          SET ELIMINATED = {archived}
          WHERE ID IN ({GetItems(items)})
        ");
      }

    }
    /// <summary>
    /// Joins ids with ", ", so [4, 7, 9] becomes "4, 7, 9".
    /// </summary>
    private string GetItems(List<int> items)
    {
      var result = new StringBuilder();
      bool first = true;
      foreach (var str in items)
      {
        if (!first)
        {
          result.Append(", ");
        }
        first = false;
        result.Append(str.ToString());
      }
      return result.ToString();
    }
    /// <summary>
    /// Depth-first: each child is followed by its own descendants, and each recursive call opens a
    /// new reader while the parent's reader is still open. Example: if parent 1 has children 2 and
    /// 3, and 2 has child 5, the result is [2, 5, 3].
    /// </summary>
    private List<int> GetChildItems(int parentId)
    {
      var reader = Database.ExecuteSQL($@"
        SELECT ID FROM MP_GENERAL g 
        WHERE g.PARENT_ID = {parentId}
      ");
      var result = new List<int>();
      while (reader.Read())
      {
        int str = reader.GetInt32(0);
        result.Add(str);
        result.AddRange(GetChildItems(str));
      }
      reader.Close();
      reader.Dispose();

      return result;
    }

    private bool saveToChildren;

    public bool UpdateComponent(params object[] Params)
    {
      return true;
    }

    /// <summary>
    /// Collects error messages; only when there are none does it ask about children, and a Cancel
    /// there returns its own message so that the save fails.
    /// </summary>
    public string CheckComponent(params object[] Params)
    {
      string S = string.Empty;

      if (dtpDate.Value == null || dtpDate.Value == System.DBNull.Value)
      {
        S += " - Укажите дату начала действия oперации\r\n";
      }

      S += changesManager.CheckCurrentCard();

      if (string.Empty.Equals(S) && !checkChildObjects())
      {
        return "Операция сохранения была отменена";
      }

      return S;
    }

    public void ShowComponent()
    {
      Location = ComponentContainer.ComponentLocation;
      Size = ComponentContainer.ComponentSize;
      Show();
      BringToFront();
    }

    /// <summary>
    /// TopLevel must be false before a Form can be placed inside another control.
    /// </summary>
    public void SetParentControl(Control parent)
    {
      this.TopLevel = false;
      this.Parent = parent;
    }

    #endregion

    #region Конструктор

    public fmChangeState()
    {
      InitializeComponent();
    }

    #endregion

    #region Обработчики событий

    /// <summary>
    /// The null check is needed because InitializeComponent sets Value, raising this event before
    /// any container is assigned.
    /// </summary>
    private void dbDateTimePicker1_ValueChanged(object sender, System.EventArgs e)
    {
      if (ComponentContainer != null)
      {
        ComponentContainer.Parameters["Operation.BeginDate"] = dtpDate.Value;
      }
    }

    #endregion

    /// <summary>
    /// The selected cause id is kept as a string and later used as CAUSECROSSING for the child
    /// inserts.
    /// </summary>
    private void rlvStates_SelectedItemChanged(object sender, System.EventArgs e)
    {
      changesManager.normalkey = rlvStates.SelectedRow["ID"].ToString();
    }


    #region Component Designer generated code

    private System.ComponentModel.IContainer components;
    private ixdariaHeaderPanel vistaHeaderPanel;
    private ixdariaDateTimePicker dtpDate;
    private Label label1;
    private dstChangeState dstChangeState;
    private BindingSource mPBOOKCAUSECROSSINGBindingSource;
    private dstChangeStateTableAdapters.taBookCauseCrossing taBookCauseCrossing;
    private BindingSource mPOPERATIONBindingSource;
    private BindingSource mPOPERATIONCAUSECROSSINGBindingSource;
    private dstChangeStateTableAdapters.taCauseCrossing taCauseCrossing;
    private dstChangeStateTableAdapters.taOperation taOperation;
    private ColumnHeader columnHeader1;
    private RadioListView rlvStates;
    private ColumnHeader columnHeader2;
    private Label label2;
    private Panel pnHistoryData;
    private Label lblChanges;

    /// <summary>
    /// rlvStates groups causes by ARCH_TYPE using group tags 1 to 3, shows TITLE, and maps a lookup
    /// ID to the CAUSECROSSING column of the link table.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      ListViewGroup listViewGroup1 = new ListViewGroup("Прибытие", HorizontalAlignment.Left);
      ListViewGroup listViewGroup2 = new ListViewGroup("Выбытие", HorizontalAlignment.Left);
      ListViewGroup listViewGroup3 = new ListViewGroup("Перевод", HorizontalAlignment.Left);
      this.label1 = new Label();
      this.dtpDate = new ixdariaDateTimePicker();
      this.mPOPERATIONBindingSource = new BindingSource(this.components);
      this.dstChangeState = new dstChangeState();
      this.vistaHeaderPanel = new ixdariaHeaderPanel();
      this.mPOPERATIONCAUSECROSSINGBindingSource = new BindingSource(this.components);
      this.mPBOOKCAUSECROSSINGBindingSource = new BindingSource(this.components);
      this.taBookCauseCrossing = new dstChangeStateTableAdapters.taBookCauseCrossing();
      this.taCauseCrossing = new dstChangeStateTableAdapters.taCauseCrossing();
      this.taOperation = new dstChangeStateTableAdapters.taOperation();
      this.columnHeader1 = new ColumnHeader();
      this.label2 = new Label();
      this.rlvStates = new RadioListView();
      this.columnHeader2 = new ColumnHeader();
      this.pnHistoryData = new Panel();
      this.lblChanges = new Label();
      ((System.ComponentModel.ISupportInitialize)(this.mPOPERATIONBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dstChangeState)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPOPERATIONCAUSECROSSINGBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPBOOKCAUSECROSSINGBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(15, 52);
      this.label1.Name = "label1";
      this.label1.Size = new Size(87, 14);
      this.label1.TabIndex = 0;
      this.label1.Text = "Дата операции:";
      // 
      // dtpDate
      // 
      this.dtpDate.CustomFormat = "dd.MM.yyyy";
      this.dtpDate.DataBindings.Add(new Binding("Value", this.mPOPERATIONBindingSource, "BEGIN_DATE", true));
      this.dtpDate.Format = DateTimePickerFormat.Custom;
      this.dtpDate.Location = new Point(108, 49);
      this.dtpDate.MinimumSize = new Size(83, 22);
      this.dtpDate.Name = "dtpDate";
      this.dtpDate.NullValue = "";
      this.dtpDate.Size = new Size(108, 22);
      this.dtpDate.TabIndex = 1;
      this.dtpDate.Value = new System.DateTime(2008, 7, 1, 0, 0, 0, 0);
      this.dtpDate.ValueChanged += new System.EventHandler(this.dbDateTimePicker1_ValueChanged);
      // 
      // mPOPERATIONBindingSource
      // 
      this.mPOPERATIONBindingSource.DataMember = "MP_OPERATION";
      this.mPOPERATIONBindingSource.DataSource = this.dstChangeState;
      // 
      // dstChangeState
      // 
      this.dstChangeState.DataSetName = "dstChangeState";
      this.dstChangeState.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
      // 
      // vistaHeaderPanel
      // 
      this.vistaHeaderPanel.BackColor = Color.White;
      this.vistaHeaderPanel.CommentColor = Color.FromArgb(160, 160, 160);
      this.vistaHeaderPanel.CommentFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      this.vistaHeaderPanel.CommentText = "Определите причину перевода состояния объекта...";
      this.vistaHeaderPanel.Dock = DockStyle.Top;
      this.vistaHeaderPanel.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      this.vistaHeaderPanel.ForeColor = Color.FromArgb(0, 51, 153);
      this.vistaHeaderPanel.Location = new Point(0, 0);
      this.vistaHeaderPanel.Name = "vistaHeaderPanel";
      this.vistaHeaderPanel.Size = new Size(600, 43);
      this.vistaHeaderPanel.TabIndex = 0;
      this.vistaHeaderPanel.Text = "Перевод состояния объекта";
      // 
      // mPOPERATIONCAUSECROSSINGBindingSource
      // 
      this.mPOPERATIONCAUSECROSSINGBindingSource.DataMember = "MP_OPERATION_CAUSECROSSING";
      this.mPOPERATIONCAUSECROSSINGBindingSource.DataSource = this.dstChangeState;
      // 
      // mPBOOKCAUSECROSSINGBindingSource
      // 
      this.mPBOOKCAUSECROSSINGBindingSource.DataMember = "MP_BOOK_CAUSECROSSING";
      this.mPBOOKCAUSECROSSINGBindingSource.DataSource = this.dstChangeState;
      // 
      // taBookCauseCrossing
      // 
      this.taBookCauseCrossing.ClearBeforeFill = true;
      // 
      // taCauseCrossing
      // 
      this.taCauseCrossing.ClearBeforeFill = true;
      // 
      // taOperation
      // 
      this.taOperation.ClearBeforeFill = true;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Причина перевода";
      this.columnHeader1.Width = 87;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new Point(15, 77);
      this.label2.Name = "label2";
      this.label2.Size = new Size(192, 14);
      this.label2.TabIndex = 0;
      this.label2.Text = "Причина смены состояния объекта:";
      // 
      // rlvStates
      // 
      this.rlvStates.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader2});
      this.rlvStates.GroupField = "ARCH_TYPE";
      listViewGroup1.Header = "Прибытие";
      listViewGroup1.Name = "listViewGroup1";
      listViewGroup1.Tag = "1";
      listViewGroup2.Header = "Выбытие";
      listViewGroup2.Name = "listViewGroup2";
      listViewGroup2.Tag = "2";
      listViewGroup3.Header = "Перевод";
      listViewGroup3.Name = "listViewGroup3";
      listViewGroup3.Tag = "3";
      this.rlvStates.Groups.AddRange(new ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3});
      this.rlvStates.HeaderStyle = ColumnHeaderStyle.None;
      this.rlvStates.IdField = "ID";
      this.rlvStates.Location = new Point(12, 94);
      this.rlvStates.MemberField = "CAUSECROSSING";
      this.rlvStates.MultiSelect = false;
      this.rlvStates.Name = "rlvStates";
      this.rlvStates.OwnerDraw = true;
      this.rlvStates.SelectedItem = null;
      this.rlvStates.Size = new Size(285, 389);
      this.rlvStates.TabIndex = 6;
      this.rlvStates.TableOfMember = this.dstChangeState.MP_OPERATION_CAUSECROSSING;
      this.rlvStates.TableOfSource = this.dstChangeState.MP_BOOK_CAUSECROSSING;
      this.rlvStates.TextField = "TITLE";
      this.rlvStates.UseCompatibleStateImageBehavior = false;
      this.rlvStates.View = View.Details;
      this.rlvStates.SelectedItemChanged += new System.EventHandler(this.rlvStates_SelectedItemChanged);
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Причина перевода состояния";
      // 
      // pnHistoryData
      // 
      this.pnHistoryData.Location = new Point(303, 94);
      this.pnHistoryData.Name = "pnHistoryData";
      this.pnHistoryData.Size = new Size(285, 389);
      this.pnHistoryData.TabIndex = 7;
      // 
      // lblChanges
      // 
      this.lblChanges.AutoSize = true;
      this.lblChanges.Location = new Point(306, 77);
      this.lblChanges.Name = "lblChanges";
      this.lblChanges.Size = new Size(113, 14);
      this.lblChanges.TabIndex = 0;
      this.lblChanges.Text = "Изменения объекта:";
      // 
      // fmChangeState
      // 
      this.AutoScaleDimensions = new SizeF(6F, 14F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      this.ClientSize = new Size(600, 495);
      this.Controls.Add(this.lblChanges);
      this.Controls.Add(this.pnHistoryData);
      this.Controls.Add(this.rlvStates);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.vistaHeaderPanel);
      this.Controls.Add(this.dtpDate);
      this.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = "fmChangeState";
      ((System.ComponentModel.ISupportInitialize)(this.mPOPERATIONBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dstChangeState)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPOPERATIONCAUSECROSSINGBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mPBOOKCAUSECROSSINGBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #region IDisposable Members

    /// <summary>
    /// Disposing components also disposes the binding sources that were created with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    #endregion

    /// <summary>
    /// Reports no warnings.
    /// </summary>
    public string CheckAttentions(params object[] Params)
    {
      return string.Empty;
    }
  }
}
