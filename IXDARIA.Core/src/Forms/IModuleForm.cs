/*
 * Links a form to its IModule and looks up a control by name, returned as an object.
 */
using System;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Core.Forms
{
    public interface IModuleForm
    {
        IModule Module { get; set;}
        Object FindControl(string controlName);
    }
}
