using System;

namespace IXDARIA.Core.Kernel
{
    /// <summary>
    /// Помечает модуль системы его именем, по которому SystemManager находит модуль
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ModuleAttribute : Attribute
    {
        public ModuleAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; set; }
    }
}
