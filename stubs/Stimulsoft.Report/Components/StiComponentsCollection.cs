// Stand-in for Stimulsoft.Report.Components.StiComponentsCollection (Stimulsoft Reports, not served).
using System;
using System.Collections.Generic;

namespace Stimulsoft.Report.Components
{
    public class StiComponentsCollection : List<StiComponent>
    {
        private readonly StiContainer _owner;

        public StiComponentsCollection(StiContainer owner = null)
        {
            _owner = owner;
        }

        public StiComponent this[string name]
        {
            get { return Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public new void Add(StiComponent component)
        {
            if (_owner != null)
                component.Parent = _owner;
            base.Add(component);
        }
    }
}
