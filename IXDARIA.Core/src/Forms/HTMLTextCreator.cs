/*
 * Wraps a markup fragment in a complete UTF-8 HTML page with a fixed small Tahoma/Arial style;
 * only Title is HTML-encoded, and the body is inserted unchanged.
 */
namespace IXDARIA.Core.Forms
{
    /// <summary>
    /// Собирает HTML-документ для fmHTMLViewer из фрагмента разметки
    /// </summary>
    public class HTMLTextCreator
    {
        public string Title { get; set; } = string.Empty;

        public string GetHTML(string body)
        {
            return "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">" +
                   "<title>" + System.Net.WebUtility.HtmlEncode(Title) + "</title>" +
                   "<style>body { font-family: Tahoma, Arial; font-size: 9pt; }</style></head><body>" +
                   body + "</body></html>";
        }
    }
}
