using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

using IXDARIA.Core;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Operations;
using IXDARIA.SysaVio.MP.Operations;
using static IXDARIA.Data.AppData;

namespace IXDARIA.SysaVio.MP.Cards
{
    /// <summary>
    /// Абстрактный класс карточки
    /// </summary>
    public abstract class AbstractCard : UserControl
    {
        protected string Filter = string.Empty;
        public abstract int FilterFieldsCount { get; }
        private string EmptyText = "Для отображения данных, настройте фильтр и нажмите кнопку «Загрузить»";
        public abstract DataTable DataTable { get; }
        public abstract string TypeOfObject { get; }

        private ContextMenuStrip _gridMenu;
        private DataGridViewColumn remCol;
        /// <summary>
        /// Фактическое источник данных для таблицы. В большинстве случаем BindingSource.DataSource = DataView(). 
        /// В случае необходимости(наличие детелий), данный объект переопределяется.
        /// </summary>
        public abstract BindingSource CurrentBindingSource { get; }
        /// <summary>
        /// Процедура для выборки набора данных
        /// </summary>
        public abstract string LoadProcedureAll { get; }
        /// <summary>
        /// Процедура для загрузки одной записи
        /// </summary>
        public abstract string LoadProcedureSingle { get; }
        /// <summary>
        /// Управляющий элемент dataGridView, содержащий набор данных
        /// </summary>
        public abstract DataGridView DataGridView { get; }

        public abstract string DataGridConfigRequiredField { get; }

        private DataGridConfig _dataGridConfig = new DataGridConfig();

        [System.ComponentModel.DefaultValue(false)]
        protected bool NeedLoadChildObjects { get; private set; } = false;

        private int cellIndex = -2;

        public static double GetFloat(IDataReader r, int index)
        {
            if (r[index] == DBNull.Value)
            {
                return 0.0;
            }
            else
                if (r[index] == null)
            {
                return 0.0;
            }
            else
            {
                return r.GetDouble(index);
            }
        }
        CancellationTokenSource cancellationTokenSource;
        /// <summary>
        /// Инициализация основных параметров
        /// </summary>
        private void InitPrivateSettings()
        {
            if (DataGridView == null)
                return;
            _dataGridConfig.Grid = DataGridView;
            _dataGridConfig.LoadOnPrepare = true;
            _dataGridConfig.RequiredField = DataGridConfigRequiredField;
            _dataGridConfig.SaveOnMenuExit = true;
            _dataGridConfig.SavePath = IXDARIA.Data.AppData.Constants.Paths.InterfaceSettingsFolder;
            _dataGridConfig.UserPrefix = Service.AuthType.ToString() + "." + Service.UserID.ToString();
            _dataGridConfig.Prepare();
            remCol = FindRemCol();
            DataGridView.Paint += new PaintEventHandler(DataGridView_Paint);
            DataGridView.CellFormatting += DataGridView_CellFormatting;
        }

        /// <summary>
        /// Поиск ячейки, содержащей информацию об удаленном объекте
        /// </summary>
        /// <returns></returns>
        private DataGridViewColumn FindRemCol()
        {
            string remName = "ELIMINATED";
            foreach (DataGridViewColumn col in DataGridView.Columns)
                if (remName.Equals(col.DataPropertyName) || remName.Equals(col.Name))
                {
                    return col;
                }
            return null;
        }
        /// <summary>
        /// Покарска строки как удаленной
        /// </summary>
        private void DataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (remCol == null)
                return;
            object value = DataGridView.Rows[e.RowIndex].Cells[remCol.Name].Value;
            if (value == null)
                return;
            if ("1".Equals(value.ToString()))
            {
                e.CellStyle.Font = new System.Drawing.Font(DataGridView.Font, System.Drawing.FontStyle.Strikeout);
            }
        }

