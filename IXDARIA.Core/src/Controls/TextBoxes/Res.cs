using System.Drawing;

namespace IXDARIA.Core.Controls.TextBoxes
{
    /// <summary>
    /// Картинки кнопок текстовых полей (рисунков в исходниках нет: пустые заглушки 16x16)
    /// </summary>
    public static class Res
    {
        public static Bitmap home { get { return Placeholder(); } }
        public static Bitmap home_over { get { return Placeholder(); } }
        public static Bitmap home_dis { get { return Placeholder(); } }

        private static Bitmap Placeholder()
        {
            return new Bitmap(16, 16);
        }
    }
}
