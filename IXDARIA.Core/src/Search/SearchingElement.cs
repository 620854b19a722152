using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using IXDARIA.Core.Collections;

namespace IXDARIA.Core.Search
{
    #region FRONT-END

    #region SearchPanel

    //---------------------------------------------------------------------------
    //  SearchPanel.
    //---------------------------------------------------------------------------

    /// <summary>
    /// Представляет класс данных для панели с элементами (кнопками) поиска (панель с доступными способами поиска)
    /// </summary>
    [Serializable()]
    public class SearchElement
    {
        #region Fields

        /// <summary>
        /// xml id элемента поиска (кнопки)
        /// </summary>
        [XmlAttribute()]
        public string ID { get; set; }

        /// <summary>
        /// Текст, отображаемый на кнопке
        /// </summary>
        [XmlAttribute()]
        public string Title { get; set; }

        /// <summary>
        /// Путь к файлу, в котором лежат классы панели запросов
        /// </summary>
        [XmlAttribute()]
        public string Path { get; set; }

        #endregion

        /// <summary>
        /// Создает пустой экземпляр класса SearchElement.
        /// </summary>
        public SearchElement()
        {
        }

        /// <summary>
        /// Создает экземпляр класса SearchElement.
        /// </summary>
        /// <param name="id">id элемента доступного поиска</param>
        /// <param name="title">Заголовок элемента доступного поиска</param>
        /// <param name="path">Путь к файлу, в котором лежат классы (может быть сборкой панелей запросов и панелью результатов)</param>
        public SearchElement(string id, string title, string path)
        {
            // No validation is done, so null or empty values are stored as given.
            this.ID = id;
            this.Title = title;
            this.Path = path;
        }
    }

    #endregion

    #region SearchPanelCollection

    //---------------------------------------------------------------------------
    //  SearchPanelCollection.
    //---------------------------------------------------------------------------
    /// <summary>
    /// Класс, содержащий список панелей поиска
    /// </summary>
    [Serializable()]
    public class SearchElementCollection : CollectionBase
    {
        /// <summary>
        /// Инициализирует новый экземпляр <see cref="SearchElementCollection"/> класса.
        /// </summary>
        public SearchElementCollection()
        {
        }

        /// <summary>
        /// Получает или задает <see cref="SearchElement"/> по индексу.
        /// </summary>
        [XmlArray()]
        public SearchElement this[int index]
        {
            // The cast throws InvalidCastException if a non-SearchElement was put in through the
            // untyped IList interface.
            get { return (SearchElement)List[index]; }
            set { this.List[index] = value; }
        }

        /// <summary>
        /// Добавляет <see cref="SearchElement"/>.
        /// </summary>
        /// <param name="value">Добавить <see cref="SearchElement"/>.</param>
        /// <returns>Результат выполнения метода.</returns>
        public int Add(SearchElement value)
        {
            // Returns the zero-based index at which the element was stored.
            return (this.List.Add(value));
        }

        /// <summary>
        /// Возвращает индекс <see cref="SearchElement"/>.
        /// </summary>
        /// <returns>Результат выполнения метода.</returns>
        public int IndexOf(SearchElement value)
        {
            // SearchElement does not override Equals, so lookup is by reference. An equal-looking
            // copy gives -1.
            return (this.List.IndexOf(value));
        }

        /// <summary>
        /// Вставляет <see cref="SearchElement"/>.
        /// </summary>
        /// <param name="index">Индекс.</param>
        /// <param name="value"><see cref="SearchElement"/>.</param>
        public void Insert(int index, SearchElement value)
        {
            this.List.Insert(index, value);
        }

        /// <summary>
        /// Удаляет указанный <see cref="SearchElement"/>.
        /// </summary>
        public void Remove(SearchElement value)
        {
            // Matches by reference. If the element is absent, CollectionBase throws
            // ArgumentException.
            this.List.Remove(value);
        }

        /// <summary>
        /// Проверяет, содержит ли коллекция указанной <see cref="SearchElement"/> - кнопка поиска.
        /// </summary>
        public bool Contains(SearchElement value)
        {
            // Compares by reference, like IndexOf.
            return (this.List.Contains(value));
        }
    }

    #endregion

    #region ParametersCollection

    /// <summary>
    /// Класс, содержащий коллекцию параметров перехода между панелями
    /// </summary>
    public class ParametersCollection : System.Collections.DictionaryBase
    {
        /// <summary>
        /// One instance is shared by every caller. Anything written into it stays visible to all
        /// later readers.
        /// </summary>
        public static readonly ParametersCollection NULL = new ParametersCollection();

        public object this[string key]
        {
            get
            {
                // A missing key returns null instead of throwing. A key stored with a null value
                // looks the same as a missing one.
                if (Dictionary.Contains(key))
                    return Dictionary[key];
                else
                    return null;
            }
            set
            {
                // Adds the key or overwrites it. Add below throws on an existing key instead.
                Dictionary[key] = value;
            }
        }

        /// <summary>
        /// Both are live views of the dictionary, not snapshots.
        /// </summary>
        public System.Collections.ICollection Keys { get { return Dictionary.Keys; } }
        public System.Collections.ICollection Values { get { return Dictionary.Values; } }

