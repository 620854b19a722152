/*
 * Base class for system modules. It holds the module name, parameters and database, and lets
 * callers reach public methods, fields and properties by name through reflection. Subclasses set
 * _Name and implement InitModule and Run.
 */
using System;
using System.Reflection;

using IXDARIA.Core.Collections;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Kernel
{
    /// <summary>
    /// Базовый класс модуля системы. Имя модуля (_Name) совпадает со значением атрибута [Module]
    /// </summary>
    public abstract class Module : IModule, IModuleCore
    {
        protected string _Name = string.Empty;

        protected Module()
        {
            Parameters = new ParameterCollection();
        }

        public ParameterCollection Parameters { get; set; }

        public string Name
        {
            get { return _Name; }
        }

        public FbDatabase Database { get; set; }

        public abstract void InitModule(params object[] Parameters);

        public abstract void Run(params object[] Parameters);

        public object InvokeMethod(string methodName, object[] Parameters, bool skipIfAbsent)
        {
            object result = null;
            // Type.GetMethod(string) finds public methods only; a missing method leaves info null,
            // and the resulting exception inside the try is caught below.
            MethodInfo info = this.GetType().GetMethod(methodName);
            try
            {
                result = info.Invoke(this, Parameters);
            }
            catch (Exception ex)
            {
                // With skipIfAbsent, every exception is swallowed and null is returned, including
                // failures thrown by the invoked method itself, which Invoke wraps in
                // TargetInvocationException.
                if (!skipIfAbsent) throw ex;
            }
            return result;
        }

        public object InvokeMethod(string methodName, object[] Parameters)
        {
            return InvokeMethod(methodName, Parameters, false);
        }

        public object InvokeMethod(string methodName)
        {
            return InvokeMethod(methodName, null);
        }

        public object InvokeMethod(string methodName, bool skipIfAbsent)
        {
            return InvokeMethod(methodName, null, skipIfAbsent);
        }

        public object GetFieldValue(string fieldName)
        {
            Type T = this.GetType();
            // Public fields are checked before public properties; a null result means either that
            // no such member exists or that its value is null.
            FieldInfo info = T.GetField(fieldName);
            if (info != null)
                return info.GetValue(this);
            PropertyInfo pinfo = T.GetProperty(fieldName);
            return pinfo != null ? pinfo.GetValue(this, null) : null;
        }

        public void SetFieldValue(string fieldName, object Value)
        {
            Type T = this.GetType();
            FieldInfo info = T.GetField(fieldName);
            if (info != null)
            {
                info.SetValue(this, Value);
                return;
            }
            PropertyInfo pinfo = T.GetProperty(fieldName);
            // Does nothing when no field or property of that name exists.
            if (pinfo != null)
                pinfo.SetValue(this, Value, null);
        }
    }
}
