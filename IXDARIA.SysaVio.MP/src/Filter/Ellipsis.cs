/*
 * Shortens text to fit the control by keeping its longest tail that fits and putting "..." in
 * front. Compact measures with the control's font and allows as many lines as whole text heights
 * fit in the control's height. It then binary-searches the kept tail length, optionally snapping
 * the tail to a word start.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.MP.Filter
{
  public static class Ellipsis
  {
    public static readonly string EllipsisChars = "...";
    private static Regex word = new Regex(@"\w*\W*");

    public static string Compact(string text, Control ctrl, bool wordEllipsis)
    {
      if (string.IsNullOrEmpty(text)) return text;
      if (ctrl == null) { throw new ArgumentNullException("ctrl"); }

      using (Graphics g = ctrl.CreateGraphics())
      {
        Size textSize = TextRenderer.MeasureText(g, text, ctrl.Font);
        Size ellipsisSize = TextRenderer.MeasureText(g, EllipsisChars, ctrl.Font);

        int lines = (int)Math.Truncate((double)ctrl.Height / (double)textSize.Height);
        // E.g. height 40, text height 13, width 100 and ellipsis 10 give 3 lines and 280 pixels.
        int width = ctrl.Width * lines - ellipsisSize.Width * 2; //длина текста
        if (textSize.Width <= width) return text; //если текст вмещается

        string returnString = text;
        int offset = 0;
        int steps = returnString.Length;
        string prevText = "";
        while (steps > 1)
        {
          //Делим шаг пополам
          steps = steps - (int)steps / 2;
          // The step halves rounding up. A 10-character text tries a tail of 5, then offset plus
          // 3, 2 and 1, and each tail that fits raises offset.
          int start = offset + steps;
          int end = returnString.Length;
          if (start <= end) //если граница передвинулась не за правый край
          {
            end = end - start;
            start = 0;

            if (wordEllipsis)
            {
              // Drops the rest of a cut word and the non-word characters after it.
              end += word.Match(returnString, end).Length;
            }

            //накладываем многоточие
            string newText = returnString.Substring(0, start) + EllipsisChars + returnString.Substring(end);
            textSize = TextRenderer.MeasureText(g, newText, ctrl.Font);

            if (textSize.Width <= width) //если текст поместился
            {//смещаем смещение
              offset += steps;
              prevText = newText;
            }

          }
        }

        // No tail fitted.
        if (offset == 0) return EllipsisChars;
        return prevText;
      }
    }

  }
}
