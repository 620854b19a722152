using System;

namespace IXDARIA.Core.Kernel
{
    /// <summary>
    /// Помечает команду системы ее именем (совпадает с ICommand.Name), по которому SystemManager находит команду
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class CommandAttribute : Attribute
    {
        public CommandAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; set; }
    }
}
