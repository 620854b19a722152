/*
 * Describes a component placed in a ComponentContainer that works with an FbDatabase; its init,
 * save, update and check calls take loose object parameters, and the two check methods return
 * strings.
 */
using System.Windows.Forms;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Forms
{
    public interface IFormComponent
    {
        string ComponentName{ get; }
        string ComponentText{ get; }
        string ControllerPath { get; }
        FbDatabase Database { get; set; }
        ComponentContainer ComponentContainer { get; set; }
        bool InitComponent(params object[] Params);
        bool SaveComponent(params object[] Params);
        bool UpdateComponent(params object[] Params);
        string CheckComponent(params object[] Params);
        string CheckAttentions(params object[] Params);
        void ShowComponent();
        void SetParentControl(Control parent);
    }
}
