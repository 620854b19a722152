/*
 * Reads and writes rows of the Firebird table MP_BUILDINGS for a typed DataTable. The connection
 * (built from the ConnectionString2 setting), the data adapter with its delete, insert and update
 * commands, and a collection holding one select command are each created lazily through their
 * properties, and building the adapter or the collection also pulls in the connection. Fill and
 * GetData point the adapter's select at that GID-filtered query. The Update overloads that take
 * tables, data sets or rows let the adapter choose a command for each row state, while Delete,
 * Insert and the scalar Update set parameters by index and run one command directly. A transaction
 * given through Transaction is copied onto every command, and doing so forces all of them to be
 * built first.
 */
namespace IXDARIA.SysaVio.MP.Objects.Cards.Buildings.DataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class taBuildings : global::System.ComponentModel.Component {
        /// <summary>
        /// Transaction that UpdateTransactions copies onto every command. It stays null until the
        /// Transaction setter assigns one, and while it is null the commands keep whatever
        /// transaction they already carry.
        /// </summary>
        FirebirdSql.Data.FirebirdClient.FbTransaction _tr;
        
        /// <summary>
        /// Holds the table mapping and the delete, insert and update commands, built once by
        /// InitAdapter on the first read of Adapter. Its SelectCommand stays null until Fill or
        /// GetData assigns CommandCollection[0] to it.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        /// <summary>
        /// Shared by every command. InitConnection creates it unopened, or a caller replaces it
        /// through the Connection setter. The direct-execution methods open it only for their own
        /// call and only when it is not already open.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Holds exactly one command, the GID-filtered SELECT at index 0, which Fill and GetData
        /// install as the adapter's select command before each read.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        
        /// <summary>
        /// Read only by Fill. The constructor sets it to true.
        /// </summary>
        private bool _clearBeforeFill;
        
        /// <summary>
        /// Pushes _tr onto the adapter's four command slots and onto every command in
        /// CommandCollection, and does nothing while _tr is null. Reading Adapter and
        /// CommandCollection builds them on demand, so one call with a transaction set leaves every
        /// command of this class created and bound to it.
        /// </summary>
        public void UpdateTransactions() {
            if (_tr != null) {
                if (this.Adapter != null) {
                    // SelectCommand is null until the first Fill or GetData. Once set, it is the
                    // same object as CommandCollection[0], which the loop below also covers.
                    if (this.Adapter.SelectCommand != null) {
                        this.Adapter.SelectCommand.Transaction = _tr;
                    }
                    if (this.Adapter.InsertCommand != null) {
                        this.Adapter.InsertCommand.Transaction = _tr;
                    }
                    if (this.Adapter.DeleteCommand != null) {
                        this.Adapter.DeleteCommand.Transaction = _tr;
                    }
                    if (this.Adapter.UpdateCommand != null) {
                        this.Adapter.UpdateCommand.Transaction = _tr;
                    }
                }
                // Covers the select query even before Fill has placed it in the adapter, so a
                // later Fill or GetData already runs inside the same transaction.
                foreach ( FirebirdSql.Data.FirebirdClient.FbCommand c in this.CommandCollection) {
                     c.Transaction = _tr;
                }
            }
        }

         /// <summary>
         /// The getter reapplies _tr to the commands before returning it, so reading this property
         /// while a transaction is set also builds the adapter and the command collection.
         /// </summary>
         public FirebirdSql.Data.FirebirdClient.FbTransaction Transaction { 
            get {
                UpdateTransactions();
                return _tr; 
            }
            set {
                // Stored first so that UpdateTransactions sees the new value. Assigning null
                // stores null, but UpdateTransactions skips a null, so the commands remain bound
                // to the previous transaction.
                _tr = value; 
                UpdateTransactions();
            }
        }

