using System;
using System.Collections.Generic;

namespace IXDARIA.Core.Collections
{
    /// <summary>
    /// Именованные параметры модулей и форм. Имена сравниваются без учета регистра,
    /// отсутствующий параметр читается как null
    /// </summary>
    public class ParameterCollection
    {
        private readonly Dictionary<string, object> _items = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string name]
        {
            get
            {
                object value;
                return _items.TryGetValue(name, out value) ? value : null;
            }
            set { _items[name] = value; }
        }

        public void Add(string name, object value)
        {
            _items.Add(name, value);
        }

        public bool Exists(string name)
        {
            return _items.ContainsKey(name);
        }

        /// <summary>
        /// Копирует (с заменой) все параметры из source
        /// </summary>
        public void CopyFrom(ParameterCollection source)
        {
            foreach (KeyValuePair<string, object> item in source._items)
                _items[item.Key] = item.Value;
        }
    }
}
