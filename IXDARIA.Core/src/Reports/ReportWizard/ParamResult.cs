namespace IXDARIA.Core.Reports.ReportWizard
{
    /// <summary>
    /// Выбранные данные для подстановки: заголовок и параметры SQL шаблона, разделенные "|"
    /// </summary>
    public class ParamResult
    {
        public string Title { get; set; }
        public string Params { get; set; }
    }
}
