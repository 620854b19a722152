/*
 * Base form for settings pages. The constructor creates a header and a scrolling top-down panel,
 * and derived pages add labelled fields, checkboxes and an optional owner picker in display order.
 * As IFormComponent, it takes its name and text from the subclass's Component attribute, and
 * subclasses override InitComponent, SaveComponent and CheckComponent. The owner is held as an
 * AdminInfo and displayed by a name looked up in VW_MP_OWNERS. Database must therefore be set
 * before an owner is assigned. SetParentControl embeds the form and grows it to fit all fields.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Data.Settings
{
    /// <summary>
    /// Страница настроек модуля "Администратор" (как cmpReports и cmpVKR): заголовок и поля с подписями одно под другим.
    /// Имя и текст страницы - из ее атрибута Component. Лицо, к которому относится настройка (Owner), выбирается в
    /// справочнике физических и юридических лиц IXDARIA.PKniga.PhisJurList
    /// </summary>
    public class cmpSettingsPage : Form, IFormComponent
    {
        /// <summary>
        /// Every added control goes here. WrapContents false keeps a single column, and AutoScroll
        /// scrolls when it overflows.
        /// </summary>
        private readonly FlowLayoutPanel fields;
        /// <summary>
        /// Null until AddOwner runs; the Owner setter writes to it, so only pages that call
        /// AddOwner may use Owner or SetOwner.
        /// </summary>
        private TextBox tbOwner;
        private bool ownerJurOnly;
        private AdminInfo owner;

        public cmpSettingsPage(string title, string comment)
        {
            BackColor = Color.White;
            FormBorderStyle = FormBorderStyle.None;
            Padding = new Padding(3);
            ClientSize = new Size(650, 383);
            fields = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            // The fill panel is added before the header because WinForms docks later-added
            // controls first. The header therefore takes the top, and Fill takes the rest.
            Controls.Add(fields);
            Controls.Add(new ixdariaHeaderPanel { Dock = DockStyle.Top, Text = title, CommentText = comment });
        }

        /// <summary>
        /// Поле ввода с подписью
        /// </summary>
        protected TextBox AddText(string label)
        {
            return AddField(label, new TextBox());
        }

        protected T AddField<T>(string label, T box) where T : Control
        {
            fields.Controls.Add(new Label { AutoSize = true, Text = label, Margin = new Padding(3, 6, 3, 0) });
            // Every field gets the same 560 width, including multiline and custom boxes.
            box.Width = 560;
            fields.Controls.Add(box);
            return box;
        }

        protected CheckBox AddCheck(string text)
        {
            CheckBox cb = new CheckBox { AutoSize = true, Text = text, Margin = new Padding(3, 8, 3, 0) };
            fields.Controls.Add(cb);
            return cb;
        }

        /// <summary>
        /// Поле лица настройки: наименование и ссылки выбора и очистки (jurOnly - только юридические лица)
        /// </summary>
        protected void AddOwner(string label, string selectText, bool jurOnly)
        {
            // One owner per page; the flag is read later by SelectOwner.
            ownerJurOnly = jurOnly;
            tbOwner = AddText(label);
            // Read-only, so the owner changes only through the select and clear links; the window
            // colour keeps it looking like an input.
            tbOwner.ReadOnly = true;
            tbOwner.BackColor = SystemColors.Window;
            FlowLayoutPanel links = new FlowLayoutPanel { AutoSize = true, Margin = new Padding(0) };
            links.Controls.Add(Link(selectText, SelectOwner));
            links.Controls.Add(Link("Очистить", () => Owner = null));
            fields.Controls.Add(links);
        }

        private static ixdariaColoredLinkLabel Link(string text, Action click)
        {
            ixdariaColoredLinkLabel link = new ixdariaColoredLinkLabel { Text = text, AutoSize = true, Margin = new Padding(3, 4, 20, 0), Cursor = Cursors.Hand };
            link.Click += (s, e) => click();
            return link;
        }

        /// <summary>
        /// Лицо настройки; наименование показывается по VW_MP_OWNERS
        /// </summary>
        protected AdminInfo Owner
        {
            get { return owner; }
            set
            {
                owner = value;
                // Queries the database on every non-null assignment. An ID with no matching row
                // shows a blank name. Convert.ToInt32 accepts both the int from SetOwner and the
                // boxed ID from the picker.
                tbOwner.Text = owner == null ? string.Empty : Database.Query<string>("SELECT FIRST 1 NAME FROM VW_MP_OWNERS WHERE ID = @id AND ISJUR = @isjur",
                    new { id = Convert.ToInt32(owner.ID), isjur = owner.IsJur }).FirstOrDefault() ?? string.Empty;
            }
        }

        /// <summary>
        /// Лицо из сохраненного кода (пустой код - лица нет)
        /// </summary>
        protected void SetOwner(string id, int isJur)
        {
            // For example, "42" with isJur 1 looks up legal entity 42, while null, DBNull or ""
            // clears the owner. A non-numeric code makes Int32.Parse throw.
            Owner = AdminInfo.NullOrEmpty(id) ? null : new AdminInfo(Int32.Parse(id), isJur);
        }

        /// <summary>
        /// Код лица для записи в настройки (пустая строка, когда лицо не выбрано)
        /// </summary>
        protected string OwnerID
        {
            // For example, owner 42 gives "42". The kind is not included, so pages that accept
            // both kinds store IsJur separately.
            get { return owner == null ? string.Empty : owner.ID.ToString(); }
        }

        private void SelectOwner()
        {
            // Runs the person and entity list module in select mode on this page's database.
            // JurOnly is passed only when AddOwner restricted the choice.
            IModule m = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");
            m.Database = Database;
            m.Parameters["SelectMode"] = true;
            if (ownerJurOnly)
                m.Parameters["JurOnly"] = true;
            m.Run();
            // Only an OK result changes the owner, so cancelling keeps the current one. A missing
            // IsJur counts as a person (0).
            if (DialogResult.OK.Equals(m.Parameters["DialogResult"]))
                Owner = new AdminInfo(m.Parameters["ID"], (int)(m.Parameters["IsJur"] ?? 0));
        }

        /// <summary>
        /// Пустая строка или "Поле: значение должно состоять из N цифр" (пустое значение допускается)
        /// </summary>
        protected static string CheckDigits(string label, TextBox tb, params int[] lengths)
        {
            string text = tb.Text.Trim();
            // For example, with lengths 8 and 11, "12345678" and "12345678901" pass. A 9-digit
            // value or "1234567a" gives the message listing "8 или 11". An empty value always
            // passes.
            if (text == string.Empty || (text.All(char.IsDigit) && lengths.Contains(text.Length)))
                return string.Empty;
            return label + ": значение должно состоять из " + string.Join(" или ", lengths) + " цифр\r\n";
        }

        #region IFormComponent
        public string ComponentName
        {
            get { return PageAttribute.Name; }
        }

        public string ComponentText
        {
            get { return PageAttribute.Text; }
        }

        private ComponentAttribute PageAttribute
        {
            // Reads the first Component attribute declared on the runtime subclass itself. A page
            // class without one makes the [0] index throw.
            get { return (ComponentAttribute)GetType().GetCustomAttributes(typeof(ComponentAttribute), false)[0]; }
        }

        public string ControllerPath
        {
            get { return ""; }
        }

        public FbDatabase Database { get; set; }

        public ComponentContainer ComponentContainer { get; set; }

        public virtual bool InitComponent(params object[] Params)
        {
            return true;
        }

        public virtual bool SaveComponent(params object[] Params)
        {
            return true;
        }

        public bool UpdateComponent(params object[] Params)
        {
            return true;
        }

        public virtual string CheckComponent(params object[] Params)
        {
            return string.Empty;
        }

        public string CheckAttentions(params object[] Params)
        {
            return string.Empty;
        }

        public void ShowComponent()
        {
            // ComponentContainer must be set before showing, because it supplies the slot's
            // position and size.
            this.Location = ComponentContainer.ComponentLocation;
            this.Size = ComponentContainer.ComponentSize;
            this.Show();
            this.BringToFront();
        }

        /// <summary>
        /// Страница встает в контейнер; ее высота вмещает все поля (контейнер растет под нее)
        /// </summary>
        public void SetParentControl(Control parent)
        {
            this.TopLevel = false;
            this.Parent = parent;
            // The height is the header height plus the field panel's preferred height at its
            // current width plus the padding. Math.Max keeps the initial 383 as a minimum, so
            // short pages never shrink below it.
            int height = Controls.OfType<ixdariaHeaderPanel>().First().Height + fields.GetPreferredSize(new Size(fields.Width, 0)).Height + Padding.Vertical;
            ClientSize = new Size(ClientSize.Width, Math.Max(ClientSize.Height, height));
        }
        #endregion
    }
}
