/*
 * IModuleCore holds a name and parameters; IModule adds a database, init and run calls, and
 * name-based method invocation and field access on plain objects.
 */
using System;
using System.Windows.Forms;

namespace IXDARIA.Core.Kernel
{
    public interface IModuleCore
    {
        Collections.ParameterCollection Parameters { get; set; }
        string Name { get; }
    }

    public interface IModule : IModuleCore
    {
        Database.FbDatabase Database { get; set; }
        void InitModule(params object[] Parameters);
        void Run(params object[] Parameters);
        /// <summary>
        /// The four overloads let callers leave out the parameter array, the skipIfAbsent flag, or
        /// both.
        /// </summary>
        Object InvokeMethod(string methodName, object[] Parameters, bool skipIfAbsent);
        Object InvokeMethod(string methodName, object[] Parameters);
        Object InvokeMethod(string methodName);
        Object InvokeMethod(string methodName, bool skipIfAbsent);
        Object GetFieldValue(string fieldName);
        void SetFieldValue(string fieldName, object Value);
    }
}
