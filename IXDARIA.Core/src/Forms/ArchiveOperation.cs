/*
 * Defines View 0, Add 1 and Close 2; the remaining names alias View or Add and compare equal to
 * them.
 */
using Autofac;
using System.Windows.Forms.Design;
using System.Windows.Forms;
 
using System.Resources;

namespace IXDARIA.Core.Forms
{
    public enum ArchiveOperation
    {
        View,
        Add,
        Close,
        OpenHistoryForm = View, OperationHistory = View,
        CreateNewArchiveValue = Add, OperationAddNew = Add
    }
}
