/*
 * Holds the military registration settings page, which a component container embeds and drives.
 * The container sets Database, calls InitComponent to load the rank list and the saved owner,
 * commissar name and rank, and later calls SaveComponent to write them back to
 * AppData.Settings.War. The chosen organisation is kept in AdminInfo behind the AI property. Each
 * assignment to AI runs UpdateData, which reads the organisation's name and address from ORGS_LIST
 * into two text boxes. The select link replaces the organisation through a picker module, and the
 * delete link clears it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using IXDARIA.Core.Controls;
using System.Drawing;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using System.ComponentModel;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// The name and text given here are the same values that ComponentName and ComponentText return
    /// below.
    /// </summary>
    [Component("IXDARIA.Admin.War", "Воинский учет", "")]
    public class cmpVKR : Form, IFormComponent
    {
        #region Переменные
        /// <summary>
        /// Supplied by the container; InitComponent and UpdateData both use its connection and
        /// transaction, so it must be set before InitComponent is called.
        /// </summary>
        private FbDatabase _Database;
        private ComponentContainer _ComponentContainer;
        /// <summary>
        /// Backing field of AI; null means no organisation is chosen, and SaveComponent then stores
        /// an empty Owner.
        /// </summary>
        private AdminInfo _ai;
        #endregion

        public cmpVKR()
        {
            InitializeComponent();
        }

        #region методы сохранения и обновления компонента
        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public string ComponentName
        {
            get { return "IXDARIA.Admin.War"; }
        }

        public string ComponentText
        {
            get { return "Воинский учет"; }
        }

        public string ControllerPath
        {
            get { return ""; }
        }

        public FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        /// <summary>
        /// Fills the rank list first, then rebuilds AI from the saved Owner, passing 1 as the
        /// second AdminInfo argument, the slot the picker fills from IsJur. An Owner that is not a
        /// valid Int32 makes Int32.Parse throw, so this method either returns true or throws.
        /// </summary>
        public bool InitComponent(params object[] Params)
        {
            var tba = new dstSettingsTableAdapters.tbaBOOK_WAR_RANK() { Connection = Database.Connection, Transaction = Database.Transaction };
            tba.Fill(dst.BOOK_WAR_RANK);
            // The combo is bound to the rank list, but its text is then set from settings, so a
            // saved rank that is not in the list is still shown.
            tbWarPost.Clear();
            // Disposing the adapter leaves the rows already loaded into dst in place, so the combo
            // keeps its list.
            tba.Dispose();

            //Данные по админу
            AI = new AdminInfo(AdminInfo.NullOrEmpty(AppData.Settings.War.Owner) ? null : (object)Int32.Parse(AppData.Settings.War.Owner), 1);

            // These boxes come straight from settings; the organisation name and address were
            // already filled by the AI assignment above.
            tbWarFIO.Text = AppData.Settings.War.FIO;
            tbWarPost.Text = AppData.Settings.War.Post;

            return true;
        }

        /// <summary>
        /// The name and rank are saved exactly as typed. The organisation name and address boxes
        /// are not saved, because they are read again from the database on the next load.
        /// </summary>
        public bool SaveComponent(params object[] Params)
        {
            AppData.Settings.War.FIO = tbWarFIO.Text;
            AppData.Settings.War.Post = tbWarPost.Text;

            // Owner is stored as the text of the ID, or empty when nothing is chosen.
            // InitComponent reads empty back as no owner and passes any other value to
            // Int32.Parse.
            if (AI != null)
                AppData.Settings.War.Owner = (AI.ID ?? string.Empty).ToString();
            else
                AppData.Settings.War.Owner = string.Empty;

            return true;
        }

        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }

        public string CheckComponent(params object[] Params)
        {
            return string.Empty;
        }
        #endregion

        #region методы совместимости списка с компонентом
        /// <summary>
        /// Location and Size are read from ComponentContainer, so the container must be assigned
        /// before this is called.
        /// </summary>
        public void ShowComponent()
        {
            this.Location = ComponentContainer.ComponentLocation;
            this.Size = ComponentContainer.ComponentSize;
            this.Show();
            this.BringToFront();
        }

        public void SetParentControl(Control parent)
        {
            // A form must stop being top-level before it can be placed inside another control.
            this.TopLevel = false;
            this.Parent = parent;
        }

        /// <summary>
        /// Владелец - контейнер
        /// </summary>
        public ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }

        #endregion

        /// <summary>
        /// Связь с сущностью. админ или администратор
        /// </summary>
        AdminInfo AI
        {
            set
            {
                _ai = value;
                // Every assignment, including null, refreshes the name and address from the
                // database, so Database must be set before AI is assigned.
                UpdateData();
            }
            get { return _ai; }
        }

        /// <summary>
        /// Обновляет информацию по админу
        /// </summary>
        void UpdateData()
        {
            if (_ai != null)
            {
                long orgId;
                // Only an ID that parses as a long reaches the SQL text, re-formatted with the
                // invariant culture. An empty or non-numeric ID becomes "0". For example, "00123"
                // gives "123" and "12a" gives "0".
                string id = AdminInfo.NullOrEmpty(AI.ID) || !long.TryParse(AI.ID.ToString(), out orgId)
                    ? "0"
                    : orgId.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // The id is pasted into the SQL text with String.Format. FIRST 1 keeps the result
                // to a single row, and the address column is taken from GET_ADDRESS_TEXT for
                // FACT_ADDR.
                FbDataReader dr = Database.ExecuteSQL(String.Format(@"
        SELECT FIRST 1 ORG_NAME,
        (SELECT s.TEXT FROM GET_ADDRESS_TEXT(FACT_ADDR, 0) s) AS ADDRES
        FROM ORGS_LIST
        WHERE ORG_ID = {0}", id));
                // A null reader returns early and leaves both boxes unchanged.
                if (dr == null)
                    return;
                // When no organisation row matches, the name and address boxes keep whatever they
                // showed before.
                if (dr.Read())
                {
                    // A database NULL comes back as DBNull, whose ToString is empty, so a missing
                    // name or address clears its box.
                    tbPTitle.Text = (dr[0] ?? String.Empty).ToString();
                    tbWarAddress.Text = (dr[1] ?? String.Empty).ToString();
                }
                dr.Close();

            }
            else
            {
                // With no organisation chosen, both boxes are cleared without querying the
                // database.
                tbPTitle.Text = tbWarAddress.Text = String.Empty;
            }
        }

        /// <summary>
        /// Sets SelectMode and JurOnly on the module, runs it, then reads DialogResult, ID and
        /// IsJur back from the same Parameters collection.
        /// </summary>
        private void vistaLinkLabel1_Click(object sender, EventArgs e)
        {
            IModule m = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");
            m.Database = Database;
            m.Parameters["SelectMode"] = true;
            m.Parameters["JurOnly"] = true;
            m.Run();
            // The selection is replaced only when the picker reports OK. Equals compares against
            // the boxed result, and a missing IsJur counts as 0.
            if (System.Windows.Forms.DialogResult.OK.Equals(m.Parameters["DialogResult"]))
                AI = new AdminInfo(m.Parameters["ID"], (int)(m.Parameters["IsJur"] ?? 0));
        }

        private void vistaLinkLabel2_Click(object sender, EventArgs e)
        {
            // Clearing the owner also empties the name and address boxes through the AI setter.
            AI = null;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private ixdariaHeaderPanel vistaHeaderPanel1;
        private ixdariaComboBox tbWarPost;
        private System.Windows.Forms.TextBox tbWarAddress;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox tbWarFIO;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// Typed data set whose BOOK_WAR_RANK table is the rank combo's DataSource; constraint
        /// checking is turned off in InitializeComponent.
        /// </summary>
        private dstSettings dst;
        private ixdariaColoredLinkLabel vistaLinkLabel2;
        private ixdariaColoredLinkLabel vistaLinkLabel1;
        private System.Windows.Forms.TextBox tbPTitle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the page out from top to bottom: organisation name, address, commissar name and
        /// rank combo, then the select and delete links. dst sits between BeginInit and EndInit so
        /// its settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.tbWarPost = new IXDARIA.Core.Controls.ixdariaComboBox();
            this.dst = new IXDARIA.Data.Settings.dstSettings();
            this.tbWarAddress = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tbWarFIO = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.vistaLinkLabel2 = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.vistaLinkLabel1 = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.tbPTitle = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dst)).BeginInit();
            this.SuspendLayout();
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Введите военкомат, адрес и другие настройки...";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(0, 51, 153);
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(644, 40);
            this.vistaHeaderPanel1.TabIndex = 1;
            this.vistaHeaderPanel1.Text = "Настройки воинского учёта";
            // 
            // tbWarPost
            // 
            this.tbWarPost.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbWarPost.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbWarPost.DataSource = this.dst.BOOK_WAR_RANK;
            this.tbWarPost.DisplayMember = "TITLE";
            this.tbWarPost.FormattingEnabled = true;
            this.tbWarPost.Location = new System.Drawing.Point(8, 182);
            this.tbWarPost.Name = "tbWarPost";
            this.tbWarPost.Size = new System.Drawing.Size(559, 21);
            this.tbWarPost.TabIndex = 29;
            this.tbWarPost.ValueMember = "ID";
            // 
            // dst
            // 
            this.dst.DataSetName = "dstSettings";
            this.dst.EnforceConstraints = false;
            this.dst.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbWarAddress
            // 
            this.tbWarAddress.Location = new System.Drawing.Point(7, 101);
            this.tbWarAddress.Name = "tbWarAddress";
            this.tbWarAddress.Size = new System.Drawing.Size(560, 20);
            this.tbWarAddress.TabIndex = 28;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 167);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(156, 13);
            this.label41.TabIndex = 27;
            this.label41.Text = "Звание военного комиссара:";
            // 
            // tbWarFIO
            // 
            this.tbWarFIO.Location = new System.Drawing.Point(7, 142);
            this.tbWarFIO.Name = "tbWarFIO";
            this.tbWarFIO.Size = new System.Drawing.Size(560, 20);
            this.tbWarFIO.TabIndex = 26;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 126);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(146, 13);
            this.label40.TabIndex = 25;
            this.label40.Text = "ФИО военного комиссара:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 85);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(167, 13);
            this.label38.TabIndex = 24;
            this.label38.Text = "Адрес военного комиссариата:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 46);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(125, 13);
            this.label39.TabIndex = 22;
            this.label39.Text = "Военный комиссариат:";
            // 
            // vistaLinkLabel2
            // 
            this.vistaLinkLabel2.BackColor = System.Drawing.Color.Transparent;
            this.vistaLinkLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaLinkLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaLinkLabel2.Image = IXDARIA.Data.Properties.Resources.delete;
            this.vistaLinkLabel2.Location = new System.Drawing.Point(501, 220);
            this.vistaLinkLabel2.Name = "vistaLinkLabel2";
            this.vistaLinkLabel2.Size = new System.Drawing.Size(143, 18);
            this.vistaLinkLabel2.TabIndex = 37;
            this.vistaLinkLabel2.Text = "Удалить информацию";
            this.vistaLinkLabel2.Click += new System.EventHandler(this.vistaLinkLabel2_Click);
            // 
            // vistaLinkLabel1
            // 
            this.vistaLinkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.vistaLinkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaLinkLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaLinkLabel1.Image = IXDARIA.Data.Properties.Resources.folder_explore;
            this.vistaLinkLabel1.Location = new System.Drawing.Point(9, 220);
            this.vistaLinkLabel1.Name = "vistaLinkLabel1";
            this.vistaLinkLabel1.Size = new System.Drawing.Size(220, 18);
            this.vistaLinkLabel1.TabIndex = 36;
            this.vistaLinkLabel1.Text = "Выбрать военный комиссариат...";
            this.vistaLinkLabel1.Click += new System.EventHandler(this.vistaLinkLabel1_Click);
            // 
            // tbPTitle
            // 
            this.tbPTitle.BackColor = System.Drawing.SystemColors.Window;
            this.tbPTitle.Location = new System.Drawing.Point(7, 62);
            this.tbPTitle.Name = "tbPTitle";
            this.tbPTitle.ReadOnly = true;
            this.tbPTitle.Size = new System.Drawing.Size(560, 20);
            this.tbPTitle.TabIndex = 38;
            // 
            // cmpVKR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 383);
            this.Controls.Add(this.tbPTitle);
            this.Controls.Add(this.vistaLinkLabel2);
            this.Controls.Add(this.vistaLinkLabel1);
            this.Controls.Add(this.tbWarPost);
            this.Controls.Add(this.tbWarAddress);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.tbWarFIO);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "cmpVKR";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "fmDb";
            ((System.ComponentModel.ISupportInitialize)(this.dst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
