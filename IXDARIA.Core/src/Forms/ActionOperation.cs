/*
 * Defines three values, First 0, Second 1 and Close 2; every later name is an alias, so Cancel,
 * Select and Operation3 all equal Close.
 */
using Autofac;
using System.Windows.Forms.Design;
using System.Windows.Forms;
 
using System.Resources;

namespace IXDARIA.Core.Forms
{
    public enum ActionOperation
    {
        First,
        Second,
        Close,
        One = First, Action1 = First, Select1 = First, Operation1 = First, Main = First,
        Action2 = Second, Select2 = Second, Operation2 = Second,
        Cancel = Close, Operation3 = Close, Select = Close
    }
}