        /// <summary>
        /// With ClearBeforeFill true by default, Fill empties the target table before loading it.
        /// For example, calling Fill for GID 3 and then for GID 8 leaves only the rows for GID 8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public taBuildings() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Built on first access. InitAdapter reads Connection for each command it creates, so the
        /// first read of Adapter also creates the connection if none exists yet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// The getter creates the connection lazily from settings. The setter stores the value and
        /// then moves the delete, insert and update commands and every collected command onto it.
        /// The adapter's select command needs no separate step because, once set, it is
        /// CommandCollection[0]. Transactions already bound to the commands are left unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // This must come before the Adapter reads below. If the adapter is first built
                // here, InitAdapter reads Connection, so a non-null value assigned here is what
                // its commands receive, and no connection is created from settings.
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here builds the select command if it does not exist
                // yet, binding it first to the connection and then to the assigned value. The null
                // check skips any empty slot.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Built on first access with the single SELECT, which InitCommandCollection binds to
        /// Connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Only Fill consults this flag. GetData always fills a new table, so the flag does not
        /// affect it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Builds the adapter in three parts: a table mapping from the default result name "Table"
        /// to the DataTable MP_BUILDINGS, then the delete, insert and update commands with their
        /// parameters. The order in which parameters are added fixes their indexes, and Delete,
        /// Insert and the scalar Update set values by those positions. Adding, removing or
        /// reordering a parameter here therefore has to be matched in those methods. Every command
        /// is bound to Connection, so running this also creates the connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            // DbDataAdapter names the first result set "Table" by default. This mapping routes
            // fetched rows into the typed MP_BUILDINGS table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "MP_BUILDINGS";
            // Each column keeps its name. The 28 mappings cover every column that the SELECT
            // returns, in the same order, and matching is by name, not by position.
            tableMapping.ColumnMappings.Add("GID", "GID");
            tableMapping.ColumnMappings.Add("BUILDINGS_ID", "BUILDINGS_ID");
            tableMapping.ColumnMappings.Add("NAME", "NAME");
            tableMapping.ColumnMappings.Add("ADDRESS_ID", "ADDRESS_ID");
            tableMapping.ColumnMappings.Add("SQUARE", "SQUARE");
            tableMapping.ColumnMappings.Add("LIVING_SQUARE", "LIVING_SQUARE");
            tableMapping.ColumnMappings.Add("EXPLOITATION_YEAR", "EXPLOITATION_YEAR");
            tableMapping.ColumnMappings.Add("FLOOR_COUNT", "FLOOR_COUNT");
            tableMapping.ColumnMappings.Add("ROOM_COUNT", "ROOM_COUNT");
            tableMapping.ColumnMappings.Add("NONLIVING", "NONLIVING");
            tableMapping.ColumnMappings.Add("APPOINTMENT", "APPOINTMENT");
            tableMapping.ColumnMappings.Add("BTI_DATE", "BTI_DATE");
            tableMapping.ColumnMappings.Add("BTI_NUMBER", "BTI_NUMBER");
            tableMapping.ColumnMappings.Add("FARM_ID", "FARM_ID");
            tableMapping.ColumnMappings.Add("CADASTRE_NUM", "CADASTRE_NUM");
            tableMapping.ColumnMappings.Add("PHK_TAX", "PHK_TAX");
            tableMapping.ColumnMappings.Add("PHK_SUMTAX", "PHK_SUMTAX");
            tableMapping.ColumnMappings.Add("PHK_CHAR_ADD_DATE", "PHK_CHAR_ADD_DATE");
            tableMapping.ColumnMappings.Add("PHK_HOUSING_TYPE", "PHK_HOUSING_TYPE");
            tableMapping.ColumnMappings.Add("PHK_OWN", "PHK_OWN");
            tableMapping.ColumnMappings.Add("PHK_CAUSECROSSING", "PHK_CAUSECROSSING");
            tableMapping.ColumnMappings.Add("PHK_WHAT_BUILD", "PHK_WHAT_BUILD");
            tableMapping.ColumnMappings.Add("PHK_RATE_WEAR", "PHK_RATE_WEAR");
            tableMapping.ColumnMappings.Add("PHK_FLOODED", "PHK_FLOODED");
            tableMapping.ColumnMappings.Add("PHK_NONLIVE_DATE", "PHK_NONLIVE_DATE");
            tableMapping.ColumnMappings.Add("UNDER_SQUARE", "UNDER_SQUARE");
            tableMapping.ColumnMappings.Add("USE_OF", "USE_OF");
            tableMapping.ColumnMappings.Add("BLOCKED_BUILDING", "BLOCKED_BUILDING");
            // Registering the mapping on the adapter lets both Fill and the row-based Update
            // translate between result columns and DataTable columns.
            this._adapter.TableMappings.Add(tableMapping);
            // Deletes by the key alone. Only GID identifies the row, and the values of the other
            // columns are not compared.
            this._adapter.DeleteCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // The only parameter here is index 0. Delete sets it directly, and the Update
            // overloads take it from each deleted row.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM MP_BUILDINGS\r\nWHERE     (GID = @GID)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            FirebirdSql.Data.FirebirdClient.FbParameter param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@GID";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "GID";
            // Original version is used because a deleted row has no current values to read. The
            // key is taken as it was when the row was loaded.
            param2.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param2);
            // Inserts all 28 columns, including GID. The key must therefore come from the row or
            // from Insert's first argument, because this statement does not generate it.
            this._adapter.InsertCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // The VALUES list fixes the order of the insert parameters below, and Insert's
            // argument list follows this order rather than the column order of the mapping.
            this._adapter.InsertCommand.CommandText = @"INSERT INTO MP_BUILDINGS
                      (GID, BUILDINGS_ID, NAME, ADDRESS_ID, SQUARE, LIVING_SQUARE, EXPLOITATION_YEAR, FLOOR_COUNT, ROOM_COUNT, NONLIVING, 
                      APPOINTMENT, BTI_DATE, BTI_NUMBER, PHK_NONLIVE_DATE, PHK_FLOODED, PHK_RATE_WEAR, PHK_WHAT_BUILD, PHK_CAUSECROSSING, 
                      PHK_OWN, PHK_HOUSING_TYPE, PHK_CHAR_ADD_DATE, PHK_SUMTAX, PHK_TAX, CADASTRE_NUM, FARM_ID, UNDER_SQUARE, USE_OF, BLOCKED_BUILDING)