        public void Add(string key, object parameter)
        {
            Dictionary.Add(key, parameter);
        }

        public bool Contains(string key)
        {
            return Dictionary.Contains(key);
        }

        public void Remove(string key)
        {
            Dictionary.Remove(key);
        }
    }

    #endregion

    /// <summary>
    /// Класс панели отладки
    /// </summary>
    public class panelDebug : System.Windows.Forms.UserControl, ISearchPanel
    {
        #region Fields

        private fmSearchContainer sPanel;
        private ParametersCollection pc;
        private IXDARIA.Core.Collections.ParameterCollection _Parameters;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbCode;
        private IXDARIA.Core.Controls.ixdariaHeaderPanel vistaHeaderPanel1;

        #endregion

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="parent">Обработчик поиска</param>
        public panelDebug(fmSearchContainer parent)
        {
            this.sPanel = parent;
            this.InitializeComponent();
            // ShowPanel fills this collection by CopyFrom before each Init.
            Parameters = new Core.Collections.ParameterCollection();
        }

        #region UI

        #region ISearchPanel Members

        /// <summary>
        /// Получает Title для позиционера поиска - панели вызова.
        /// </summary>
        public string Title { get { return "Окно отладки"; } }

        /// <summary>
        /// _ID любой панели - используется для переходов между ними                
        /// </summary>
        public string ID { get { return "Find.Debug"; } }

        /// <summary>
        /// Текст для кнопки перехода на результирующую страницу поиска
        /// </summary>
        public string ButtonText
        {
            get { return "Выполнить запрос"; }
        }

        /// <summary>
        /// Картинка для кнопки перехода на результирующую страницу поиска
        /// </summary>
        public System.Drawing.Image ButtonIcon
        {
            // While this panel is active, the container's button shows no image.
            get { return null; }
        }

        /// <summary>
        /// Инициализация объкта
        /// </summary>
        /// <param name="database">База данных</param>
        /// <param name="Parameters">Параметры перехода со страницы на страницу</param>
        public void Init(IXDARIA.Core.Database.FbDatabase database, ParametersCollection Parameters)
        {
            // The incoming collection is kept as-is, so GetResult passes it unchanged to the next
            // panel.
            this.pc = Parameters;

            // Without "QUERIES", the text box keeps whatever it showed before.
            if (Parameters["QUERIES"] == null)
                return;

            // The value must be a List<string>; any other type throws InvalidCastException.
            List<string> queries = (List<string>)Parameters["QUERIES"];

            // Only the first query is shown. An empty list leaves the text box unchanged.
            if (queries.Count > 0)
                tbCode.Text = queries[0];
        }

        /// <summary>
        /// Получить результат работы данной панели
        /// </summary>
        /// <returns></returns>
        public ParametersCollection GetResult()
        {
            return pc;
        }

        /// <summary>
        /// Проверка готовности панели (используется для перехода на следующую страницу)
        /// </summary>
        /// <returns>Empty, если параметры правильные, иначе сообщенияе об ошибке</returns>
        public string CheckPanel()
        {
            // The debug panel never blocks the move to the next panel.
            return string.Empty;
        }

        /// <summary>
        /// Параметры панели
        /// </summary>
        public IXDARIA.Core.Collections.ParameterCollection Parameters
        {
            get
            {
                return _Parameters;
            }
            set
            {
                _Parameters = value;
            }
        }
        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Освобождает используемые ресурсы.
        /// </summary>
        /// <param name="disposing">true, если управляемые ресурсы должны быть освобождены</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbCode = new System.Windows.Forms.TextBox();
            this.vistaHeaderPanel1 = new IXDARIA.Core.Controls.ixdariaHeaderPanel();
            this.SuspendLayout();
            // 
            // tbCode
            // 
            this.tbCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCode.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbCode.Location = new System.Drawing.Point(0, 40);
            this.tbCode.Multiline = true;
            this.tbCode.Name = "tbCode";
            this.tbCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbCode.Size = new System.Drawing.Size(534, 333);
            this.tbCode.TabIndex = 0;
            this.tbCode.WordWrap = false;
            // 
            // vistaHeaderPanel1
            // 
            this.vistaHeaderPanel1.BackColor = System.Drawing.Color.White;
            this.vistaHeaderPanel1.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.vistaHeaderPanel1.CommentFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.CommentText = "Здесь отображается код, который сгенерирован в панели запросов";
            this.vistaHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaHeaderPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vistaHeaderPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.vistaHeaderPanel1.Location = new System.Drawing.Point(0, 0);
            this.vistaHeaderPanel1.Name = "vistaHeaderPanel1";
            this.vistaHeaderPanel1.Size = new System.Drawing.Size(534, 40);
            this.vistaHeaderPanel1.TabIndex = 1;
            this.vistaHeaderPanel1.Text = "Панель отладки кода";
            // 
            // panelDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.vistaHeaderPanel1);
            this.Name = "panelDebug";
            this.Size = new System.Drawing.Size(534, 373);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

    #endregion
}
