namespace IXDARIA.SysaVio.MP.Objects.Cards.Lands
{
    /// <summary>
    /// Структура
    /// </summary>
    public partial class fmFloors : System.Windows.Forms.Form, IXDARIA.Core.Forms.IFormComponent
    {

        private enum TypeObjects
        {
            MOVABLES = 1,
            TRANSPORT = 2,
            BUILDINGS = 3,
            ENGINEERING = 5,
            LANDS = 7
        }

        private IXDARIA.Core.Database.FbDatabase _Database;

        private bool _Inited;

        private System.DateTime ActualDate = System.DateTime.Today;

        private bool postr;

        private IXDARIA.Core.Forms.ComponentContainer _ComponentContainer;

        private object mid;

        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmFloors));
            this.vistaGroupBox2 = new IXDARIA.Core.Controls.ixdariaGroupBox();
            this.cbShowAll = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vlClear = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.vlRefresh = new IXDARIA.Core.Controls.ixdariaColoredLinkLabel();
            this.dtpDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
            this.vistaHeaderPanel = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.ddlTools = new IXDARIA.Core.Controls.ixdariaDropDownListBox();
            this.ddlDelete = new IXDARIA.Core.Controls.ixdariaDropDownListBox();
            this.btDelete = new IXDARIA.Core.Controls.ixdariaButton();
            this.btEdit = new IXDARIA.Core.Controls.ixdariaButton();
            this.btNew = new IXDARIA.Core.Controls.ixdariaButton();
            this.treeViewEx = new IXDARIA.Core.Controls.ixdariaTreeView();
            this.vistaGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // vistaGroupBox2
            // 
            this.vistaGroupBox2.BackColor = System.Drawing.Color.White;
            this.vistaGroupBox2.Controls.Add(this.cbShowAll);
            this.vistaGroupBox2.Controls.Add(this.label1);
            this.vistaGroupBox2.Controls.Add(this.vlClear);
            this.vistaGroupBox2.Controls.Add(this.vlRefresh);
            this.vistaGroupBox2.Controls.Add(this.dtpDate);
            this.vistaGroupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.vistaGroupBox2.Location = new System.Drawing.Point(6, 349);
            this.vistaGroupBox2.Name = "vistaGroupBox2";
            this.vistaGroupBox2.Padding = new System.Windows.Forms.Padding(2, 17, 2, 2);
            this.vistaGroupBox2.Size = new System.Drawing.Size(280, 97);
            this.vistaGroupBox2.TabIndex = 2;
            this.vistaGroupBox2.Text = "Актуализировать на дату";
            this.vistaGroupBox2.Visible = false;
            // 
            // cbShowAll
            // 
            this.cbShowAll.AutoSize = true;
            this.cbShowAll.Location = new System.Drawing.Point(8, 48);
            this.cbShowAll.Name = "cbShowAll";
            this.cbShowAll.Size = new System.Drawing.Size(256, 18);
            this.cbShowAll.TabIndex = 3;
            this.cbShowAll.Text = "Показать структуру без учета актуальности";
            this.cbShowAll.UseVisualStyleBackColor = true;
            this.cbShowAll.CheckedChanged += new System.EventHandler(this.cbShowAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата актуализации:";
            // 
            // vlClear
            // 
            this.vlClear.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(102)))), ((int)(((byte)(211)))));
            this.vlClear.AutoSize = true;
            this.vlClear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vlClear.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.vlClear.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(102)))), ((int)(((byte)(211)))));
            this.vlClear.Location = new System.Drawing.Point(149, 72);
            this.vlClear.Name = "vlClear";
            this.vlClear.Size = new System.Drawing.Size(111, 14);
            this.vlClear.TabIndex = 4;
            this.vlClear.TabStop = true;
            this.vlClear.Text = "Сброс актуализации";
            this.vlClear.Click += new System.EventHandler(this.vlClear_Click);
            // 
            // vlRefresh
            // 
            this.vlRefresh.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(102)))), ((int)(((byte)(211)))));
            this.vlRefresh.AutoSize = true;
            this.vlRefresh.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vlRefresh.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.vlRefresh.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(102)))), ((int)(((byte)(211)))));
            this.vlRefresh.Location = new System.Drawing.Point(209, 23);
            this.vlRefresh.Name = "vlRefresh";
            this.vlRefresh.Size = new System.Drawing.Size(58, 14);
            this.vlRefresh.TabIndex = 2;
            this.vlRefresh.TabStop = true;
            this.vlRefresh.Text = "Обновить";
            this.vlRefresh.Click += new System.EventHandler(this.vlRefresh_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd.MM.yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(120, 20);
            this.dtpDate.MinimumSize = new System.Drawing.Size(83, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NullValue = "";
            this.dtpDate.Size = new System.Drawing.Size(83, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.Value = new System.DateTime(2008, 5, 15, 16, 58, 36, 46);
            // 
            // vistaHeaderPanel
            // 
            this.vistaHeaderPanel.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel.CommentFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.CommentText = "Структурная схема объекта...";
            this.vistaHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel.Location = new System.Drawing.Point(3, 3);
            this.vistaHeaderPanel.Name = "vistaHeaderPanel";
            this.vistaHeaderPanel.Size = new System.Drawing.Size(594, 43);
            this.vistaHeaderPanel.TabIndex = 0;
            this.vistaHeaderPanel.Text = "Структура объекта";
            // 
            // ddlTools
            // 
            this.ddlTools.Direction = IXDARIA.Core.Controls.ixdariaDropDownListBox.DirectionEnum.Left;
            this.ddlTools.DropDownCount = 8;
            this.ddlTools.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ddlTools.MenuWidth = 400;
            this.ddlTools.Owner = this.btNew;
            this.ddlTools.Style = IXDARIA.Core.Controls.ixdariaDropDownListBoxStyle.MenuList;
            // 
            // ddlDelete
            // 
            this.ddlDelete.Direction = IXDARIA.Core.Controls.ixdariaDropDownListBox.DirectionEnum.Left;
            this.ddlDelete.DropDownCount = 8;
            this.ddlDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ddlDelete.MenuWidth = 400;
            this.ddlDelete.Owner = this.btDelete;
            this.ddlDelete.Style = IXDARIA.Core.Controls.ixdariaDropDownListBoxStyle.MenuList;
            // 
            // btDelete
            // 
            this.btDelete.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.delete;
            this.btDelete.Location = new System.Drawing.Point(570, 422);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(24, 24);
            this.btDelete.TabIndex = 8;
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.vplnkDelete_Click);
            // 
            // btEdit
            // 
            this.btEdit.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.pencil;
            this.btEdit.Location = new System.Drawing.Point(540, 422);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(24, 24);
            this.btEdit.TabIndex = 7;
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.vplnkEdit_Click);
            // 
            // btNew
            // 
            this.btNew.Image = global::IXDARIA.SysaVio.MP.Properties.Resources.add;
            this.btNew.Location = new System.Drawing.Point(510, 422);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(24, 24);
            this.btNew.TabIndex = 6;
            this.btNew.UseVisualStyleBackColor = true;
            this.btNew.Click += new System.EventHandler(this.vplnkNew_Click);
            // 
            // treeViewEx
            // 
            this.treeViewEx.BackColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.treeViewEx.BackColorStart = System.Drawing.Color.White;
            this.treeViewEx.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(220)))), ((int)(((byte)(250)))));
            this.treeViewEx.CornerRadius = 10;
            this.treeViewEx.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeViewEx.HeadFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.treeViewEx.ItemHeight = 50;
            this.treeViewEx.Location = new System.Drawing.Point(3, 50);
            this.treeViewEx.MinusImage = ((System.Drawing.Image)(resources.GetObject("treeViewEx.MinusImage")));
            this.treeViewEx.Name = "treeViewEx";
            this.treeViewEx.PathSeparator = " > ";
            this.treeViewEx.PlusImage = ((System.Drawing.Image)(resources.GetObject("treeViewEx.PlusImage")));
            this.treeViewEx.Size = new System.Drawing.Size(594, 366);
            this.treeViewEx.TabIndex = 1;
            // 
            // fmFloors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 452);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btNew);
            this.Controls.Add(this.vistaGroupBox2);
            this.Controls.Add(this.treeViewEx);
            this.Controls.Add(this.vistaHeaderPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fmFloors";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.vistaGroupBox2.ResumeLayout(false);
            this.vistaGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel;
        private IXDARIA.Core.Controls.ixdariaTreeView treeViewEx;
        private IXDARIA.Core.Controls.ixdariaGroupBox vistaGroupBox2;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vlRefresh;
        private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpDate;
        private IXDARIA.Core.Controls.ixdariaColoredLinkLabel vlClear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbShowAll;
        private IXDARIA.Core.Controls.ixdariaDropDownListBox ddlTools;
        private IXDARIA.Core.Controls.ixdariaDropDownListBox ddlDelete;
        private IXDARIA.Core.Controls.ixdariaButton btDelete;
        private IXDARIA.Core.Controls.ixdariaButton btEdit;
        private IXDARIA.Core.Controls.ixdariaButton btNew;

        private void MakeToolsMenu()
        {
            ddlTools.Items.AddRange(new IXDARIA.Core.Controls.ixdariaListBoxItem[] {
                new IXDARIA.Core.Controls.ixdariaListBoxItem("Добавить существующий объект...", "Сервис выбора подобъекта из списка существующих объектов", btNew.Image, AddExistingSubItem),
                new IXDARIA.Core.Controls.ixdariaListBoxItem("Добавить новый объект «Здания и помещения»...", "Добавление нового здания или помещения в структуру выбранного объекта", btNew.Image, AddNewSubItem),
                new IXDARIA.Core.Controls.ixdariaListBoxItem("Добавить новый объект «Инженерная инфраструктура»...", "Добавление нового объекта инженерной инфраструктуры в структуру выбранного объекта", btNew.Image, AddNewSubItemInfrastructure),
                new IXDARIA.Core.Controls.ixdariaListBoxItem("Добавить новый объект «Прочее движимое имущество»...", "Добавление нового объекта прочего движимого имущества в структуру выбранного объекта", btNew.Image, AddNewSubItemMovables),
            });

            ddlDelete.Items.AddRange(new IXDARIA.Core.Controls.ixdariaListBoxItem[] {
                new IXDARIA.Core.Controls.ixdariaListBoxItem("Исключить объект из структуры", "Исключение объекта из структуры без удаления его из базы данных", btDelete.Image, ExcludeItem),
                new IXDARIA.Core.Controls.ixdariaListBoxItem("Удалить объект", "Удаление объекта из из базы данных", btDelete.Image, DeleteItem)
            });
        }

        private bool IsCausecrossing()
        {
            string farmId = ComponentContainer.Parameters["FarmID"].ToString();
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand(
                @"select mpo.* from mp_operation mpo
                        left join mp_operation_causecrossing mpoc on (mpoc.oid = mpo.id)
                         left join mp_general mpg on (mpg.id = mpo.gid)
                            left join mp_buildings mpb on (mpb.gid = mpg.id)
                        where mpo.oper_type = 39 and mpoc.causecrossing in (101, 102, 103, 104, 105, 106, 107, 108)
                        and mpb.farm_id = @FarmID",
                _Database.Connection, _Database.Transaction);
            cmd.Parameters.AddWithValue("@FarmID", farmId);

            object result = cmd.ExecuteScalar();

            if (result == null || result == System.DBNull.Value)
            {
                return false;
            }

            return true;
        }

        private void AddExistingSubItem(object sender, System.EventArgs e)
        {
            IXDARIA.Core.Controls.ixdariaTreeNode parent = (IXDARIA.Core.Controls.ixdariaTreeNode)this.treeViewEx.SelectedNode;

            if (parent == null)
                return;

            if (!OpportunityToHaveChildren(parent.ID) || CheckType(parent, TypeObjects.MOVABLES))
            {
                MessageOfBanObjects();
                return;
            }

            IXDARIA.SysaVio.MP.Objects.Tools.AddExistingsBuildings.fmShowBuildings fm = new IXDARIA.SysaVio.MP.Objects.Tools.AddExistingsBuildings.fmShowBuildings(Database, parent.ID);
            if (fm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                Fill((int)mid, this.treeViewEx.Nodes);
            }
        }
        /// <summary>
        /// Добавляет в выбранный узел механизм для добавления дочерних объектов - Здания или Помещения
        /// </summary>
        /// <param name="sender">контрол</param>
        /// <param name="e">аргументы</param>
        private void AddNewSubItem(object sender, System.EventArgs e)
        {
            IXDARIA.Core.Controls.ixdariaTreeNode parent = (IXDARIA.Core.Controls.ixdariaTreeNode)this.treeViewEx.SelectedNode;
            if (parent == null) return;

            NewElement(parent.ID, parent.Nodes, parent, TypeObjects.BUILDINGS);
        }

        /// <summary>
        /// Добавляет в выбранный узел механизм для добавления дочерних объектов - Инженерная инфраструктура
        /// </summary>
        /// <param name="sender">контрол</param>
        /// <param name="e">аргументы</param>
        private void AddNewSubItemInfrastructure(object sender, System.EventArgs e)
        {
            IXDARIA.Core.Controls.ixdariaTreeNode parent = (IXDARIA.Core.Controls.ixdariaTreeNode)this.treeViewEx.SelectedNode;
            if (parent == null) return;

            NewElement(parent.ID, parent.Nodes, parent, TypeObjects.ENGINEERING);
        }

        /// <summary>
        /// Добавляет в выбранный узел механизм для добавления дочерних объектов - Прочее движимое имущество
        /// </summary>
        /// <param name="sender">контрол</param>
        /// <param name="e">аргументы</param>
        private void AddNewSubItemMovables(object sender, System.EventArgs e)
        {
            IXDARIA.Core.Controls.ixdariaTreeNode parent = (IXDARIA.Core.Controls.ixdariaTreeNode)this.treeViewEx.SelectedNode;
            if (parent == null) return;

            NewElement(parent.ID, parent.Nodes, parent, TypeObjects.MOVABLES);
        }


        /// <summary>
        /// Исключает узел из структуры
        /// </summary>
        /// <param name="sender">контрол</param>
        /// <param name="e">аргументы</param>
        private void ExcludeItem(object sender, System.EventArgs e)
        {
            IXDARIA.Core.Controls.ixdariaTreeNode n = (IXDARIA.Core.Controls.ixdariaTreeNode)this.treeViewEx.SelectedNode;
            if (n == null) return;

            if (n.Level == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "Корневой элемент не может быть исключен", "Исключение из структуры", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            bool confirm = System.Windows.Forms.MessageBox.Show(
                this,
                "Вы действительно хотите исключить объект \"" + n.Text + "\" из структуры текущего объекта?",
                "Удаление",
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question
                ) == System.Windows.Forms.DialogResult.Yes;

            if (confirm)
            {
                ExcludeNode(n);
                n.Remove();
                ComponentContainer.Parameters["FullReload"] = true;
            }
            else
            {
                // Для возврата фокуса
                this.treeViewEx.SelectedNode = n;
            }
        }

        /// <summary>
        /// Удаляет узел из структуры и базы данных
        /// </summary>
        /// <param name="sender">контрол</param>
        /// <param name="e">аргументы</param>
        private void DeleteItem(object sender, System.EventArgs e)
        {
            IXDARIA.Core.Controls.ixdariaTreeNode n = (IXDARIA.Core.Controls.ixdariaTreeNode)this.treeViewEx.SelectedNode;
            if (n == null) return;

            if (n.Level == 0)
            {
                System.Windows.Forms.MessageBox.Show(this, "Корневой элемент может быть удален только из основного окна программы", "Удаление", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            bool confirm = System.Windows.Forms.MessageBox.Show(
                this,
                "Вы действительно хотите удалить объект \"" + n.Text + "\" и его структуру?",
                "Удаление",
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question
                ) == System.Windows.Forms.DialogResult.Yes;

            if (confirm)
            {
                RemoveNode(n);
                if (isObjectRemoved(n.ID))
                {
                    n.Remove();
                }
                ComponentContainer.Parameters["FullReload"] = true;
            }
            else
            {
                // Для возврата фокуса
                this.treeViewEx.SelectedNode = n;
            }
        }

        /// <summary>
        /// Проверяем, был ли удален элемент из дерева
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        private bool isObjectRemoved(int ID)
        {
            string sql = string.Format(@"select count(id)
							from MP_GENERAL
							where id = {0}", ID);
            return (int)Database.ExecuteSQLScalar(sql) <= 0;
        }

    }
}
