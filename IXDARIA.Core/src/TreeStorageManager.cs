/*
 * Loads tree XML files and flattens them into a list of items with their depth, a group listed
 * before its members. Nested elements give the levels, and the attributes give ID, Text and
 * Enabled.
 */
using System.Collections.Generic;
using System.Xml;

namespace IXDARIA.Core
{
    /// <summary>
    /// Файлы деревьев (Trees/*.xml): вложенные элементы с атрибутами ID, Text и необязательным Enabled="false"
    /// </summary>
    public static class TreeStorageManager
    {
        public static XmlDocument LoadTree(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return doc;
        }

        /// <summary>
        /// Элементы дерева в порядке обхода: группа, затем ее элементы
        /// </summary>
        public static List<TreeStorageItem> CreatePlainList(XmlDocument tree)
        {
            List<TreeStorageItem> list = new List<TreeStorageItem>();
            AddItems(tree.DocumentElement, 0, list);
            return list;
        }

        private static void AddItems(XmlElement parent, int level, List<TreeStorageItem> list)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element == null)
                    continue;
                // Child is true when the element has element children.
                bool child = element.SelectNodes("*").Count > 0;
                list.Add(new TreeStorageItem
                {
                    ID = element.GetAttribute("ID"),
                    Text = element.GetAttribute("Text"),
                    Child = child,
                    Enabled = element.GetAttribute("Enabled").ToLower() != "false",
                    Level = level
                });
                // The recursion runs after the item is added, which keeps each parent ahead of its
                // children and lets panelQuery attach nodes by level.
                AddItems(element, level + 1, list);
            }
        }
    }
}
