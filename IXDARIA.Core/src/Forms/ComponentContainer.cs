using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

using IXDARIA.Core.Database;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Controls;
using System.IO;

namespace IXDARIA.Core.Forms
{
    #region ComponentInfo class
    /// <summary>
    /// One registered component: the values from its ComponentAttribute plus the type to build.
    /// Name, upper-cased, is the lookup key in ComponentContainer.
    /// </summary>
    public class ComponentInfo
    {
        /// <summary>
        /// Имя компоненты. Устанавливается как имя в атрибуте класса
        /// </summary>
        public string Name;

        /// <summary>
        /// Отображаемое имя. Устанавливается как Text в атрибуте класса
        /// </summary>
        public string Text;

        /// <summary>
        /// Тип компоненты определяемый в системе
        /// </summary>
        public Type Type;

        /// <summary>
        /// Путь определяемый из атрибута компоненты
        /// </summary>
        public string Path;

        public ComponentInfo() { }

        public ComponentInfo(string c_name, string c_text, Type c_type, string c_path)
        {
            this.Name = c_name;
            this.Text = c_text;
            this.Type = c_type;
            this.Path = c_path;
        }
    }
    #endregion

    /// <summary>
    /// Класс описывающий контейнер компонент системы
    /// </summary>
    [IXDARIA.Core.Kernel.ModuleAttribute("ComponentContainer")]
    public class ComponentContainer : Form, IModule, IModuleCore
    {
        #region Constructor
        /// <summary>
        /// Each container starts with empty caches and its own FbDatabase. Controller is not set
        /// here and must be assigned before AddComponent is called with addToController true.
        /// </summary>
        public ComponentContainer()
        {
            this.Builded = new Dictionary<string, IFormComponent>();
            this.Infos = new Dictionary<string, ComponentInfo>();
            this.Parameters = new ParameterCollection();
            this.Database = new FbDatabase();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Контроллер компонент
        /// </summary>
        private IComponentController _Controller;
        public IComponentController Controller
        {
            get { return _Controller; }
            set { _Controller = value; }
        }

        /// <summary>
        /// Параметры контейнера
        /// </summary>
        private ParameterCollection _parameters;
        public ParameterCollection Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        /// <summary>
        /// Доступ к базе данных при частном потреблении
        /// </summary>
        private FbDatabase _Database;

        public FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        #endregion
        #region Component manage procedures

        /// <summary>
        /// Информация о компонентах в системе
        /// </summary>
        private Dictionary<string, ComponentInfo> Infos;

        /// <summary>
        /// Собранные компоненты
        /// </summary>
        private Dictionary<string, IFormComponent> Builded;

        /// <summary>
        /// функция добавляет компоненту системы для последующего использования
        /// </summary>
        /// <param name="name"></param>
        public void AddComponent(string name, bool addToController)
        {
            // Unknown names are ignored. Keys are stored upper-cased, so adding the same name
            // twice in any case throws from Dictionary.Add.
            ComponentInfo ci = IXDARIA.Core.SystemManager.Instance.GetComponentInfo(name);
            if (ci == null)
                return;
            Infos.Add(ci.Name.ToUpper(), ci);
            if (addToController)
            {
                this.Controller.AddItem(ci.Text, ci.Name, ci.Path);
            }
        }

        /// <summary>
        /// функция возвращает ссылку на компоненту системы для ее использования
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IFormComponent GetComponent(string name)
        {
            // Only the exact empty string returns null. A null name throws at ToUpper. Lookup
            // ignores case.
            if (name == string.Empty)
                return null;
            if (this.Builded.ContainsKey(name.ToUpper()))
                return this.Builded[name.ToUpper()];

            // Built once, wired to this container and parented here, then cached. The cache key is
            // the component's own ComponentName, so it must equal the requested name ignoring case
            // for the cache to be hit.
            IFormComponent ifc = IXDARIA.Core.SystemManager.Instance.GetComponent(name, this);
            ifc.ComponentContainer = this;
            ifc.SetParentControl(this);
            this.Builded.Add(ifc.ComponentName.ToUpper(), ifc);
            return ifc;
        }

        /// <summary>
        /// True only after GetComponent has built that component. The check ignores case.
        /// </summary>
        public bool IsBuilded(string key)
        {
            if (Builded.ContainsKey(key.ToUpper()))
                return true;
            return false;
        }

        /// <summary>
        /// Проверить корректность заполнения на всех панелях
        /// </summary>
        /// <returns>Возвращает строку с описанием ошибки или string.Empty</returns>
        public string CheckAll()
        {
            // Messages from each built panel are joined with no separator. Panels not yet built
            // are not checked, so an empty result can also mean nothing was built.
            string Error = string.Empty;
            foreach (string key in this.Builded.Keys)
            {
                Error += this.Builded[key].CheckComponent();
            }
            return Error;
        }

        /// <summary>
        /// Проверить корректность заполнения на всех панелях
        /// </summary>
        /// <returns>Возвращает строку с описанием ошибки или string.Empty</returns>
        public string CheckAttentionsAll()
        {
            // Same rules as CheckAll: built panels only, and messages joined with no separator.
            string Error = string.Empty;
            foreach (string key in this.Builded.Keys)
            {
                Error += this.Builded[key].CheckAttentions();
            }
            return Error;
        }

        /// <summary>
        /// Сохранить данные панелей
        /// </summary>
        /// <returns>Возвращает статус сохранения данных</returns>
        public bool SaveAll()
        {
            // Every built panel is saved; the loop never stops early. Returns false if at least
            // one SaveComponent returned true, otherwise true, including when nothing is built.
            bool Error = true;
            foreach (string key in this.Builded.Keys)
            {
                if (this.Builded[key].SaveComponent())
                {
                    Error = false;
                }
            }
            return Error;
        }

        /// <summary>
        /// Сохранить данные панелей в соотвествии с маской имени компоненты
        /// </summary>
        /// <param name="mask">Маска</param>
        /// <param name="NotMask">Если TRUE, то сохранить все, кроме компонент с указанной маской</param>
        /// <returns>Возвращает статус сохранения данных</returns>
        public bool SaveByMask(string mask, bool NotMask)
        {
            // Mask is a prefix test ignoring case: with mask "ORD", key "ORDERS" matches and
            // "REORDER" does not. An empty mask matches every key, since IndexOf("") is 0. Return
            // value follows SaveAll.
            bool Error = true;
            foreach (string key in this.Builded.Keys)
            {
                // The two conditions exclude each other, so each panel is saved at most once.
                if (NotMask && key.ToUpper().IndexOf(mask.ToUpper()) != 0)
                {
                    if (this.Builded[key].SaveComponent())
                    {
                        Error = false;
                    }
                }
                if (!NotMask && key.ToUpper().IndexOf(mask.ToUpper()) == 0)
                {
                    if (this.Builded[key].SaveComponent())
                    {
                        Error = false;
                    }
                }
            }
            return Error;
        }

        /// <summary>
        /// Обработать компоненты контейнера
        /// </summary>
        /// <returns></returns>
        public bool UpdateAll(params object[] Params)
        {
            // Params go unchanged to every built panel. Return value follows SaveAll.
            bool Error = true;
            foreach (string key in this.Builded.Keys)
            {
                if (this.Builded[key].UpdateComponent(Params))
                {
                    Error = false;
                }
            }
            return Error;
        }

        /// <summary>
        /// Обработать компоненты контейнера в соотвествии с маской компоненты
        /// </summary>
        /// <param name="mask">Маска</param>
        /// <param name="NotMask">Если TRUE, то обработать все, кроме компонент с указанной маской</param>
        /// <returns></returns>
        public bool UpdateByMask(string mask, bool NotMask, params object[] Params)
        {
            // Same prefix rule and return value as SaveByMask. NotMask true updates only keys that
            // do not start with the mask.
            bool Error = true;
            foreach (string key in this.Builded.Keys)
            {
                if (NotMask && key.ToUpper().IndexOf(mask.ToUpper()) != 0)
                {
                    if (this.Builded[key].UpdateComponent(Params))
                    {
                        Error = false;
                    }
                }
                if (!NotMask && key.ToUpper().IndexOf(mask.ToUpper()) == 0)
                {
                    if (this.Builded[key].UpdateComponent(Params))
                    {
                        Error = false;
                    }
                }
            }
            return Error;
        }

        /// <summary>
        /// Заблокировать все окна (или окна по маске) для выполнения обработки
        /// </summary>
        public void DisableAllComponents(string Mask = "")
        {
            // An empty Mask means all panels, otherwise a prefix match ignoring case. A component
            // that is not a Form gives null from "as", and the catch skips it.
            foreach (string key in this.Builded.Keys)
            {
                try
                {
                    if (Mask != string.Empty)
                    {
                        if (key.ToUpper().IndexOf(Mask.ToUpper()) == 0)
                            (this.Builded[key] as Form).Enabled = false;
                    }
                    else
                    {
                        (this.Builded[key] as Form).Enabled = false;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Рарзблокировать все окна
        /// </summary>
        public void EnableAllComponents(string Mask = "")
        {
            // Mirror of DisableAllComponents with the same mask rule. Exceptions are swallowed per
            // panel, so one failure does not stop the rest.
            foreach (string key in this.Builded.Keys)
            {
                try
                {
                    if (Mask != string.Empty)
                    {
                        if (key.ToUpper().IndexOf(Mask.ToUpper()) == 0)
                            (this.Builded[key] as Form).Enabled = true;
                    }
                    else
                    {
                        (this.Builded[key] as Form).Enabled = true;
                    }
                }
                catch { }
            }
        }

        public string CurrentComponent = string.Empty;
        public void ShowComponent(string name)
        {
            // An empty name only records that nothing is current. Otherwise the component is built
            // on first use before it is shown. CurrentComponent keeps the name as passed, not
            // upper-cased.
            if (name != string.Empty)
                this.GetComponent(name).ShowComponent();
            this.CurrentComponent = name;
        }
        #endregion

        /// <summary>
        /// Размер отображаемой компоненты
        /// </summary>
        private Size _ComponentSize;
        public Size ComponentSize
        {
            get { return _ComponentSize; }
            set
            {
                // Repaints so the outline drawn in the designer follows the new size.
                _ComponentSize = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Расположение формы компоненты на контейнере
        /// </summary>
        private Point _ComponentLocation;
        public Point ComponentLocation
        {
            get { return _ComponentLocation; }
            set
            {
                // Repaints so the outline drawn in the designer follows the new location.
                _ComponentLocation = value;
                this.Invalidate();
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ComponentContainer
            // 
            this.ClientSize = new System.Drawing.Size(618, 481);
            this.Name = "ComponentContainer";
            this.ResumeLayout(false);

        }

        #region IModule Members

        /// <summary>
        /// Empty hook for subclasses.
        /// </summary>
        public virtual void InitModule(params object[] Parameters)
        {
        }

        /// <summary>
        /// Empty hook for subclasses.
        /// </summary>
        public virtual void Run(params object[] Parameters)
        {
        }

        #endregion

        public object InvokeMethod(string methodName, object[] Parameters, bool skipIfAbsent)
        {
            object result = null;
            Type T = this.GetType();
            // Looks up public methods on the runtime type. An unknown name gives null, and Invoke
            // then throws. With skipIfAbsent true, that failure and any exception from the invoked
            // method are swallowed and null is returned. An overloaded name throws here, outside
            // the try.
            MethodInfo info = T.GetMethod(methodName);
            try
            {
                result = info.Invoke(this, Parameters);
            }
            catch (Exception ex)
            {
                if (!skipIfAbsent) throw ex;
            }
            return result;
        }
        public object InvokeMethod(string methodName, params object[] Parameters)
        {
            // skipIfAbsent defaults to false, so a missing method throws.
            return InvokeMethod(methodName, Parameters, false);
        }
        public object InvokeMethod(string methodName)
        {
            // Null parameters suit methods that take no arguments.
            return InvokeMethod(methodName, null);
        }
        public object InvokeMethod(string methodName, bool skipIfAbsent)
        {
            return InvokeMethod(methodName, null, skipIfAbsent);
        }
        /// <summary>
        /// Public fields are tried first, then public properties. An unknown name returns null, the
        /// same as a member holding null.
        /// </summary>
        public object GetFieldValue(string fieldName)
        {
            object result = null;
            Type T = this.GetType();
            FieldInfo info = T.GetField(fieldName);
            if (info == null)
            {
                PropertyInfo pinfo = T.GetProperty(fieldName);
                if (pinfo != null)
                {
                    result = pinfo.GetValue(this, null);
                }
            }
            else
            {
                result = info.GetValue(this);
            }
            return result;
        }
        /// <summary>
        /// An unknown name is ignored. Value must be assignable to the member's type, or reflection
        /// throws.
        /// </summary>
        public void SetFieldValue(string fieldName, object Value)
        {
            Type T = this.GetType();
            FieldInfo info = T.GetField(fieldName);
            if (info == null)
            {
                PropertyInfo pinfo = T.GetProperty(fieldName);
                if (pinfo != null)
                {
                    pinfo.SetValue(this, Value, null);
                }
            }
            else
            {
                info.SetValue(this, Value);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Mono's ShowDialog disables every open form, the component forms placed on the
            // container (TopLevel false) too, where .NET disables only top-level windows: the
            // components built before the dialog was shown are enabled again.
            foreach (IFormComponent component in this.Builded.Values)
            {
                Form form = component as Form;
                if (form != null && !form.TopLevel)
                    form.Enabled = true;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Область компоненты задана в единицах конструктора, как и сами компоненты: она масштабируется
        /// вместе с окном (AutoScaleMode.Font; под Mono шрифт крупнее), иначе масштабированные компоненты обрезаются
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            _ComponentLocation = new Point((int)Math.Round(_ComponentLocation.X * factor.Width), (int)Math.Round(_ComponentLocation.Y * factor.Height));
            _ComponentSize = new Size((int)Math.Round(_ComponentSize.Width * factor.Width), (int)Math.Round(_ComponentSize.Height * factor.Height));
            base.ScaleControl(factor, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The outline marks the area reserved for the component form and is drawn only in the
            // designer.
            if (this.DesignMode)
            {
                Rectangle r = new Rectangle(this.ComponentLocation.X, this.ComponentLocation.Y, this.ComponentSize.Width, this.ComponentSize.Height);
                e.Graphics.DrawRectangle(Pens.Red, r);
            }
        }

        #region Implement Events
        public virtual event SendMessageHandler AfterClose;
        protected override void OnClosed(EventArgs e)
        {
            // Raised with an empty string before base.OnClosed, so these handlers run before
            // Closed subscribers.
            if (this.AfterClose != null)
                AfterClose("");
            base.OnClosed(e);
        }
        #endregion

        /// <summary>
        /// The module name is the form's Name property.
        /// </summary>
        string IModuleCore.Name { get { return this.Name; } }
    }
}