        /// <summary>
        /// Отрисовка сообщения для пустого таблицы
        /// </summary>
        private void DataGridView_Paint(object sender, PaintEventArgs e)
        {
            RefreshCardManager.EmptyText(DataGridView, e.Graphics, EmptyText);
        }
        /// <summary>
        /// Инициализация карточки для последующей работы
        /// Установка источник данных
        /// Сопоставление полей
        /// Инициализация контекстного меню
        /// </summary>
        /// <param name="db">База данных</param>
        public void Init(FbDatabase db)
        {
            InitPrivateSettings();
            Database = db;
            //Обработка для дочерних объектов карточки
            InitChildSettings();
        }

        /// <summary>
        /// Метод для хранения действий после инициализации карточки
        /// </summary>
        public virtual void InitChildSettings()
        {
        }

        /// <summary>
        /// Применение фильтра для карточки
        /// </summary>
        /// <param name="filter">Фильтр</param>
        /// <param name="loadChildObjects">Флаг для необходимости загрузки данных для дочерних объектов</param>
        public void SetFilter(string filter, bool loadChildObjects)
        {
            if (DataGridView == null)
                return;
            NeedLoadChildObjects = loadChildObjects;
            cancellationTokenSource?.Cancel();
            if (NeedLoadChildObjects)
                LoadDataSync(filter);
            else
                LoadDataAsync(filter);
        }
        protected event Action<List<DataRow>, CancellationToken> OnRowsInsert;
        private void UpdateDataTable(List<object[]> objs, CancellationToken token)
        {
            if (DataTable.Columns.Count <= 0)
                return;

            List<DataRow> newRows = new List<DataRow>();
            foreach (object[] item in objs)
            {
                if (token.IsCancellationRequested)
                    break;
                DataRow dr = DataTable.Rows.Add(item);
                newRows.Add(dr);
            }
            if (!token.IsCancellationRequested)
            {
                //загружаем данные в дочерние объекты
                OnRowsInsert?.Invoke(newRows, token);
                WaitForm.Close();
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Синхронная загрузка каждого объекта из DataReader в DataTable
        /// </summary>
        private void LoadDataSync(string filter)
        {
            WaitForm.Show(string.IsNullOrEmpty(filter) ? "Идет загрузка данных: Все объекты" : "Применение фильтров...");
            DataTable.Clear();
            //Обработка дочернего класса для дальнейшей загрузки данных на основе заполненного DataGridView
            PrepareToLoad();
            //формируем sql запрос с учетом всех фильтров
            string sql = CreateSqlByFilter(filter);
            FbDataReader reader = Database.ExecuteSQL(sql);
            DataTable.Load(reader);
            reader.Dispose();
            //Обработка дочернего класса для выполнения окончательных действий после загрузки данных
            LoadFinished();
            WaitForm.Close();
        }
        /// <summary>
        /// Асинхронная загрузка данных из DataReader в DataTable
        /// </summary>
        private async void LoadDataAsync(string filter)
        {
            WaitForm.Show(string.IsNullOrEmpty(filter) ? "Идет загрузка данных: Все объекты" : "Применение фильтров...");
            DataTable.Clear();
            //Обработка дочернего класса для дальнейшей загрузки данных на основе заполненного DataGridView
            PrepareToLoad();
            cancellationTokenSource = new CancellationTokenSource();
            var token = cancellationTokenSource.Token;
            await LoadData(filter, token);
            WaitForm.Close();
        }
        /// <summary>
        /// Формирование запроса к процедуре с учетом всех возможных фильтров
        /// </summary>
        /// <param name="filter">Фильтр</param>
        /// <returns></returns>
        private string CreateSqlByFilter(string filter)
        {
            List<string> sqlItems = filter.Split('\n').
                              Select(x => StringUtils.IsNullOrWhiteSpace(x) ? "NULL" : x.Trim()).
                              Select(x => string.Format(",{0}", x)).ToList();
            for (int i = sqlItems.Count; i < FilterFieldsCount; i++)
                sqlItems.Add(",NULL");
            string fields = string.Concat(string.Concat(sqlItems).Skip(1));
            string sql = string.Format("SELECT * FROM {0}({1})", LoadProcedureAll, fields);
            return sql;
        }
        /// <summary>
        /// Асинхронная загрузка данных 
        /// </summary>
        /// <param name="filter">Фильтр</param>
        /// <param name="token">Параметр для отмены загрузки</param>
        private Task LoadData(string filter, CancellationToken token)
        {
            //формируем sql запрос с учетом всех фильтров
            string sql = CreateSqlByFilter(filter);
            FbDataReader reader = Database.ExecuteSQL(sql);

            int batchSize = 250;

            List<object[]> data = new List<object[]>();
            if (reader.HasRows)
                while (!token.IsCancellationRequested && reader.Read())
                {
                    object[] rec = new object[reader.FieldCount];
                    reader.GetValues(rec);
                    data.Add(rec);
                    if (data.Count > batchSize && !token.IsCancellationRequested)
                    {
                        UpdateDataTable(data, token);
                        data.Clear();
                    }
                }
            reader.Dispose();
            if (!token.IsCancellationRequested)
            {
                UpdateDataTable(data, token);
                LoadFinished();
            }
            return Task.FromResult(0);
        }
        /// <summary>
        /// Метод для подготовки карточки к загрузке данных. Очищение таблиц и тд.
        /// </summary>
        protected virtual void PrepareToLoad()
        {
        }
        /// <summary>
        /// Метод для выполнения действия после загрузки данных в карточку
        /// </summary>
        protected virtual void LoadFinished()
        {
        }
        /// <summary>
        /// Метод для выполнения операций над объектом
        /// </summary>
        /// <param name="flag">Тип операции</param>
        /// <param name="filter">Фильтр для обновления данных</param>
        /// <returns></returns>
        public DialogResult ExecuteOperation(EditFlag flag, string filter)
        {
            if (DataGridView == null)
                return DialogResult.Ignore;
            DataRow obj = GetDsRow();
            if (flag != EditFlag.New && obj == null)
                return DialogResult.Ignore;
            if (flag == EditFlag.Delete && MessageBox.Show("Удалить объект из базы?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return DialogResult.Cancel;

            object id = null;
            if (flag != EditFlag.New)
                id = obj["ID"];
            SelectObjectArgs args = null;
            try
            {
                if (id != null)
                {
                    string tableName = GetTableObjectMPGeneral(int.Parse(id.ToString()));
                    args = new SelectObjectArgs(tableName, flag, id);
                }
                else
                {
                    args = new SelectObjectArgs(TypeOfObject, flag, id);
                }

            }
            catch
            {
                args = new SelectObjectArgs(string.Empty, flag, id);
            }

            SelectTypeOfObject(args);
            if (args.Cancel)
                return DialogResult.Cancel;
            var editObjectModule = SystemManager.Instance.GetModule("IXDARIA.MP.Object.Properties");
            editObjectModule.Parameters.CopyFrom(Parameters);
            editObjectModule.Run(id, flag, args.TypeObject);

            if ((bool)editObjectModule.Parameters["OkResult"])
            {
                UpdateData(id ?? editObjectModule.Parameters["GID"], true.Equals(editObjectModule.Parameters["FullReload"]), flag, filter);
                return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }

        private string GetTableObjectMPGeneral(int ID)
        {
            string table = Database.Query<string>(@"SELECT FIRST 1 b.TABLE_NAME
										 FROM MP_GENERAL g
										   LEFT JOIN MP_BOOK_OBJECTS b ON (b.id = g.mp_book_objects_id)
										 WHERE g.ID = @tID", new { tID = ID }).FirstOrDefault();

            if (StringUtils.IsNullOrWhiteSpace(table)) return string.Empty;

            return table;
        }

        private void SelectTypeOfObject(SelectObjectArgs args)
        {
            if (OnSelectObject != null)
                OnSelectObject(args);
        }

        public event SelectObjectHandler OnSelectObject;
        /// <summary>
        /// Метод обновления одной записи в гриде
        /// </summary>
        /// <param name="id">ID обновляемой записи</param>
        /// <param name="fullReload">Выполнение полной перезагрузки данных</param>
        /// <param name="flag">Фаг для модернизации таблицы</param>
        /// <param name="filter">Фильтр для обновления данных</param>
        protected virtual void UpdateData(object id, bool fullReload, EditFlag flag, string filter)
        {
            if (fullReload)
            {
                SetFilter(Filter, NeedLoadChildObjects);
                var rowID = CurrentBindingSource.Find("ID", id);
                if (rowID >= 0)
                    CurrentBindingSource.Position = rowID;
            }
            else
                RefreshCardManager.UpdateRecord(flag, int.Parse(id.ToString()), DataTable, LoadProcedureSingle, Database, DataGridView);
        }

        /// <summary>
        /// Получение записи из dataGridView в указанной строке
        /// </summary>
        protected virtual DataRow GetDsRow()
        {
            if (CurrentBindingSource.Current == null)
                return null;
            return (CurrentBindingSource.Current as DataRowView).Row;
        }
        /// <summary>
        /// Добавление дополнительных действий при нажатии двойного щелчка на grid
        /// </summary>
        /// <param name="iCommand">Команда для выполнения</param>
        public void AddGridBehavior(ICommand iCommand)
        {
            if (DataGridView == null)
                return;
            DataGridView.CellDoubleClick += iCommand.Execute;
        }
        /// <summary>
        /// Метод наложения контекстного меню к гриду
        /// Если меню > 1 и объект не имеет филиала дочерних объектов, то для объекта создаётся контекстное меню
        /// С выбором вариантов редактирования для данного объекта
        /// </summary>
        public void SetContextMenu(ContextMenuStrip menu)
        {
            if (DataGridView == null)
                return;
            _gridMenu = menu;
            _popupManager = new PopupMenuOperationsManager(Database, _gridMenu, DataGridView, GridSelectMode.CellSelect, true);
            DataGridView.MouseClick += DataGridView_MouseClick;
        }

        /// <summary>
        /// Событие нажатия правой кнопкой мыши на грид
        /// Перед вызовом контекстного события выделяется ячейка, на которой это произошло
        /// Формирование элементов контекстного меню в пользовательском интерфейсе
        /// </summary>
        private void DataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Right != e.Button)
                return;
            var clickPoint = DataGridView.PointToClient(Control.MousePosition);
            var hitTest = DataGridView.HitTest(clickPoint.X, clickPoint.Y);
            int id = -1;
            if (hitTest.ColumnIndex >= 0 && hitTest.RowIndex >= 0)
            {
                DataGridViewRow row = DataGridView.Rows[hitTest.RowIndex];
                if (cellIndex == -2)
                    cellIndex = GetCellIndex(row);
                if (cellIndex == -1)
                    id = -1;
                else
                    id = int.Parse((row.Cells[cellIndex].Value ?? "-1").ToString());

                DataGridViewCell cell = DataGridView.Rows[hitTest.RowIndex].Cells[hitTest.ColumnIndex];
                DataGridView.CurrentCell = cell;
            }

            _popupManager.ShowMenu(id, clickPoint);
        }

        /// <summary>
        /// Поиск ячейки с идентификатором записи
        /// </summary>
        private int GetCellIndex(DataGridViewRow row)
        {
            foreach (DataGridViewCell cell in row.Cells)
                if ("ID".Equals(cell.OwningColumn.DataPropertyName))
                {
                    return cell.ColumnIndex;
                }
                else
                    if ("ID".Equals(cell.OwningColumn.Name))
                {
                    return cell.ColumnIndex;
                }
            return -1;
        }

        PopupMenuOperationsManager _popupManager;
        protected FbDatabase Database;
        private ParameterCollection _parameters;
        public ParameterCollection Parameters
        {
            get
            {
                if (_parameters == null)
                    _parameters = new ParameterCollection();
                return _parameters;
            }
            set { _parameters = value; }
        }
        /// <summary>
        /// Выполнение дополнительных действий по вычислению количества операций на ЕО
        /// </summary>
        public virtual void Summarize()
        {
        }
    }
}
