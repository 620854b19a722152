/*
 * A WinForms control, a combo box plus a button, that runs one free-text search across several
 * database tables described in an XML file. The button click or the Enter key calls RunSearch.
 * RunSearch loads and filters the table descriptions on first use, has DbStringSearchQueryBuilder
 * build one SELECT per table, runs them all into one DataTable and hands it to the Viewer.
 * Database and Viewer must be set before the first search. With HistoryEnabled set, earlier search
 * strings fill the combo box from HistoryFile and are written back on disposal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Search.DbStringSearch
{
    public class DbStringSearch : UserControl
    {
        #region Members

        private FbDatabase _Database;
        private String _DataFileName;
        private List<String> _SearchableTables;
        private IDbStringSearchView _Viewer;
        /// <summary>
        /// Table descriptions read from XML; null until ReadDataFromXml runs, which TryReadData
        /// does on the first search.
        /// </summary>
        private DbStringSearchData Data;
        /// <summary>
        /// Holds the alias under comparison during FilterTables, because StringEquals is used as a
        /// Predicate and receives only the list item.
        /// </summary>
        private String SearchString;
        private String _HistoryFile;
        /// <summary>
        /// History rows of title plus an auto-incrementing sortnum; null until LoadHistory runs
        /// with history enabled.
        /// </summary>
        private DataTable History;
        private Boolean _HistoryEnabled;
        private BindingSource HistoryBS;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cboxSearch;
        private ixdariaButton btSearch;

        #endregion Members

        public DbStringSearch()
        {
            this.InitializeComponent();
            // An empty alias list makes FilterTables keep every table.
            this.SearchTablesAliases = new List<String>();
            this.btSearch.Click += new EventHandler(this.RunSearch);
        }

        public FbDatabase Database
        {
            get { return this._Database; }
            set { this._Database = value; }
        }

        public void InitDatabase(String ConnectionString)
        {
            this.Database = new FbDatabase(ConnectionString);
            this.Database.Open();
        }

        #region IPublicEvents

        public event EventHandler BeforeSearch;

        public event EventHandler AfterSearch;

        #endregion IPublicEvents

        #region IPublicProperties

        public String DataFileName
        {
            get { return this._DataFileName; }
            set { this._DataFileName = value; }
        }

        // Setting SearchableTable collection is available through the adding
        // ListControlStringCollectionEditor attribute. The design-time needs that.
        [EditorAttribute
        (
           "System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, " +
           "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
           typeof(System.Drawing.Design.UITypeEditor)
        )]
        [MergableProperty(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<String> SearchTablesAliases
        {
            get { return this._SearchableTables; }
            set { this._SearchableTables = value; }
        }

        public IDbStringSearchView Viewer
        {
            get { return this._Viewer; }
            set { this._Viewer = value; }
        }

        /// <summary>
        /// Replaces any earlier Data, then drops the tables not named in SearchTablesAliases.
        /// </summary>
        public void ReadDataFromXml(String xmlfile)
        {
            this.Data = (DbStringSearchData)Serializer.Load(xmlfile, typeof(DbStringSearchData));
            this.FilterTables();
        }

        /// <summary>
        /// Keeps a table only if its Alias equals a listed alias after trimming and upper-casing;
        /// e.g. the list {"clients"} keeps a table aliased " CLIENTS " and drops one aliased
        /// "orders".
        /// </summary>
        private void FilterTables()
        {
            if (this.SearchTablesAliases.Count == 0) { return; }
            for (Int32 I = 0; I < this.Data.Tables.Count; I++)
            {
                this.SearchString = this.Data.Tables[I].Alias;
                if (!this.SearchTablesAliases.Exists(this.StringEquals))
                {
                    this.Data.Tables.RemoveAt(I);
                    I--; // Removing table "pulls up" - so search index is now over 1 to the left
                }
            }
        }

        private Boolean StringEquals(String s)
        {
            return (s.Trim().ToUpper() == this.SearchString.Trim().ToUpper());
        }

        private void TryReadData()
        {
            // Only the first search reads DataFileName; changing it later has no effect until
            // ReadDataFromXml is called again.
            if (this.Data == null) { this.ReadDataFromXml(this.DataFileName); }
        }

        #endregion IPublicProperties

        #region RunSearch

        /// <summary>
        /// BeforeSearch fires even for blank text, which then returns with a status message and
        /// without AfterSearch.
        /// </summary>
        private void RunSearch(Object sender, EventArgs e)
        {
            // in events invoking
            if (this.BeforeSearch != null) { this.BeforeSearch.Invoke(this, EventArgs.Empty); }

            if (this.cboxSearch.Text.Trim() == String.Empty)
            {
                this.Viewer.ActionTitle = "Не указаны параметры поиска";
                return;
            }

            this.Viewer.ActionTitle = "Подготовка запроса...";
            this.TryReadData();
            DbStringSearchQueryBuilder QB = new DbStringSearchQueryBuilder(this.Data);

            this.Viewer.ActionTitle = "Поиск данных...";
            // The trimmed text goes to the query builder, which splits it into words on single
            // spaces.
            this.Viewer.ShowFoundData(this.Data, this.GetDataFromDatabase(QB.GetQuery(this.cboxSearch.Text.Trim())));
            // History is added only after the results are shown, so a query that throws records
            // nothing.
            this.AddHistoryString();

            // in events invoking
            if (this.AfterSearch != null) { this.AfterSearch.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Each query's reader is loaded in turn into the same table named Data, so the rows of all
        /// searched tables end up together.
        /// </summary>
        private DataSet GetDataFromDatabase(Dictionary<String, String> queries)
        {
            // All per-table queries run inside one transaction, which is committed once they
            // finish, also when one of them fails.
            this.Database.BeginTransaction();
            DataSet result = new DataSet();
            DataTable table = result.Tables.Add();
            table.TableName = "Data";
            try
            {
                foreach (String s in queries.Keys)
                {
                    table.Load(this.Database.ExecuteSQL(queries[s]));
                }
            }
            finally
            {
                this.Database.Commit();
            }
            return result;
        }

        #endregion RunSearch

        #region SearchHistory

        public String HistoryFile
        {
            get { return this._HistoryFile; }
            set { this._HistoryFile = value; }
        }

        /// <summary>
        /// The setter reloads history at once, so HistoryFile must be set before HistoryEnabled;
        /// setting false leaves the bound list in place but stops adding and saving.
        /// </summary>
        public Boolean HistoryEnabled
        {
            get { return this._HistoryEnabled; }
            set
            {
                this._HistoryEnabled = value;
                this.LoadHistory();
            }
        }

        private void AddHistoryString()
        {
            if (!this.HistoryEnabled || this.History == null) { return; }
            String title = this.cboxSearch.Text;
            // Repeating a search adds another row with the same title; sortnum is not given here
            // and comes from the column's auto-increment.
            History.Rows.Add(new Object[] { title.Trim() });
            this.cboxSearch.SelectedIndex = 0;
            this.cboxSearch.SelectAll();
        }

        /// <summary>
        /// Trims the view to 50 entries by removing from its end, i.e. the lowest sortnum values;
        /// e.g. 53 entries lose 3. The schema is written too, so LoadHistory gets the same columns
        /// back.
        /// </summary>
        private void SaveHistory()
        {
            if (this.HistoryEnabled) 
            {
                while (this.HistoryBS.Count > 50)
                {
                    this.HistoryBS.RemoveAt(this.HistoryBS.Count - 1);
                }
                // GetFullPath resolves a bare file name against the current directory, so
                // GetDirectoryName has a directory to create.
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(this.HistoryFile)));
                this.History.WriteXml(this.HistoryFile, XmlWriteMode.WriteSchema);
            }
        }

        /// <summary>
        /// Builds a fresh table on each call; a readable file supplies its own columns, while a
        /// missing or unreadable one leaves a new table with title and auto-increment sortnum
        /// columns.
        /// </summary>
        private void LoadHistory()
        {
            if (this.HistoryEnabled)
            {
                Boolean createNewTable = true;
                this.History = new DataTable();
                if (System.IO.File.Exists(this.HistoryFile))
                {
                    try
                    {
                        // if anything went wrong while reading file - create new table
                        this.History.ReadXml(this.HistoryFile);
                        createNewTable = false;
                    } catch { }
                }
                if (createNewTable)
                {
                    this.History.TableName = "SearchHistory";
                    this.History.Columns.Add("title", typeof(String));
                    DataColumn idCol = this.History.Columns.Add("sortnum", typeof(Int32));
                    idCol.AutoIncrement = true;
                    idCol.AutoIncrementStep = 1;
                }
                this.HistoryBS = new BindingSource();
                this.HistoryBS.DataSource = History;
                // Sorting the binding source, not the table, puts the highest sortnum at the top
                // of the combo box list.
                this.HistoryBS.Sort = "sortnum DESC";
                this.cboxSearch.DataSource = HistoryBS;
                this.cboxSearch.DisplayMember = "title";
                this.cboxSearch.SelectedIndex = -1;
            }
        }

        #endregion SearchHistory

        /// <summary>
        /// Escape clears the text; Enter runs a search as the button does.
        /// </summary>
        private void cboxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.cboxSearch.Text = String.Empty;
            }
            if (e.KeyCode == Keys.Enter)
            {
                this.RunSearch(this, EventArgs.Empty);
                this.SearchUpdate();
            }
        }

        public void Clear()
        {
            this.cboxSearch.Text = String.Empty;
        }

        /// <summary>
        /// Repeats the query and display steps of RunSearch without history or events, and returns
        /// quietly on blank text.
        /// </summary>
        private void SearchUpdate()
        {
            if (this.cboxSearch.Text.Trim() == String.Empty) { return; }
            this.TryReadData();
            DbStringSearchQueryBuilder QB = new DbStringSearchQueryBuilder(this.Data);

            this.Viewer.ActionTitle = "Поиск данных...";
            this.Viewer.ShowFoundData(this.Data, this.GetDataFromDatabase(QB.GetQuery(this.cboxSearch.Text.Trim())));
        }

        #region ProgramDesign

        /// <summary>
        /// Closes the database and saves history on every call, whether disposing is true or not,
        /// so history is written only through disposal.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (this.Database != null)
            {
                this.Database.Close();
                this.Database.Dispose();
            }
            this.SaveHistory();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DbStringSearch));
            this.cboxSearch = new System.Windows.Forms.ComboBox();
            this.btSearch = new IXDARIA.Core.Controls.ixdariaButton();
            this.SuspendLayout();
            // 
            // cboxSearch
            // 
            this.cboxSearch.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cboxSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboxSearch.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboxSearch.FormattingEnabled = true;
            this.cboxSearch.Location = new System.Drawing.Point(0, 1);
            this.cboxSearch.Name = "cboxSearch";
            this.cboxSearch.Size = new System.Drawing.Size(457, 21);
            this.cboxSearch.TabIndex = 0;
            this.cboxSearch.KeyDown += new KeyEventHandler(this.cboxSearch_KeyDown);
            // 
            // btSearch
            // 
            this.btSearch.Anchor = AnchorStyles.Right;
            this.btSearch.AnimationLength = 100;
            this.btSearch.BackColor = System.Drawing.Color.Gainsboro;
            this.btSearch.Cursor = Cursors.Hand;
            this.btSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(204)));
            this.btSearch.ForeColor = Color.Black;
            this.btSearch.GlowColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(128)))), ((Int32)(((Byte)(0)))));
            this.btSearch.Image = ((Image)(resources.GetObject("btSearch.Image")));
            this.btSearch.InnerBorderColor = Color.DimGray;
            this.btSearch.Location = new System.Drawing.Point(463, 0);
            this.btSearch.Name = "btSearch";
            this.btSearch.OuterBorderColor = Color.WhiteSmoke;
            this.btSearch.Size = new System.Drawing.Size(75, 23);
            this.btSearch.TabIndex = 1;
            this.btSearch.Text = "Искать";
            this.btSearch.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // DbStringSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btSearch);
            this.Controls.Add(this.cboxSearch);
            this.MaximumSize = new Size(5000, 23);
            this.MinimumSize = new Size(100, 23);
            this.Name = "DbStringSearch";
            this.Size = new System.Drawing.Size(538, 23);
            this.ResumeLayout(false);
        }

        #endregion ProgramDesign

    }
}
