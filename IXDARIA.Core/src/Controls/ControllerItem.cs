using System.Windows.Forms;

namespace IXDARIA.Core.Controls
{
    /// <summary>
    /// Пункт панели ControlPanel: Name - имя компонента формы, Path - группа
    /// </summary>
    public class ControllerItem : LinkLabel
    {
        public ControllerItem(string text, string name, string path)
        {
            Text = text;
            Name = name;
            Path = path;
            AutoSize = true;
            LinkBehavior = LinkBehavior.HoverUnderline;
        }

        public string Path { get; private set; }
    }
}
