/*
 * Shows a read-only grid of objects excluded from the register. The grid is bound through
 * eXCLUDEDBindingSource to the EXCLUDED table of the typed dataset dsExclude, and the card gives
 * AbstractCard that table, the binding source, the grid and the names of its two load procedures.
 * The constructor builds the controls first, then attaches the select-object handler and the
 * header-click handler. Clicking the visible register number header sorts rows by the hidden
 * REGISTER_NUMBER_SORT column, alternating direction, and sets the header glyphs by hand.
 * Selecting an object refuses inserts and otherwise reports the current row's TABLE_NAME as the
 * object type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.SysaVio.Data;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.MP.Cards.Excluded
{
    public class ExcludedCard : AbstractCard
    {
        private IContainer components;

        public DataGridView dgv;

        private BindingSource eXCLUDEDBindingSource;

        private dsExclude dsExclude;

        private DataGridViewTextBoxColumn oBJTYPEDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn dATEEXCLUDEDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn rEGISTERNUMBERDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn tABLENAMEDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;

        private DataGridViewTextBoxColumn ELIMINATED;

        private DataGridViewTextBoxColumn REGISTER_NUMBER_SORT;

        /// <summary>
        /// Direction for the next click on the register number header. It starts true, so the first
        /// click sorts ascending, and only clicks on that header change it.
        /// </summary>
        private bool isRegisterNumberSortAscending = true;

        // Конструктор класса карточки
        public ExcludedCard()
        {
            this.InitializeComponent();
            this.OnSelectObject += new SelectObjectHandler(this.ExcludedCard_OnSelectObject);
            // With constraint enforcement off, loaded rows that break the typed dataset's
            // constraints are kept instead of throwing. String comparisons in the dataset's tables
            // are case-sensitive.
            this.dsExclude.EnforceConstraints = false;
            this.dsExclude.CaseSensitive = true;

            // Подписываемся на событие сортировки заголовка после инициализации компонентов
            this.dgv.ColumnHeaderMouseClick += dgv_ColumnHeaderMouseClick;
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The column is matched by its Name, so renaming the designer column turns this custom
            // sort off. Clicks on any other header are not handled here.
            if (this.dgv.Columns[e.ColumnIndex].Name == "rEGISTERNUMBERDataGridViewTextBoxColumn") // Проверка, что это столбец "Реестровый №"
            {
                // The string indexer returns null when no column has that name, and the click is
                // then ignored.
                var registerNumberSortColumn = this.dgv.Columns["REGISTER_NUMBER_SORT"];
                if (registerNumberSortColumn == null)
                {
                    // Колонка для сортировки не найдена
                    return;
                }

                var clickedColumn = this.dgv.Columns[e.ColumnIndex];
                // The grid sorts through the hidden REGISTER_NUMBER_SORT column rather than the
                // displayed REGISTER_NUMBER text. With the flag true, the first click sorts
                // ascending and sets the flag to false, so the second click sorts descending.
                var sortDirection = this.isRegisterNumberSortAscending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending;

                // Применяем сортировку к колонке для сортировки
                this.dgv.Sort(registerNumberSortColumn, sortDirection);

                // Обновляем состояние сортировки, чтобы DGV отобразил корректные иконки сортировки
                clickedColumn.HeaderCell.SortGlyphDirection = this.isRegisterNumberSortAscending ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending;

                // Удостоверимся, что для других колонок иконки сортировки сброшены
                foreach (DataGridViewColumn col in this.dgv.Columns)
                {
                    // The glyph is set on the clicked header even though a hidden column was
                    // sorted, and every other header is cleared so only one glyph shows.
                    if (col != clickedColumn)
                    {
                        col.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                    }
                }

                // Переключаем состояние сортировки для следующего клика по заголовку
                this.isRegisterNumberSortAscending = !this.isRegisterNumberSortAscending;
            }
        }

        // Обработчик выбора объекта: запрет добавления и передача типа выбранного объекта.
        private void ExcludedCard_OnSelectObject(SelectObjectArgs args)
        {
            switch (args.EditFlag)
            {
                case EditFlag.Insert:
                    // Объект невозможно добавить
                    MessageBox.Show(this, "Невозможно добавить новый объект в список исключенных из реестра.", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Setting Cancel stops the insert after the warning. The grid itself also
                    // disallows adding rows.
                    args.Cancel = true;
                    break;
                default:
                    // With no current row, for example an empty list, TypeObject is left
                    // unchanged. Otherwise it receives the row's TABLE_NAME, which the grid only
                    // holds in a hidden column.
                    if (this.eXCLUDEDBindingSource.Current != null)
                        args.TypeObject = (this.eXCLUDEDBindingSource.Current as DataRowView).Row["TABLE_NAME"].ToString();
                    break;
            }
        }

        public override int FilterFieldsCount => 4;

        public override DataTable DataTable => this.dsExclude.EXCLUDED;

        public override string TypeOfObject => null;

        public override BindingSource CurrentBindingSource => this.eXCLUDEDBindingSource;

        /// <summary>
        /// Procedure names for loading the whole list and a single entry, handed to AbstractCard.
        /// </summary>
        public override string LoadProcedureAll => "MP_LIST_EXCLUDED";

        public override string LoadProcedureSingle => "MP_LIST_EXCLUDED_SINGLE";

        public override DataGridView DataGridView => this.dgv;

        public override string DataGridConfigRequiredField => "nAMEDataGridViewTextBoxColumn";

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The binding source was created with the components container, so disposing the
            // container also releases it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.eXCLUDEDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsExclude = new IXDARIA.SysaVio.MP.Cards.Excluded.dsExclude();
            this.oBJTYPEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATEEXCLUDEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rEGISTERNUMBERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tABLENAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ELIMINATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REGISTER_NUMBER_SORT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eXCLUDEDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExclude)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.oBJTYPEDataGridViewTextBoxColumn,
            this.tITLEDataGridViewTextBoxColumn,
            this.dATEEXCLUDEDataGridViewTextBoxColumn,
            this.rEGISTERNUMBERDataGridViewTextBoxColumn,
            this.tABLENAMEDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn,
            this.ELIMINATED,
            this.REGISTER_NUMBER_SORT});
            this.dgv.DataSource = this.eXCLUDEDBindingSource;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(580, 441);
            this.dgv.TabIndex = 0;
            // 
            // eXCLUDEDBindingSource
            // 
            this.eXCLUDEDBindingSource.DataMember = "EXCLUDED";
            this.eXCLUDEDBindingSource.DataSource = this.dsExclude;
            // 
            // dsExclude
            // 
            this.dsExclude.DataSetName = "dsExclude";
            this.dsExclude.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // oBJTYPEDataGridViewTextBoxColumn
            // 
            this.oBJTYPEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.oBJTYPEDataGridViewTextBoxColumn.DataPropertyName = "OBJ_TYPE";
            this.oBJTYPEDataGridViewTextBoxColumn.HeaderText = "Тип объекта";
            this.oBJTYPEDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.oBJTYPEDataGridViewTextBoxColumn.Name = "oBJTYPEDataGridViewTextBoxColumn";
            this.oBJTYPEDataGridViewTextBoxColumn.ReadOnly = true;
            this.oBJTYPEDataGridViewTextBoxColumn.Width = 220;
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            this.tITLEDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.tITLEDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tITLEDataGridViewTextBoxColumn.Width = 260;
            // 
            // dATEEXCLUDEDataGridViewTextBoxColumn
            // 
            this.dATEEXCLUDEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dATEEXCLUDEDataGridViewTextBoxColumn.DataPropertyName = "DATE_EXCLUDE";
            this.dATEEXCLUDEDataGridViewTextBoxColumn.HeaderText = "Дата исключения";
            this.dATEEXCLUDEDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.dATEEXCLUDEDataGridViewTextBoxColumn.Name = "dATEEXCLUDEDataGridViewTextBoxColumn";
            this.dATEEXCLUDEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dATEEXCLUDEDataGridViewTextBoxColumn.Width = 160;
            // 
            // rEGISTERNUMBERDataGridViewTextBoxColumn
            // 
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.DataPropertyName = "REGISTER_NUMBER";
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.HeaderText = "Реестровый №";
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.Name = "rEGISTERNUMBERDataGridViewTextBoxColumn";
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.ReadOnly = true;
            this.rEGISTERNUMBERDataGridViewTextBoxColumn.Width = 150;
            // 
            // tABLENAMEDataGridViewTextBoxColumn
            // 
            this.tABLENAMEDataGridViewTextBoxColumn.DataPropertyName = "TABLE_NAME";
            this.tABLENAMEDataGridViewTextBoxColumn.HeaderText = "TABLE_NAME";
            this.tABLENAMEDataGridViewTextBoxColumn.Name = "tABLENAMEDataGridViewTextBoxColumn";
            this.tABLENAMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.tABLENAMEDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // ELIMINATED
            // 
            this.ELIMINATED.DataPropertyName = "ELIMINATED";
            this.ELIMINATED.HeaderText = "ELIMINATED";
            this.ELIMINATED.Name = "ELIMINATED";
            this.ELIMINATED.ReadOnly = true;
            this.ELIMINATED.Visible = false;
            // 
            // REGISTER_NUMBER_SORT
            // 
            this.REGISTER_NUMBER_SORT.DataPropertyName = "REGISTER_NUMBER_SORT";
            this.REGISTER_NUMBER_SORT.HeaderText = "REGISTER_NUMBER_SORT";
            this.REGISTER_NUMBER_SORT.Name = "REGISTER_NUMBER_SORT";
            this.REGISTER_NUMBER_SORT.ReadOnly = true;
            this.REGISTER_NUMBER_SORT.Visible = false;
            // 
            // ExcludedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 441);
            this.Controls.Add(this.dgv);
            this.Name = "ExcludedCard";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eXCLUDEDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsExclude)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
