/*
 * Indexes the container's registrations by the names in their Module, Command and Component
 * attributes, and resolves instances from the container on request. Init must run with the built
 * container before Instance is used; until then Instance is null. Names are matched
 * case-insensitively, and when two types carry the same name the one registered later wins.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Autofac;
using IComponentRegistration = Autofac.Core.IComponentRegistration;

using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;

namespace IXDARIA.Core
{
    /// <summary>
    /// Реестр модулей, команд и компонент системы. Типы находятся по атрибутам [Module], [Command],
    /// [Component] среди зарегистрированных в контейнере и создаются через контейнер
    /// </summary>
    public class SystemManager
    {
        private static SystemManager _Instance;

        public static SystemManager Instance
        {
            get { return _Instance; }
        }

        private readonly IContainer _Container;
        private readonly Dictionary<string, Type> _Modules = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Type> _Commands = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, ComponentInfo> _Components = new Dictionary<string, ComponentInfo>(StringComparer.OrdinalIgnoreCase);

        private SystemManager(IContainer container)
        {
            _Container = container;
            // LimitType is the concrete type a registration produces; a type carrying several
            // attributes is indexed under each of their names.
            foreach (IComponentRegistration reg in container.ComponentRegistry.Registrations)
            {
                Type t = reg.Activator.LimitType;
                foreach (ModuleAttribute a in t.GetCustomAttributes(typeof(ModuleAttribute), false))
                    _Modules[a.Name] = t;
                foreach (CommandAttribute a in t.GetCustomAttributes(typeof(CommandAttribute), false))
                    _Commands[a.Name] = t;
                foreach (ComponentAttribute a in t.GetCustomAttributes(typeof(ComponentAttribute), false))
                    _Components[a.Name] = new ComponentInfo(a.Name, a.Text, t, a.Path);
            }
        }

        public static void Init(IContainer container)
        {
            _Instance = new SystemManager(container);
        }

        /// <summary>
        /// Новый экземпляр модуля; null, если модуль с таким именем не зарегистрирован
        /// </summary>
        public IModule GetModule(string name)
        {
            Type t;
            // Each call resolves from the container, so the instance's lifetime follows its
            // registration.
            return _Modules.TryGetValue(name, out t) ? (IModule)_Container.Resolve(t) : null;
        }

        public ICommand GetCommand(string name)
        {
            Type t;
            return _Commands.TryGetValue(name, out t) ? (ICommand)_Container.Resolve(t) : null;
        }

        /// <summary>
        /// Команда, работающая с модулем module
        /// </summary>
        public ICommand GetModuleCommand(string name, IModule module)
        {
            ICommand cmd = GetCommand(name);
            IModuleCommand mc = cmd as IModuleCommand;
            // Only commands implementing IModuleCommand receive the module; other commands, or
            // null for an unknown name, are returned as they are.
            if (mc != null)
                mc.WorkModule = module;
            return cmd;
        }

        /// <summary>
        /// Разделитель в меню menuName
        /// </summary>
        public ICommand GetSeparator(string menuName)
        {
            // A MethodCommand built from only a menu name stands for a separator.
            return new MethodCommand(menuName);
        }

        public ICommand CreateModuleCommandFromMethod(string title, string hint, Image icon, EmptyEventHandler method, IModule module)
        {
            return new MethodCommand(title, hint, icon, method, module);
        }

        public ComponentInfo GetComponentInfo(string name)
        {
            ComponentInfo ci;
            return _Components.TryGetValue(name, out ci) ? ci : null;
        }

        public IFormComponent GetComponent(string name, ComponentContainer container)
        {
            ComponentInfo ci = GetComponentInfo(name);
            // Unlike modules and commands, an unknown component name throws instead of returning
            // null.
            if (ci == null)
                throw new Exception("Не найдена компонента с именем " + name);
            IFormComponent component = (IFormComponent)_Container.Resolve(ci.Type);
            // The container is set right after resolving, before the component is handed to the
            // caller.
            component.ComponentContainer = container;
            return component;
        }
    }
}