VALUES     (@GID, @BUILDINGS_ID, @NAME, @ADDRESS_ID, @SQUARE, @LIVING_SQUARE, @EXPLOITATION_YEAR, @FLOOR_COUNT, @ROOM_COUNT, 
                      @NONLIVING, @APPOINTMENT, @BTI_DATE, @BTI_NUMBER, @PHK_NONLIVE_DATE, @PHK_FLOODED, @PHK_RATE_WEAR, 
                      @PHK_WHAT_BUILD, @PHK_CAUSECROSSING, @PHK_OWN, @PHK_HOUSING_TYPE, @PHK_CHAR_ADD_DATE, @PHK_SUMTAX, @PHK_TAX, 
                      @CADASTRE_NUM, @FARM_ID, @UNDER_SQUARE, @USE_OF, @BLOCKED_BUILDING)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Becomes index 0, which Insert sets from its GID argument. No SourceVersion is set,
            // so row-based updates take the row's current value.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@GID";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "GID";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@BUILDINGS_ID";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "BUILDINGS_ID";
            this._adapter.InsertCommand.Parameters.Add(param2);
            // Index 2. The three text parameters (NAME, BTI_NUMBER and CADASTRE_NUM) set only Size
            // 255 and no DbType. Insert and the scalar Update throw for a null in any of them
            // before the command runs.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@NAME";
            param2.Size = 255;
            param2.IsNullable = true;
            param2.SourceColumn = "NAME";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@ADDRESS_ID";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "ADDRESS_ID";
            this._adapter.InsertCommand.Parameters.Add(param2);
            // Index 4. The area and tax parameters are DbType.Decimal, matching the decimal
            // arguments that Insert and the scalar Update take for them.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@SQUARE";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "SQUARE";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@LIVING_SQUARE";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "LIVING_SQUARE";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@EXPLOITATION_YEAR";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "EXPLOITATION_YEAR";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@FLOOR_COUNT";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "FLOOR_COUNT";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@ROOM_COUNT";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "ROOM_COUNT";
            this._adapter.InsertCommand.Parameters.Add(param2);
            // Index 9. NONLIVING and BLOCKED_BUILDING are declared Int32 with Size 2, and both
            // scalar methods pass them as plain int values.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@NONLIVING";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 2;
            param2.IsNullable = true;
            param2.SourceColumn = "NONLIVING";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@APPOINTMENT";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "APPOINTMENT";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            // Index 11. Date parameters use DbType.DateTime. Insert takes non-nullable DateTime
            // arguments, so a null date can reach the database only through a DataRow holding
            // DBNull, which the IsNullable parameters accept.
            param2.ParameterName = "@BTI_DATE";
            param2.DbType = global::System.Data.DbType.DateTime;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "BTI_DATE";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            // Index 12, which Insert fills from BTI_NUMBER after its null check.
            param2.ParameterName = "@BTI_NUMBER";
            param2.Size = 255;
            param2.IsNullable = true;
            param2.SourceColumn = "BTI_NUMBER";
            this._adapter.InsertCommand.Parameters.Add(param2);
            // Index 13. From here the VALUES list runs through the PHK columns, CADASTRE_NUM and
            // FARM_ID in the reverse of the mapping order, and Insert's arguments follow the same
            // reversed order.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_NONLIVE_DATE";
            param2.DbType = global::System.Data.DbType.DateTime;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_NONLIVE_DATE";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_FLOODED";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_FLOODED";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_RATE_WEAR";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_RATE_WEAR";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_WHAT_BUILD";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_WHAT_BUILD";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_CAUSECROSSING";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_CAUSECROSSING";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_OWN";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_OWN";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_HOUSING_TYPE";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_HOUSING_TYPE";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_CHAR_ADD_DATE";
            param2.DbType = global::System.Data.DbType.DateTime;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_CHAR_ADD_DATE";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_SUMTAX";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_SUMTAX";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_TAX";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_TAX";
            this._adapter.InsertCommand.Parameters.Add(param2);
            // Index 23, which Insert fills from CADASTRE_NUM after its null check.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@CADASTRE_NUM";
            param2.Size = 255;
            param2.IsNullable = true;
            param2.SourceColumn = "CADASTRE_NUM";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@FARM_ID";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "FARM_ID";
            this._adapter.InsertCommand.Parameters.Add(param2);
            // Index 25. The last three parameters, UNDER_SQUARE, USE_OF and BLOCKED_BUILDING, keep
            // the same relative order in the insert, the update and the mapping.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@UNDER_SQUARE";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "UNDER_SQUARE";
            this._adapter.InsertCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@USE_OF";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "USE_OF";
            this._adapter.InsertCommand.Parameters.Add(param2);
            // Index 27, the last insert parameter. Insert's final argument writes to it.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@BLOCKED_BUILDING";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 2;
            param2.IsNullable = true;
            param2.SourceColumn = "BLOCKED_BUILDING";
            this._adapter.InsertCommand.Parameters.Add(param2);
            // Updates every column except GID, which appears only in the WHERE clause. A GID
            // changed in a DataRow is therefore never written back, and the statement finds the
            // row by its original key.
            this._adapter.UpdateCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE    MP_BUILDINGS
