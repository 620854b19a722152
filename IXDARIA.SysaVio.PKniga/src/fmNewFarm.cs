/*
 * Shows a dialog that collects the data for a new farm: the farm type, book number, account
 * number, page number and address. The data is checked against the database before the dialog
 * closes with OK. The constructor points the book adapter and the address box at the shared
 * FbDatabase connection and transaction, fills the book list, and pre-fills the account and page
 * numbers through PKnigaAccountNumeration. Choosing another book regenerates those numbers. On OK,
 * the static ValidateFarmAccount runs count queries through ExecuteCount and returns a message
 * text, and only an empty text sets DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Kernel;
using IXDARIA.Data;

namespace IXDARIA.SysaVio.PKniga
{
	/// <summary>
	/// Форма создания нового хозяйства
	/// </summary>
    public class fmNewFarm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every query in this form, including the book list, the counts and the address box
        /// lookups, runs on this database's connection and transaction.
        /// </summary>
        private FbDatabase db;
        /// <summary>
        /// Generates the next account and page numbers. It is created in the constructor and used
        /// only by the two GenerateNew methods.
        /// </summary>
        PKnigaAccountNumeration pan;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private ixdariaSeparator separatorLine1;
        private Label label2;
        private Label label3;
        private ixdariaSeparator separatorLine2;
        private ixdariaButton btOK;
        private ixdariaButton btCancel;
        private ixdariaButton button3;
        private DataSet dstNew;
        private DataTable Table;
        private DataColumn ID;
        private DataColumn CREATE_DATE;
        private DataColumn COMMENT;
        private FbDataAdapter daBooks;
        private FbCommand fbCommand4;
        private FbCommand fbCommand2;
        private FbCommand fbCommand1;
        private FbCommand fbCommand3;
        /// <summary>
        /// Bound to the Books table with ID as both display and value member, so SelectedValue is
        /// the selected book's ID, or null when no row is selected.
        /// </summary>
        public ixdariaComboBox cboxBookNumber;
        public TextBox tbPageNumber;
        private ToolTip toolTip1;
        public ixdariaComboBox cboxBookType;
        public TextBox tbAccount;
        private Label label4;
        private ixdariaHeaderPanel vistaHeaderPanel1;
        public ixdariaTextBoxAddress atb;
        public Label label5;
        private ixdariaColoredLinkLabel llAccountNumerationParams;
        private ixdariaSeparator ixdariaSeparator1;
        private ixdariaSeparator ixdariaSeparator2;
        public CheckBox cbCreateEmpty;

        public fmNewFarm(FbDatabase _db, object startAddr)
        {
            InitializeComponent();

            db = _db;
            daBooks.SelectCommand.Connection = db.Connection;
            daBooks.SelectCommand.Transaction = db.Transaction;
            atb.Database = db;
            atb.StartID = startAddr;

            // pan must exist before LoadBooks, because filling the bound book list may raise
            // SelectedValueChanged, and that handler generates numbers through pan.
            pan = new PKnigaAccountNumeration(db);

            // The adapter shares the database's connection and transaction, so the book list sees
            // the same data as the checks in ValidateFarmAccount.
            LoadBooks();

            cboxBookType.SelectedIndex = 0;
            // The numbers are generated after the books are loaded, so the first loaded book is
            // the one used when numbering by book.
            tbAccount.Text = GenerateNewAccountNumber();
            tbPageNumber.Text = GenerateNewPageNumber().ToString(); 

            cboxBookNumber.Focus();
            cboxBookNumber.Select();
        }

        private void LoadBooks()
        {
            // Clearing first means a reload after the books reference is edited drops books that
            // were deleted there. Fill alone would only add rows or merge them by the ID primary
            // key.
            dstNew.Tables["books"].Clear();
            daBooks.Fill(dstNew.Tables["books"]);
        }

        /// <summary>
        /// Keeps only digit characters, so "12 3a4" gives "1234" and an empty string gives an empty
        /// string.
        /// </summary>
        private string ClearSpaces(string s)
        {
            string t = "";
            for (int i = 0; i < s.Length; i++)
                if (char.IsDigit(s[i]))
                    t += s[i];
            return t;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Opens the books reference editor and then reloads the list, so added or removed
            // books appear at once. The reload can change the selection and so regenerate the
            // numbers.
            SystemManager.Instance.GetModule("IXDARIA.References.Books").Run(db, "PKniga.PKnigaBooks");
            LoadBooks();
        }

        private void tbPageNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty page number passes here; ValidateFarmAccount reports it when OK is pressed.
            if ((sender as TextBox).Text != String.Empty)
            {
                // Receives the parsed value, which is not used. Only the success of the parse
                // matters.
                int i = 0;
                
                // Text that TryParse rejects, including numbers beyond the int range, keeps focus
                // in the box until it is corrected.
                if (!int.TryParse((sender as TextBox).Text, out i))
                {
                    MessageBox.Show("Номер страницы может содержать только цифры!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }

        private void fmNewFarm_Load(object sender, EventArgs e)
        {
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // The typed combo text is checked, not SelectedValue, so a book number entered by hand
            // is validated too.
            string s = PKniga.fmNewFarm.ValidateFarmAccount(db, tbAccount.Text, cboxBookNumber.Text, tbPageNumber.Text, atb.ID);
            // An empty string is the only result that means every check passed.
            if (s != string.Empty)
            {
                MessageBox.Show(s, "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The dialog closes only when no check reported a problem.
            DialogResult = DialogResult.OK;
        }
        
        private void cboxBookType_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter submits only from controls whose exact type is not ixdariaComboBox, which
            // leaves Enter to the combo boxes.
            if (Keys.Return == e.KeyCode && sender.GetType() != typeof(Core.Controls.ixdariaComboBox) && ValidateChildren())
                btOK_Click(this, EventArgs.Empty);
            // Escape cancels the dialog from any of the controls that share this handler.
            if (Keys.Escape == e.KeyCode)
                DialogResult = DialogResult.Cancel;
        }

        private void cboxBookNumber_TextChanged(object sender, EventArgs e)
        {
            // Changing the book overwrites the page number, and also the account when accounts are
            // numbered per book.
            if (AppData.Settings.PKniga.UseAccountNumerationByBook)
                tbAccount.Text = GenerateNewAccountNumber();
            // The page number is always regenerated from the selected book, even when accounts are
            // numbered across all books.
            tbPageNumber.Text = GenerateNewPageNumber().ToString();
        }

        private void llAccountNumerationParams_Click(object sender, EventArgs e)
        {
            // Opens the admin module as a dialog on its PKniga component. Nothing is regenerated
            // afterwards, so changed settings take effect at the next book change.
            IModule panAdmin = SystemManager.Instance.GetModule("IXDARIA.Admin");
            panAdmin.Parameters["ShowComponent"] = "IXDARIA.Admin.PKniga";
            panAdmin.Parameters["CanRestart"] = false;
            panAdmin.Run("Dialog");
        }

        /// <summary>
        /// Генерация нового лицевого счёта
        /// </summary>
        /// <returns></returns>
        private string GenerateNewAccountNumber()
        {
            // A null book asks for a number across all books.
            if (!AppData.Settings.PKniga.UseAccountNumerationByBook)
                return pan.GetNewAccountNumber(null).ToString();

            // Passes the selected book's ID, which is null when no book is selected.
            if (AppData.Settings.PKniga.UseAccountNumerationByBook)
                return pan.GetNewAccountNumber(cboxBookNumber.SelectedValue).ToString();

            return string.Empty;
        }

        /// <summary>
        /// Генерация нового номера страницы
        /// </summary>
        private int GenerateNewPageNumber()
        {
            // Page numbers are always requested for the selected book, whatever the account
            // numbering setting is.
            return pan.GetNewPageNumber(cboxBookNumber.SelectedValue);
        }

        /// <summary>
        /// Returns an empty string when every check passes. Otherwise it returns one "- " line per
        /// failed check, so all problems are shown together.
        /// </summary>
        public static string ValidateFarmAccount(FbDatabase db, string Account, string bookId, string pageId, object addressId, bool CheckAccountUnique = true)
        {
            // Checks are appended in order: book, page, account, address. The book ID is compared
            // in upper case on both sides, so a typed "a1" matches a stored "A1".
            string result = string.Empty;

            // Проверка книги
            if (bookId == string.Empty)
                result += "- Не указан номер книги.\r\n";
            else if (ExecuteCount(db, "select count(id) from pkniga_books where upper(id) = @book_id", new FbParameter("@book_id", bookId.ToUpper())) == 0)
                result += "- Указанный номер книги не существует.\r\n";

            // Проверка страницы
            if (pageId == string.Empty)
                result += "- Не указан номер страницы.\r\n";

            // Проверка лицевого счёта
            if (CheckAccountUnique)
            {
                // Extra SQL condition. Left empty, uniqueness is checked across all books.
                string sa = string.Empty;
                // A null account is sent as an empty string, so the query still runs and matches
                // only farms with an empty account number.
                FbParameter[] sp = new FbParameter[] { new FbParameter("@account", Account ?? string.Empty) };
                // Уникальность лицевого счёта
                if (bookId != string.Empty && AppData.Settings.PKniga.UseAccountNumerationByBook)
                {
                    // With per-book numbering, the same account may exist in different books, so
                    // only farms of this book count. Without a book ID the check falls back to all
                    // books.
                    sa = " and upper(book_id) = @book_id";
                    sp = new FbParameter[] { new FbParameter("@account", Account ?? string.Empty), new FbParameter("@book_id", bookId.ToUpper()) };
                }
                // Only the rows that list_opened_farms returns for current_date are counted, so a
                // farm it does not list does not block the account number.
                if (ExecuteCount(db, "select count(id) from list_opened_farms(current_date) where account_number = @account" + sa, sp) != 0)
                    result += "- Хозяйство с лицевым счётом " + Account + " уже существует.\r\n";
            }

            // Проверка адреса
            if (addressId == null || addressId == DBNull.Value)
                result += "- Не указан адрес нового хозяйства.\r\n";

            // For example, an empty page and a missing address give two lines, each ending in
            // "\r\n".
            return result;
        }

        private static int ExecuteCount(FbDatabase db, string sql, params FbParameter[] parameters)
        {
            // The count runs inside the database's current transaction.
            using (FbCommand cmd = new FbCommand(sql, db.Connection, db.Transaction))
            {
                // The caller's parameters are added as given, so their names must match the
                // placeholders in sql.
                cmd.Parameters.AddRange(parameters);
                // The count comes back as a database integer type and is converted to int for the
                // callers' comparisons with zero.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip, which is created with it as its container.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Three controls share cboxBookType_KeyDown. The book combo's SelectedValueChanged is
        /// wired to cboxBookNumber_TextChanged, so numbers regenerate on a change of selection
        /// rather than on typing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.cboxBookType = new ixdariaComboBox();
            this.separatorLine1 = new ixdariaSeparator();
            this.cboxBookNumber = new ixdariaComboBox();
            this.dstNew = new DataSet();
            this.Table = new DataTable();
            this.ID = new DataColumn();
            this.CREATE_DATE = new DataColumn();
            this.COMMENT = new DataColumn();
            this.label2 = new Label();
            this.label3 = new Label();
            this.tbPageNumber = new TextBox();
            this.separatorLine2 = new ixdariaSeparator();
            this.btOK = new ixdariaButton();
            this.btCancel = new ixdariaButton();
            this.button3 = new ixdariaButton();
            this.daBooks = new FbDataAdapter();
            this.fbCommand4 = new FbCommand();
            this.fbCommand2 = new FbCommand();
            this.fbCommand1 = new FbCommand();
            this.fbCommand3 = new FbCommand();
            this.toolTip1 = new ToolTip(this.components);
            this.tbAccount = new TextBox();
            this.label4 = new Label();
            this.vistaHeaderPanel1 = new ixdariaHeaderPanel();
            this.label5 = new Label();
            this.atb = new ixdariaTextBoxAddress();
            this.llAccountNumerationParams = new ixdariaColoredLinkLabel();
            this.ixdariaSeparator1 = new ixdariaSeparator();
            this.ixdariaSeparator2 = new ixdariaSeparator();
            this.cbCreateEmpty = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dstNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(19, 52);
            this.label1.Name = "label1";
            this.label1.Size = new Size(84, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Тип хозяйства:";
            // 
            // cboxBookType
            // 
            this.cboxBookType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboxBookType.FormattingEnabled = true;
            this.cboxBookType.Items.AddRange(new object[] {
            "Алфавитная книга",
            "Служебные",
            "Временные",
            "Дачники"});
            this.cboxBookType.Location = new Point(103, 49);
            this.cboxBookType.Name = "cboxBookType";
            this.cboxBookType.Size = new Size(468, 21);
            this.cboxBookType.TabIndex = 2;
            this.cboxBookType.KeyDown += new KeyEventHandler(this.cboxBookType_KeyDown);
            // 
            // separatorLine1
            // 
            this.separatorLine1.ForeColor = Color.FromArgb(171, 188, 205);
            this.separatorLine1.Location = new Point(6, 76);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Orientation = Orientation.Horizontal;
            this.separatorLine1.SeparatorTheme = ixdariaControlThemeColor.Blue;
            this.separatorLine1.Size = new Size(568, 2);
            this.separatorLine1.TabIndex = 3;
            this.separatorLine1.TabStop = false;
            // 
            // cboxBookNumber
            // 
            this.cboxBookNumber.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboxBookNumber.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboxBookNumber.DataSource = this.Table;
            this.cboxBookNumber.DisplayMember = "ID";
            this.cboxBookNumber.FormattingEnabled = true;
            this.cboxBookNumber.Location = new Point(103, 84);
            this.cboxBookNumber.Name = "cboxBookNumber";
            this.cboxBookNumber.Size = new Size(85, 21);
            this.cboxBookNumber.TabIndex = 5;
            this.cboxBookNumber.ValueMember = "ID";
            this.cboxBookNumber.SelectedValueChanged += new EventHandler(this.cboxBookNumber_TextChanged);
            this.cboxBookNumber.KeyDown += new KeyEventHandler(this.cboxBookType_KeyDown);
            // 
            // dstNew
            // 
            this.dstNew.CaseSensitive = true;
            this.dstNew.DataSetName = "dstNew";
            this.dstNew.Namespace = "http://www.tempuri.org/dstNew.xsd";
            this.dstNew.Tables.AddRange(new DataTable[] {
            this.Table});
            // 
            // Table
            // 
            this.Table.Columns.AddRange(new DataColumn[] {
            this.ID,
            this.CREATE_DATE,
            this.COMMENT});
            this.Table.Constraints.AddRange(new Constraint[] {
            new UniqueConstraint("Constraint1", new string[] {
                        "ID"}, true)});
            this.Table.PrimaryKey = new DataColumn[] {
            this.ID};
            this.Table.TableName = "Books";
            // 
            // ID
            // 
            this.ID.AllowDBNull = false;
            this.ID.ColumnName = "ID";
            this.ID.MaxLength = 10;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.ColumnName = "CREATE_DATE";
            this.CREATE_DATE.DataType = typeof(DateTime);
            // 
            // COMMENT
            // 
            this.COMMENT.ColumnName = "COMMENT";
            this.COMMENT.MaxLength = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(29, 88);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Номер книги:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 141);
            this.label3.Name = "label3";
            this.label3.Size = new Size(94, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Номер страницы:";
            // 
            // tbPageNumber
            // 
            this.tbPageNumber.Location = new Point(103, 138);
            this.tbPageNumber.Name = "tbPageNumber";
            this.tbPageNumber.Size = new Size(85, 21);
            this.tbPageNumber.TabIndex = 11;
            this.tbPageNumber.KeyDown += new KeyEventHandler(this.cboxBookType_KeyDown);
            this.tbPageNumber.Validating += new System.ComponentModel.CancelEventHandler(this.tbPageNumber_Validating);
            // 
            // separatorLine2
            // 
            this.separatorLine2.ForeColor = Color.FromArgb(171, 188, 205);
            this.separatorLine2.Location = new Point(6, 231);
            this.separatorLine2.Name = "separatorLine2";
            this.separatorLine2.Orientation = Orientation.Horizontal;
            this.separatorLine2.SeparatorTheme = ixdariaControlThemeColor.Blue;
            this.separatorLine2.Size = new Size(568, 2);
            this.separatorLine2.TabIndex = 17;
            this.separatorLine2.TabStop = false;
            // 
            // btOK
            // 
            this.btOK.AnimationLength = 100;
            this.btOK.BackColor = Color.Gainsboro;
            this.btOK.Cursor = Cursors.Hand;
            this.btOK.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btOK.ForeColor = Color.Black;
            this.btOK.GlowColor = Color.FromArgb(255, 128, 0);
            this.btOK.InnerBorderColor = Color.DimGray;
            this.btOK.Location = new Point(212, 239);
            this.btOK.Name = "btOK";
            this.btOK.OuterBorderColor = Color.WhiteSmoke;
            this.btOK.Size = new Size(75, 23);
            this.btOK.TabIndex = 18;
            this.btOK.Text = "ОК";
            this.btOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.AnimationLength = 100;
            this.btCancel.BackColor = Color.Gainsboro;
            this.btCancel.Cursor = Cursors.Hand;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btCancel.ForeColor = Color.Black;
            this.btCancel.GlowColor = Color.FromArgb(255, 128, 0);
            this.btCancel.InnerBorderColor = Color.DimGray;
            this.btCancel.Location = new Point(293, 239);
            this.btCancel.Name = "btCancel";
            this.btCancel.OuterBorderColor = Color.WhiteSmoke;
            this.btCancel.Size = new Size(75, 23);
            this.btCancel.TabIndex = 19;
            this.btCancel.Text = "Отмена";
            this.btCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // button3
            // 
            this.button3.AnimationLength = 100;
            this.button3.BackColor = Color.Gainsboro;
            this.button3.Cursor = Cursors.Hand;
            this.button3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.button3.ForeColor = Color.Black;
            this.button3.GlowColor = Color.FromArgb(255, 128, 0);
            this.button3.Image = global::IXDARIA.SysaVio.PKniga.Properties.Resources.book_edit;
            this.button3.InnerBorderColor = Color.DimGray;
            this.button3.Location = new Point(194, 83);
            this.button3.Name = "button3";
            this.button3.OuterBorderColor = Color.WhiteSmoke;
            this.button3.Size = new Size(23, 23);
            this.button3.TabIndex = 6;
            this.button3.TabStop = false;
            this.button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.button3, "Редактировать справочник \"Похозяйственные книги\"");
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // daBooks
            // 
            this.daBooks.DeleteCommand = this.fbCommand4;
            this.daBooks.InsertCommand = this.fbCommand2;
            this.daBooks.SelectCommand = this.fbCommand1;
            this.daBooks.UpdateCommand = this.fbCommand3;
            // 
            // fbCommand4
            // 
            this.fbCommand4.CommandTimeout = 30;
            // 
            // fbCommand2
            // 
            this.fbCommand2.CommandTimeout = 30;
            // 
            // fbCommand1
            // 
            this.fbCommand1.CommandText = "select * from pkniga_books";
            this.fbCommand1.CommandTimeout = 30;
            // 
            // fbCommand3
            // 
            this.fbCommand3.CommandTimeout = 30;
            // 
            // tbAccount
            // 
            this.tbAccount.Location = new Point(103, 111);
            this.tbAccount.Name = "tbAccount";
            this.tbAccount.Size = new Size(85, 21);
            this.tbAccount.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(4, 114);
            this.label4.Name = "label4";
            this.label4.Size = new Size(99, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Номер лиц. счёта:";
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = Color.White;
            this.vistaHeaderPanel1.CommentColor = Color.FromArgb(160, 160, 160);
            this.vistaHeaderPanel1.CommentFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "";
            this.vistaHeaderPanel1.Dock = DockStyle.Top;
            this.vistaHeaderPanel1.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = Color.FromArgb(0, 51, 153);
            this.vistaHeaderPanel1.Location = new Point(3, 3);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new Size(574, 40);
            this.vistaHeaderPanel1.TabIndex = 0;
            this.vistaHeaderPanel1.Text = "Создание нового хозяйства";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 177);
            this.label5.Name = "label5";
            this.label5.Size = new Size(97, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Адрес хозяйства:";
            // 
            // atb
            // 
            this.atb.BackColor = SystemColors.Window;
            this.atb.Database = null;
            this.atb.FocusSelect = false;
            this.atb.ID = null;
            this.atb.Location = new Point(103, 173);
            this.atb.Name = "atb";
            this.atb.PromptFont = new Font("Arial", 8.25F, FontStyle.Italic);
            this.atb.PromptForeColor = Color.Silver;
            this.atb.PromptText = "";
            this.atb.PromptTextAlign = HorizontalAlignment.Left;
            this.atb.ReadOnly = true;
            this.atb.Size = new Size(468, 21);
            this.atb.StartID = null;
            this.atb.TabIndex = 14;
            // 
            // llAccountNumerationParams
            // 
            this.llAccountNumerationParams.ActiveLinkColor = Color.FromArgb(6, 103, 194);
            this.llAccountNumerationParams.AutoSize = true;
            this.llAccountNumerationParams.ForeColor = Color.FromArgb(6, 103, 194);
            this.llAccountNumerationParams.Image = null;
            this.llAccountNumerationParams.ImageAlign = ContentAlignment.MiddleLeft;
            this.llAccountNumerationParams.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llAccountNumerationParams.LinkColor = Color.FromArgb(6, 103, 194);
            this.llAccountNumerationParams.LinkLabelColor = ixdariaControlThemeColor.Default;
            this.llAccountNumerationParams.Location = new Point(194, 114);
            this.llAccountNumerationParams.Name = "llAccountNumerationParams";
            this.llAccountNumerationParams.Size = new Size(206, 13);
            this.llAccountNumerationParams.TabIndex = 9;
            this.llAccountNumerationParams.TabStop = true;
            this.llAccountNumerationParams.Text = "Параметры нумерации лицевых счетов";
            this.llAccountNumerationParams.VisitedLinkColor = Color.FromArgb(6, 103, 194);
            this.llAccountNumerationParams.Click += new EventHandler(this.llAccountNumerationParams_Click);
            // 
            // ixdariaSeparator1
            // 
            this.ixdariaSeparator1.ForeColor = Color.FromArgb(171, 188, 205);
            this.ixdariaSeparator1.Location = new Point(6, 165);
            this.ixdariaSeparator1.Name = "ixdariaSeparator1";
            this.ixdariaSeparator1.Orientation = Orientation.Horizontal;
            this.ixdariaSeparator1.SeparatorTheme = ixdariaControlThemeColor.Blue;
            this.ixdariaSeparator1.Size = new Size(568, 2);
            this.ixdariaSeparator1.TabIndex = 12;
            this.ixdariaSeparator1.TabStop = false;
            // 
            // ixdariaSeparator2
            // 
            this.ixdariaSeparator2.ForeColor = Color.FromArgb(171, 188, 205);
            this.ixdariaSeparator2.Location = new Point(3, 200);
            this.ixdariaSeparator2.Name = "ixdariaSeparator2";
            this.ixdariaSeparator2.Orientation = Orientation.Horizontal;
            this.ixdariaSeparator2.SeparatorTheme = ixdariaControlThemeColor.Blue;
            this.ixdariaSeparator2.Size = new Size(568, 2);
            this.ixdariaSeparator2.TabIndex = 15;
            this.ixdariaSeparator2.TabStop = false;
            // 
            // cbCreateEmpty
            // 
            this.cbCreateEmpty.AutoSize = true;
            this.cbCreateEmpty.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cbCreateEmpty.ForeColor = Color.Black;
            this.cbCreateEmpty.Location = new Point(103, 208);
            this.cbCreateEmpty.Name = "cbCreateEmpty";
            this.cbCreateEmpty.Size = new Size(191, 17);
            this.cbCreateEmpty.TabIndex = 16;
            this.cbCreateEmpty.Text = "Создать хозяйство без жителей";
            this.cbCreateEmpty.UseVisualStyleBackColor = true;
            // 
            // fmNewFarm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(580, 270);
            this.Controls.Add(this.cbCreateEmpty);
            this.Controls.Add(this.ixdariaSeparator2);
            this.Controls.Add(this.ixdariaSeparator1);
            this.Controls.Add(this.llAccountNumerationParams);
            this.Controls.Add(this.atb);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.Controls.Add(this.tbAccount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.separatorLine2);
            this.Controls.Add(this.tbPageNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboxBookNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.separatorLine1);
            this.Controls.Add(this.cboxBookType);
            this.Controls.Add(this.label1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "fmNewFarm";
            this.Padding = new Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Создание нового хозяйства";
            this.Load += new EventHandler(this.fmNewFarm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dstNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Table)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
