/*
 * Holds a list of object checks and runs them in order after an operation. The static
 * ControlCollection is built once, when the class is first used. It finds by reflection every
 * non-abstract AbstractOperationControl subclass in that assembly and puts them all into one list
 * under the empty key, with keys compared case-insensitively. Run hands each control the shared
 * database and object ID and stops at the first check that returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core.Database;

namespace IXDARIA.SysaVio.MP.Operations.Controls
{
    /// <summary>
    /// Набор проверок объекта; ControlCollection[""] - проверки после любой операции
    /// </summary>
    public class OperationControlManager : List<AbstractOperationControl>
    {
        public static Dictionary<string, OperationControlManager> ControlCollection { get; } = Load();

        public int? ObjectID { get; set; }

        public FbDatabase Database { get; set; }

        private static Dictionary<string, OperationControlManager> Load()
        {
            var all = new OperationControlManager();
            all.AddRange(typeof(AbstractOperationControl).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && typeof(AbstractOperationControl).IsAssignableFrom(t))
                .Select(t => (AbstractOperationControl)Activator.CreateInstance(t, true)));
            return new Dictionary<string, OperationControlManager>(StringComparer.OrdinalIgnoreCase) { { "", all } };
        }

        /// <summary>
        /// Без объекта проверять нечего
        /// </summary>
        public bool Run()
        {
            if (!ObjectID.HasValue || Database == null)
                return true;
            foreach (AbstractOperationControl control in this)
            {
                // Setting Database makes the control build a new FbCommand on this connection and
                // transaction, so it is assigned before each Run.
                control.Database = Database;
                control.ObjectID = ObjectID;
                if (!control.Run())
                    return false;
            }
            return true;
        }
    }
}