SET              BUILDINGS_ID = @BUILDINGS_ID, NAME = @NAME, ADDRESS_ID = @ADDRESS_ID, SQUARE = @SQUARE, LIVING_SQUARE = @LIVING_SQUARE, 
                      EXPLOITATION_YEAR = @EXPLOITATION_YEAR, FLOOR_COUNT = @FLOOR_COUNT, ROOM_COUNT = @ROOM_COUNT, NONLIVING = @NONLIVING, 
                      APPOINTMENT = @APPOINTMENT, BTI_DATE = @BTI_DATE, BTI_NUMBER = @BTI_NUMBER, FARM_ID = @FARM_ID, 
                      CADASTRE_NUM = @CADASTRE_NUM, PHK_TAX = @PHK_TAX, PHK_SUMTAX = @PHK_SUMTAX, PHK_CHAR_ADD_DATE = @PHK_CHAR_ADD_DATE, 
                      PHK_HOUSING_TYPE = @PHK_HOUSING_TYPE, PHK_OWN = @PHK_OWN, PHK_CAUSECROSSING = @PHK_CAUSECROSSING, 
                      PHK_WHAT_BUILD = @PHK_WHAT_BUILD, PHK_RATE_WEAR = @PHK_RATE_WEAR, PHK_FLOODED = @PHK_FLOODED, 
                      PHK_NONLIVE_DATE = @PHK_NONLIVE_DATE, UNDER_SQUARE = @UNDER_SQUARE, USE_OF = @USE_OF, BLOCKED_BUILDING = @BLOCKED_BUILDING
