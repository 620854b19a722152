using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IXDARIA.Core.Reports.ReportWizard
{
    /// <summary>
    /// Метаданные шаблонов (CRMetadata.xml): источники данных с их полями
    /// </summary>
    public class TemplateParamsList
    {
        public List<TemplateParam> Items { get; set; } = new List<TemplateParam>();

        public TemplateParam GetRootByName(string name)
        {
            return Items.Find(p => p.Name == name);
        }

        /// <summary>
        /// Метаданные шаблона - строки "имя источника|номер"; в дерево попадает узел на каждый источник
        /// (Name - имя, Tag - номер)
        /// </summary>
        public void FillMetadataFromString(string metadata, ref TreeView tree)
        {
            foreach (string line in (metadata ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = line.Split('|');
                TemplateParam root = GetRootByName(parts[0]);
                string number = parts.Length > 1 ? parts[1] : "1";
                TreeNode node = tree.Nodes.Add(parts[0], (root != null ? root.Title : parts[0]) + " (" + number + ")");
                node.Tag = number;
            }
        }
    }
}
