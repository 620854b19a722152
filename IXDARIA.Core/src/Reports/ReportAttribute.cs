/*
 * Class-only attribute that tags a report with a name and a title; subclasses do not inherit it.
 */
using System;

namespace IXDARIA.Core.Reports {
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ReportAttribute : Attribute
    {
        public ReportAttribute(string name, string title)
        {
            this.Name = name;
            this.Title = title;
        }

        public string Name { get; set; }

        public string Title { get; set; }
    }

}