WHERE     (GID = @GID)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // These parameters follow the SET list, starting with BUILDINGS_ID at index 0. GID is
            // added last, at index 27, because it appears only in the WHERE clause.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@BUILDINGS_ID";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "BUILDINGS_ID";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@NAME";
            param2.Size = 255;
            param2.IsNullable = true;
            param2.SourceColumn = "NAME";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@ADDRESS_ID";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "ADDRESS_ID";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@SQUARE";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "SQUARE";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@LIVING_SQUARE";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "LIVING_SQUARE";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@EXPLOITATION_YEAR";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "EXPLOITATION_YEAR";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@FLOOR_COUNT";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "FLOOR_COUNT";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@ROOM_COUNT";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "ROOM_COUNT";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@NONLIVING";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 2;
            param2.IsNullable = true;
            param2.SourceColumn = "NONLIVING";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@APPOINTMENT";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "APPOINTMENT";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@BTI_DATE";
            param2.DbType = global::System.Data.DbType.DateTime;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "BTI_DATE";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@BTI_NUMBER";
            param2.Size = 255;
            param2.IsNullable = true;
            param2.SourceColumn = "BTI_NUMBER";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            // Index 12. In the SET list, FARM_ID and CADASTRE_NUM come right after BTI_NUMBER, and
            // the PHK columns that follow are in mapping order. This differs from the insert's
            // order, so insert and update indexes for the same column differ.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@FARM_ID";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "FARM_ID";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@CADASTRE_NUM";
            param2.Size = 255;
            param2.IsNullable = true;
            param2.SourceColumn = "CADASTRE_NUM";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_TAX";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_TAX";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_SUMTAX";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_SUMTAX";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_CHAR_ADD_DATE";
            param2.DbType = global::System.Data.DbType.DateTime;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_CHAR_ADD_DATE";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_HOUSING_TYPE";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_HOUSING_TYPE";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_OWN";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_OWN";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_CAUSECROSSING";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_CAUSECROSSING";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_WHAT_BUILD";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_WHAT_BUILD";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_RATE_WEAR";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_RATE_WEAR";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_FLOODED";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_FLOODED";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            // Index 23. PHK_NONLIVE_DATE is the last PHK column in the update, while in the insert
            // it is the first one, at index 13.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@PHK_NONLIVE_DATE";
            param2.DbType = global::System.Data.DbType.DateTime;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "PHK_NONLIVE_DATE";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@UNDER_SQUARE";
            param2.DbType = global::System.Data.DbType.Decimal;
            param2.Size = 8;
            param2.IsNullable = true;
            param2.SourceColumn = "UNDER_SQUARE";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@USE_OF";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "USE_OF";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            // Index 26. BLOCKED_BUILDING comes before the key here, although the scalar Update
            // lists it after GID among its arguments.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@BLOCKED_BUILDING";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 2;
            param2.IsNullable = true;
            param2.SourceColumn = "BLOCKED_BUILDING";
            this._adapter.UpdateCommand.Parameters.Add(param2);
            // Index 27, the WHERE key. The Original version means a modified row whose GID was
            // loaded as 7 is updated with @GID 7, even if the row's current GID differs.
            param2 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param2.ParameterName = "@GID";
            param2.DbType = global::System.Data.DbType.Int32;
            param2.Size = 4;
            param2.IsNullable = true;
            param2.SourceColumn = "GID";
            param2.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            // Created unopened. Fill and the row-based Update let the adapter open and close it,
            // while Delete, Insert and the scalar Update open it around their own single command.
            this._connection = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // The connection string is copied from the settings value ConnectionString2 when the
            // connection is first needed. Later changes to that setting do not reach a connection
            // that already exists.
            this._connection.ConnectionString = global::IXDARIA.SysaVio.MP.Properties.Settings.Default.ConnectionString2;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // Only one query exists, so the index-0 lookups in Fill and GetData always refer to
            // this SELECT.
            this._commandCollection = new FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new FirebirdSql.Data.FirebirdClient.FbCommand();
            // Reading Connection here creates the connection if the adapter has not already done
            // so.
            this._commandCollection[0].Connection = this.Connection;
            // Returns all 28 mapped columns for the rows whose GID equals the parameter. If no row
            // matches, the result set is empty.
            this._commandCollection[0].CommandText = @"SELECT     GID, BUILDINGS_ID, NAME, ADDRESS_ID, SQUARE, LIVING_SQUARE, EXPLOITATION_YEAR, FLOOR_COUNT, ROOM_COUNT, NONLIVING, 
                      APPOINTMENT, BTI_DATE, BTI_NUMBER, FARM_ID, CADASTRE_NUM, PHK_TAX, PHK_SUMTAX, PHK_CHAR_ADD_DATE, PHK_HOUSING_TYPE, 
                      PHK_OWN, PHK_CAUSECROSSING, PHK_WHAT_BUILD, PHK_RATE_WEAR, PHK_FLOODED, PHK_NONLIVE_DATE, UNDER_SQUARE, USE_OF, BLOCKED_BUILDING
