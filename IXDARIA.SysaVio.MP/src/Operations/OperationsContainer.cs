/*
 * Shows the card for creating, editing or deleting one MP_OPERATION record, driven by Run with an
 * argument array of record id, edit mode, tree name and the operation object. Init chooses the
 * database: a parent FbDatabase from Parameters is reused and left for the caller to commit and
 * close, while a null one makes the form open its own connection and transaction. New mode inserts
 * the record and its owner rows before the dialog opens, and the navigation panel is filled from
 * the XML tree once the form is shown. OK, Apply, Cancel and closing decide whether the form's own
 * transaction is committed or rolled back, and callers read OkResult and ID back from Parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Operations;
using IXDARIA.Core;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.MP.Operations
{
    [Module("IXDARIA.MP.Properties")]
    public partial class OperationsContainer : ComponentContainer
    {
        #region private members

        /// <summary>
        /// Set once a database is attached, so a later Init call keeps the first connection.
        /// </summary>
        private bool _Inited = false;
        /// <summary>
        /// Id of the MP_OPERATION row the card works on: taken from the first Run argument for edit
        /// and delete, or generated by Create for new.
        /// </summary>
        private object _object_id;
        /// <summary>
        /// True only after OK has saved successfully; FormClosing rolls back whenever it is false.
        /// </summary>
        private bool _okClosing = false;
        private AbstractOperation operation;
        /// <summary>
        /// True when the database came from the caller; every Commit, Rollback and Close here is
        /// then skipped, leaving that transaction to the caller.
        /// </summary>
        private bool noClosed;
        #endregion

        public OperationsContainer()
        {
            this.InitializeComponent();
            this.Name = "IXDARIA.MP.Properties";
        }

        /// <summary>
        /// The argument array shadows the instance Parameters dictionary, which carries results
        /// back to the caller. OkResult starts false and becomes true after a delete, or when
        /// ShowDialog returns OK, which btnOk_Click sets only after a successful save.
        /// </summary>
        public override void Run(params object[] Parameters)
        {
            this.Parameters["RentCalculationFromBeginningOfYear"] = true;

            EditFlag mode = (EditFlag)Parameters[1];
            this.Parameters["XMLTree"] = Parameters[2];
            this.operation = (AbstractOperation)Parameters[3];
            this.Parameters["Operation.TypeID"] = this.operation.Id;
            this.Text = "Карточка \"" + operation.Name + "\"";
            this.Parameters["OkResult"] = false;
            this.Parameters["GID"] = this.operation.GID;
            // Delete never shows the form: it warns about child objects, deletes the row and
            // returns before the dialog code below.
            if (mode == EditFlag.Delete) //Удаляем 
            {
                this._object_id = Parameters[0];
                this.Init(this.Parameters["ParentDatabase"]);
                this.ShowMessages(Int32.Parse(_object_id.ToString()));
                WaitForm.Show("Удаление операции над объектом. Пожалуйста подождите...");
                this.Parameters["OkResult"] = true;
                // For type 28, Delete skips its own commit, so the DeleteRegisterNumber call below
                // commits both statements in one transaction and then closes the connection.
                this.Delete(this._object_id);
                if (this.Parameters["Operation.TypeID"].ToString() == "28")//удалили экземпляр, необходимо очистить регистр. номер
                {
                    this.DeleteRegisterNumber(this.Parameters["GID"]);
                }
                WaitForm.Close();
                return;
            }

            WaitForm.Show("Загрузка карточки операции. Пожалуйста подождите...");
            this.Init(this.Parameters["ParentDatabase"]);

            // When the form owns the transaction, the new row is inserted inside it, so Cancel or
            // closing without OK rolls the insert back.
            if (mode == EditFlag.New) //Создаем
            {
                this._object_id = this.Create();
            }
            else if (mode == EditFlag.Edit) //Редактируем
            {
                this._object_id = Parameters[0];
            }

            // Components and the calling operation read ID and mode from Parameters.
            this.Parameters["ID"] = this._object_id;
            this.Parameters["mode"] = mode;

            this.operation.OperationID = this._object_id.ToNullableInt();
            // Panels are built once the window is shown: Mono blocks forms shown before ShowDialog along with the other windows.
            this.Shown += (s, e) => this.InitPanels();
            WaitForm.Close();
            // ShowDialog blocks until the form closes, so FormClosing has already committed or
            // rolled back before the result is checked.
            if (this.ShowDialog() == DialogResult.OK)
            {
                this.Parameters["OkResult"] = true;
            }
        }

        /// <summary>
        /// Warns only when the operation is a CauseCrossingOperation and its object has children;
        /// the non-short-circuit &amp; runs the child count query for every operation type.
        /// </summary>
        private void ShowMessages(int oid)
        {
            if (this.OperationIsCausecrossing(oid) & this.ObjectHaveChildren(oid))
            {
                MessageBox.Show(this,
                               @"Текущий объект имеет дочерние объекты. У этих объектов тоже могут присутствовать операции изменения состояния объекта.",
                               @"Внимание",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Counts MP_GENERAL rows whose PARENT_ID equals the GID of operation oid; a null scalar or
        /// a count of "0" gives false.
        /// </summary>
        private bool ObjectHaveChildren(int oid)
        {
            var result = this.Database.ExecuteSQLScalar(string.Format(@"
        SELECT COUNT(g.ID)
        FROM MP_GENERAL g
        WHERE g.PARENT_ID = (SELECT o.GID FROM MP_OPERATION o WHERE o.ID = {0})
      ", oid)
                );

            if (result == null)
                return false;

            return !result.ToString().Equals("0");
        }

        /// <summary>
        /// Decides by the runtime type of the current operation alone; oid is not used.
        /// </summary>
        private bool OperationIsCausecrossing(int oid)
        {
            return this.operation is CauseCrossingOperation;
        }

        /// <summary>
        /// Called from the Shown handler. ComponentShow is wired to InitComponent, so each panel
        /// switch goes through SaveAll before the chosen component loads.
        /// </summary>
        private void InitPanels()
        {
            this.Controller = this.navPanel;
            this.navPanel.AutoShow = true;
            this.navPanel.ComponentContainer = this;
            this.navPanel.ComponentShow += new Core.Controls.EventComponentShow(this.InitComponent);
            this.AddAllPanelsToNav();
        }

        /// <summary>
        /// Loads the tree file named by Parameters["XMLTree"], flattens it and adds each item to
        /// the panel, child items with the "/" argument. After the first item is shown, a non-empty
        /// GotoCard opens that component directly, initialised with the record id.
        /// </summary>
        private void AddAllPanelsToNav()
        {
            var items = TreeStorageManager.CreatePlainList(TreeStorageManager.LoadTree(IXDARIA.Data.AppData.Constants.Paths.GetTreeFileName(this.Parameters["XMLTree"].ToString())));

            foreach (TreeStorageItem item in items)
            {
                if (item.Child)
                {
                    this.navPanel.AddItem(item.Text, item.ID, "/");
                }
                else
                {
                    this.navPanel.AddItem(item.Text, item.ID);
                }
            }

            this.navPanel.ShowFirst();
            if (!string.IsNullOrEmpty(operation.GotoCard))
            {
                IFormComponent goto_component = GetComponent(operation.GotoCard);
                goto_component.InitComponent(new object[] { this._object_id });
                goto_component.ShowComponent();
            }
        }

        /// <summary>
        /// Calls SaveAll first, then looks up the component by the item name and initialises it
        /// with the current record id before updating it.
        /// </summary>
        private void InitComponent(Core.Controls.ControllerItem item)
        {
            SaveAll();
            IFormComponent component = this.GetComponent(item.Name);
            component.InitComponent(new object[] { this._object_id });
            component.UpdateComponent();
        }

        /// <summary>
        /// noClosed is reset to false on each call and set true only when an FbDatabase is passed.
        /// A null argument opens a connection from the settings connection string and starts a
        /// transaction that this form later commits, rolls back and closes. A non-null argument of
        /// any other type leaves Database unchanged.
        /// </summary>
        private void Init(object b)
        {
            this.noClosed = false;
            if (!this._Inited)
            {
                if (b != null)
                {
                    if (b is FbDatabase)
                    {
                        this.Database = (FbDatabase)b;
                        this._Inited = this.noClosed = true;
                        return;
                    }
                }
                else
                {
                    this.Database = new Core.Database.FbDatabase(IXDARIA.Data.AppData.Settings.Database.GetConnectionString());
                    this.Database.Open();
                    this.Database.BeginTransaction();
                    this._Inited = true;
                }
            }
        }

        /// <summary>
        /// Generates the new id, inserts the MP_OPERATION row, fills owner person rows according to
        /// the operation's category in MP_BOOK_OPERATION, and adds an OID row to the operation's
        /// own table when TableName is not empty. Returns the new id.
        /// </summary>
        public object Create()
        {
            int New_id = this.Database.GenID("GEN_MP_OPERATION_ID");

            // Both values stay DBNull when the procedure returns no row.
            FbDataReader reader = CreateCommand(@"SELECT OWNER_ID, ISJUR FROM MP_GET_DEFAULT_OWNER(@p0)", operation.GID).ExecuteReader();
            object owner_id = DBNull.Value;
            object owner_isjur = DBNull.Value;
            int int_owner = 0;
            int int_owner_isjur = 0;
            bool _isvalid = false;
            if (reader.Read())
            {
                owner_id = reader["OWNER_ID"];
                owner_isjur = reader["ISJUR"];
            }
            reader.Close();
            // Under domain authentication the owner from settings is used only when the procedure
            // gave no integer owner and the setting parses as an int. For example, OWNER_ID DBNull
            // and a setting of "15" give int_owner 15 and a FROM_FACE 0 row below.
            if (IXDARIA.Data.AppData.Service.AuthType == IXDARIA.Data.AuthTypes.Domen)
            {
                int id = 0;
                if (
                    !
                    int.TryParse((owner_id ?? "").ToString(), out id) && int.TryParse(IXDARIA.Data.AppData.Settings.MP.Owner, out int_owner))
                {
                    _isvalid = true;
                    if (!int.TryParse(IXDARIA.Data.AppData.Settings.MP.OwnerIsJur, out int_owner_isjur))
                    {
                        int_owner_isjur = 0;//если собственник физ.лицо, то в любом случае в базе проставится 0
                    }
                }
            }


            ExecuteQuery(@"
        INSERT INTO MP_OPERATION (ID, OPER_TYPE, GID) 
        VALUES (@p0, @p1, @p2)
      ", New_id, this.operation.Id, this.operation.GID);

            // Categories 1, 4 and 8 copy the default owner into the new operation's FROM_FACE = 1
            // person rows; only rows that already exist with OID New_id are updated.
            var catid = Database.ExecuteSQLScalar(string.Format("select b.category_id from MP_BOOK_OPERATION b where b.id = {0}", this.operation.Id)).ToNullableInt();
            var catids = new List<int?>() { 1, 4, 8 };
            if (catids.Contains(catid))
                ExecuteQuery(@"
                            UPDATE MP_OPERATION_PERSON SET PID = @p0, 
                            ISJUR = @p1 WHERE OID = @p2 AND FROM_FACE = 1", owner_id, owner_isjur, New_id);
            // Categories 2, 3 and 5 instead take the person from the latest open type 1 operation
            // on the same object, ordered by begin date and id descending; if there is none, the
            // default owner read above is kept.
            catids = new List<int?>() { 2, 3, 5 };
            if (catids.Contains(catid))
            {
                reader = CreateCommand(@"SELECT FIRST 1
                                                    p.PID as ID,
                                                    p.ISJUR as ISJUR
                                                  FROM
                                                    MP_OPERATION o
                                                    INNER JOIN MP_OPERATION_PERSON p ON p.OID = o.ID
                                                  WHERE o.GID = @p0
                                                  AND COALESCE(p.FROM_FACE,0) = 0
                                                  and o.end_date is null
                                                  and (p.from_face <> 1 OR p.from_face is null)
                                                  and o.oper_type = 1
                                                  ORDER BY o.begin_date desc , o.id desc", operation.GID).ExecuteReader();
                if (reader.Read())
                {
                    owner_id = reader["ID"];
                    owner_isjur = reader["ISJUR"];
                }
                ExecuteQuery(@"
                            UPDATE MP_OPERATION_PERSON SET PID = @p0, 
                            ISJUR = @p1 WHERE OID = @p2 AND FROM_FACE = 1", owner_id, owner_isjur, New_id);
            }
            // The owner from settings is inserted as a FROM_FACE 0 person with share 1/1.
            if (_isvalid)
            {
                ExecuteQuery(string.Format(@"
            INSERT INTO MP_OPERATION_PERSON (ID,OID,PID,ISJUR,SHARE,FROM_FACE)
            VALUES(GEN_ID(GEN_MP_OPERATION_PERSON_ID,1),{0},{1},{2},'1/1',0)", New_id,int_owner,int_owner_isjur));
            }
            // TableName is put into the SQL text as it is, and the row is keyed by OID.
            if (this.operation.TableName != "")
            {
                ExecuteQuery(string.Format("INSERT INTO {0}(OID) VALUES ({1})", this.operation.TableName, New_id));
            }
            return New_id;
        }

        private FbCommand CreateCommand(string query, params object[] values)
        {
            FbCommand command = new FbCommand(query, this.Database.Connection, this.Database.Transaction);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }

        private void ExecuteQuery(string query, params object[] values)
        {
            FbCommand command = CreateCommand(query, values);
            command.ExecuteNonQuery();
            command.Dispose();
        }

        /// <summary>
        /// A null id does nothing. When the form owns the transaction, the delete is committed and
        /// the connection closed, except for type 28, where DeleteRegisterNumber commits and closes
        /// afterwards.
        /// </summary>
        public void Delete(object id)
        {
            if (id == null)
                return;

            ExecuteQuery("DELETE FROM MP_OPERATION WHERE ID = @p0", id);
            if (!this.noClosed && Convert.ToString(this.Parameters["Operation.TypeID"]) != "28")
            {
                this.Database.Commit();
                this.Database.Close();
            }
        }

        /// <summary>
        /// Clears REGISTER_NUMBER on the MP_GENERAL row with ID gid, committing and closing only
        /// when the form owns the transaction.
        /// </summary>
        public void DeleteRegisterNumber(object gid)
        {
            if (gid == null)
                return;

            ExecuteQuery("UPDATE MP_GENERAL SET REGISTER_NUMBER = NULL WHERE ID = @p0", gid);
            if (!this.noClosed)
            {
                this.Database.Commit();
                this.Database.Close();
            }
        }

        /// <summary>
        /// CheckAll returns an empty string when all checks pass. Otherwise the text is shown, and
        /// if it contains the missing start date message the general card is opened. After SaveAll
        /// the mode switches to Edit.
        /// </summary>
        public bool Save()
        {
            string error_result = String.Empty;
            if ((error_result = this.CheckAll()) != String.Empty)
            {
                MessageBox.Show(error_result, "Сохранение карточки", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (error_result.IndexOf("- Укажите дату начала действия операции") != -1)
                    this.ShowComponent("Operation.Card.General");
                return false;
            }

            this.SaveAll();
            this.Parameters["mode"] = EditFlag.Edit;
            return true;
        }

        /// <summary>
        /// Commit ends the form's own transaction, and _okClosing keeps FormClosing from rolling it
        /// back; setting DialogResult closes the modal dialog.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                if (!this.noClosed)
                {
                    this.Database.Commit();
                }
                this._okClosing = true;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this._okClosing = false;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// CommitRetaining keeps the transaction open so work can go on after Apply; OkResult is
        /// set here, so the caller still sees true if the dialog is cancelled later.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                if (!this.noClosed)
                {
                    this.Database.CommitRetaining();
                }
                this.Parameters["OkResult"] = true;
            }
        }

        /// <summary>
        /// Runs on every close, including the window's close box. Without OK, the OperationCancel
        /// event is sent and the form's own transaction is rolled back; the connection is closed
        /// whenever the form owns it.
        /// </summary>
        private void ObjectProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this._okClosing) //Если не нажали Ok
            {
                IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards.GlobalHelper
                    .SendEvent("OperationCancel");
                if (!this.noClosed)
                {
                    this.Database.Rollback();
                }
            }
            if (!this.noClosed)
            {
                this.Database.Close();
            }
        }

    }
}
