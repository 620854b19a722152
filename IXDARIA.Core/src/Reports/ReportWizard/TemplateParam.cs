using System.Collections.Generic;
using System.Xml.Serialization;

namespace IXDARIA.Core.Reports.ReportWizard
{
    /// <summary>
    /// Поле шаблона: метка в тексте (Name, "(#)" - номер источника) и SQL (string.Format по параметрам источника)
    /// </summary>
    public class TemplateParam
    {
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Title { get; set; }
        public string SQL { get; set; } = string.Empty;
        public List<TemplateParam> Items { get; set; } = new List<TemplateParam>();

        /// <summary>
        /// Корень и все вложенные поля
        /// </summary>
        public static List<TemplateParam> GetListOfParams(TemplateParam root)
        {
            var list = new List<TemplateParam> { root };
            foreach (TemplateParam item in root.Items)
                list.AddRange(GetListOfParams(item));
            return list;
        }
    }
}