FROM         MP_BUILDINGS
WHERE     (GID = @GID)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // The only parameter of the SELECT. Fill and GetData overwrite its value by index 0
            // before every run.
            FirebirdSql.Data.FirebirdClient.FbParameter param48 = new FirebirdSql.Data.FirebirdClient.FbParameter();
            param48.ParameterName = "@GID";
            param48.DbType = global::System.Data.DbType.Int32;
            param48.Size = 4;
            param48.IsNullable = true;
            param48.SourceColumn = "GID";
            this._commandCollection[0].Parameters.Add(param48);
        }
        
        /// <summary>
        /// Loads the rows whose GID equals the argument into the caller's table and returns the
        /// count that the adapter reports as added or refreshed. For example, one matching row
        /// gives 1 and no match gives 0. The select command and its parameter are set again on each
        /// call, so successive calls with different GIDs do not carry values over.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DataSet.MP_BUILDINGSDataTable dataTable, int GID) {
            // Installing the collected command here builds it on the first call. The parameter
            // value written next replaces the previous one.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(GID));
            // When ClearBeforeFill is false, rows already in the table stay and the fetched rows
            // are loaded alongside them.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The adapter opens a closed connection for the read and closes it again afterwards,
            // and it leaves an already open connection open.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs the same query as Fill but into a new table, so ClearBeforeFill does not apply. The
        /// adapter's row count is discarded, and an empty table is returned when no row has the
        /// GID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DataSet.MP_BUILDINGSDataTable GetData(int GID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((int)(GID));
            DataSet.MP_BUILDINGSDataTable dataTable = new DataSet.MP_BUILDINGSDataTable();
            // The return value of Fill is ignored here. Callers can use the table's row count
            // instead.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Sends every added, modified and deleted row of the table through the insert, update and
        /// delete commands built in InitAdapter, and returns the number of rows affected. Unchanged
        /// rows are skipped. For example, a table with one added row and one deleted row runs one
        /// INSERT and one DELETE and returns 2 when both succeed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet.MP_BUILDINGSDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSet dataSet) {
            // Picks the DataSet table named MP_BUILDINGS and applies its changes the same way as
            // the table overload.
            return this.Adapter.Update(dataSet, "MP_BUILDINGS");
        }
        
        /// <summary>
        /// Wraps one row in an array so that the adapter handles it like the array overload. The
        /// row's state decides whether INSERT, UPDATE or DELETE runs, or none at all for an
        /// unchanged row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Applies the pending changes of only these rows and returns how many were affected.
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes the row with the given GID by running the delete command directly rather than
        /// going through row states. Returns the number of deleted rows, which is 0 when no row has
        /// that GID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int GID) {
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(GID));
            // The state is saved before opening so that the finally block can restore it. A
            // connection that the caller left open, for example one carrying a transaction, stays
            // open afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // Uses a bitwise test because ConnectionState is a flags enum. Any state without the
            // Open bit leads to Open().
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                // If the command throws, the exception propagates, but the finally block still
                // runs first.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was exactly Closed before the call is closed again.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Inserts one row from explicit values and returns the number of rows inserted. Each
        /// argument is written to the insert parameter at the same position, so the argument order
        /// follows the VALUES list and must track the order in which InitAdapter adds the
        /// parameters. Value-type arguments cannot be null, so this path always writes a value to
        /// every numeric and date column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(
                    int GID, 
                    int BUILDINGS_ID, 
                    string NAME, 
                    int ADDRESS_ID, 
                    decimal SQUARE, 
                    decimal LIVING_SQUARE, 
                    int EXPLOITATION_YEAR, 
                    int FLOOR_COUNT, 
                    int ROOM_COUNT, 
                    int NONLIVING, 
                    int APPOINTMENT, 
                    System.DateTime BTI_DATE, 
                    string BTI_NUMBER, 
                    System.DateTime PHK_NONLIVE_DATE, 
                    int PHK_FLOODED, 
                    decimal PHK_RATE_WEAR, 
                    int PHK_WHAT_BUILD, 
                    int PHK_CAUSECROSSING, 
                    int PHK_OWN, 
                    int PHK_HOUSING_TYPE, 
                    System.DateTime PHK_CHAR_ADD_DATE, 
                    decimal PHK_SUMTAX, 
                    decimal PHK_TAX, 
                    string CADASTRE_NUM, 
                    int FARM_ID, 
                    decimal UNDER_SQUARE, 
                    int USE_OF, 
                    int BLOCKED_BUILDING) {
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(GID));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(BUILDINGS_ID));
            // The text columns are checked as they are reached. A null throws before the
            // connection is touched, but the parameters set earlier already hold the new values
            // until the next call overwrites them.
            if ((NAME == null)) {
                throw new global::System.ArgumentNullException("NAME");
            }
            else {
                ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(NAME));
            }
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((int)(ADDRESS_ID));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((decimal)(SQUARE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((decimal)(LIVING_SQUARE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((int)(EXPLOITATION_YEAR));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((int)(FLOOR_COUNT));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((int)(ROOM_COUNT));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((int)(NONLIVING));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((int)(APPOINTMENT));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((System.DateTime)(BTI_DATE));
            // Index 12, with the same null rule as NAME.
            if ((BTI_NUMBER == null)) {
                throw new global::System.ArgumentNullException("BTI_NUMBER");
            }
            else {
                ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((string)(BTI_NUMBER));
            }
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((System.DateTime)(PHK_NONLIVE_DATE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((int)(PHK_FLOODED));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((decimal)(PHK_RATE_WEAR));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((int)(PHK_WHAT_BUILD));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((int)(PHK_CAUSECROSSING));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((int)(PHK_OWN));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((int)(PHK_HOUSING_TYPE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((System.DateTime)(PHK_CHAR_ADD_DATE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((decimal)(PHK_SUMTAX));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((decimal)(PHK_TAX));
            // The last null check. Once it passes, all 28 parameters hold values from this call.
            if ((CADASTRE_NUM == null)) {
                throw new global::System.ArgumentNullException("CADASTRE_NUM");
            }
            else {
                ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((string)(CADASTRE_NUM));
            }
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((int)(FARM_ID));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((decimal)(UNDER_SQUARE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((int)(USE_OF));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((int)(BLOCKED_BUILDING));
            // Handles the connection the same way as Delete: it opens it only if it is not open,
            // and closes it afterwards only if it was Closed before.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // Returns 1 when the single row is inserted. A database error propagates after the
                // finally block has restored the connection state.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Overwrites every non-key column of the row whose GID matches and returns the number of
        /// rows changed, which is 0 when no row has that GID. The arguments follow the SET list,
        /// except that GID comes before BLOCKED_BUILDING here while the command holds it last; that
        /// is why indexes 27 and 26 are assigned out of order below. Unlike the row-based Update,
        /// the key used is the value passed in, not an original row version.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    int BUILDINGS_ID, 
                    string NAME, 
                    int ADDRESS_ID, 
                    decimal SQUARE, 
                    decimal LIVING_SQUARE, 
                    int EXPLOITATION_YEAR, 
                    int FLOOR_COUNT, 
                    int ROOM_COUNT, 
                    int NONLIVING, 
                    int APPOINTMENT, 
                    System.DateTime BTI_DATE, 
                    string BTI_NUMBER, 
                    int FARM_ID, 
                    string CADASTRE_NUM, 
                    decimal PHK_TAX, 
                    decimal PHK_SUMTAX, 
                    System.DateTime PHK_CHAR_ADD_DATE, 
                    int PHK_HOUSING_TYPE, 
                    int PHK_OWN, 
                    int PHK_CAUSECROSSING, 
                    int PHK_WHAT_BUILD, 
                    decimal PHK_RATE_WEAR, 
                    int PHK_FLOODED, 
                    System.DateTime PHK_NONLIVE_DATE, 
                    decimal UNDER_SQUARE, 
                    int USE_OF, 
                    int GID, 
                    int BLOCKED_BUILDING) {
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(BUILDINGS_ID));
            // Index 1. As in Insert, a null text value is refused before the command runs.
            if ((NAME == null)) {
                throw new global::System.ArgumentNullException("NAME");
            }
            else {
                ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(NAME));
            }
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((int)(ADDRESS_ID));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((decimal)(SQUARE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((decimal)(LIVING_SQUARE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(EXPLOITATION_YEAR));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((int)(FLOOR_COUNT));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((int)(ROOM_COUNT));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(NONLIVING));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((int)(APPOINTMENT));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((System.DateTime)(BTI_DATE));
            // Index 11, with the same null rule.
            if ((BTI_NUMBER == null)) {
                throw new global::System.ArgumentNullException("BTI_NUMBER");
            }
            else {
                ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(BTI_NUMBER));
            }
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((int)(FARM_ID));
            // Index 13, directly after FARM_ID at index 12.
            if ((CADASTRE_NUM == null)) {
                throw new global::System.ArgumentNullException("CADASTRE_NUM");
            }
            else {
                ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(CADASTRE_NUM));
            }
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((decimal)(PHK_TAX));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((decimal)(PHK_SUMTAX));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((System.DateTime)(PHK_CHAR_ADD_DATE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((int)(PHK_HOUSING_TYPE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((int)(PHK_OWN));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((int)(PHK_CAUSECROSSING));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((int)(PHK_WHAT_BUILD));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((decimal)(PHK_RATE_WEAR));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((int)(PHK_FLOODED));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((System.DateTime)(PHK_NONLIVE_DATE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((decimal)(UNDER_SQUARE));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((int)(USE_OF));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((int)(GID));
            ((FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((int)(BLOCKED_BUILDING));
            // Handles the connection the same way as Delete and Insert: it opens it only if needed
            // and closes it only if it was Closed before.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // The count tells the caller whether the GID matched. For example, a GID with no
                // row returns 0 and changes nothing.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
