// Stand-in for Stimulsoft.Report.Components.StiPagesCollection (Stimulsoft Reports, not served).
using System;
using System.Collections;

namespace Stimulsoft.Report.Components
{
    public class StiPagesCollection : CollectionBase
    {
        public StiPage this[int index]
        {
            get { return (StiPage)List[index]; }
            set { List[index] = value; }
        }

        public StiPage this[string name]
        {
            get
            {
                foreach (StiPage page in List)
                    if (string.Equals(page.Name, name, StringComparison.OrdinalIgnoreCase))
                        return page;
                return null;
            }
        }

        public void Add(StiPage page)
        {
            List.Add(page);
        }

        public void Remove(StiPage page)
        {
            List.Remove(page);
        }
    }
}
