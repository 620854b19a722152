using System.Globalization;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Cards.ChangeState.ChangesCards
{
    /// <summary>
    /// Карточка изменения объекта для одной причины перевода состояния (ChangeType - код причины)
    /// </summary>
    public abstract class AbstractChangeCard : UserControl
    {
        private readonly FlowLayoutPanel _fields = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };

        protected AbstractChangeCard()
        {
            Dock = DockStyle.Fill;
            Controls.Add(_fields);
        }

        public int GID { get; set; }
        public int OID { get; set; }
        public FbDatabase Database { get; set; }
        public string ChangeType { get; set; }
        public EditFlag EditFlag { get; set; }

        /// <summary>
        /// Изменение перезаписывает данные объекта, поэтому прежние данные архивируются
        /// </summary>
        public bool Archiving { get; protected set; }

        protected void AddField(string caption, Control control)
        {
            _fields.Controls.Add(new Label { Text = caption, AutoSize = true });
            control.Width = 250;
            _fields.Controls.Add(control);
        }

        /// <summary>
        /// Пустое поле - NULL; разделитель дробной части - точка или запятая
        /// </summary>
        protected static decimal? ToNumber(string text)
        {
            return StringUtils.IsNullOrWhiteSpace(text) ? (decimal?)null : decimal.Parse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        protected static string CheckNumber(string text, string caption)
        {
            return StringUtils.IsNullOrWhiteSpace(text) || StringUtils.IsDouble(text) ? string.Empty : " - " + caption + ": укажите число\r\n";
        }

        public abstract void Load();

        public abstract void Save();

        /// <summary>
        /// Пустая строка - ошибок нет
        /// </summary>
        public virtual string Check()
        {
            return string.Empty;
        }
    }
}
