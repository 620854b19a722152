using Xunit;

namespace IXDARIA.Tests.Reports
{
    public class VotersRegisterTests
    {
        /// <summary>The residents of the household (Household) with their registration and document; the dead mother is left out</summary>
        [Fact]
        public void VotersRegisterListsTheResidentsWithTheirDocument()
        {
            Assert.NotNull(Household.Farm);
            var text = ReportTests.Run("ПВС.Отчеты.Сведения для регистра избирателей", ("Okato", "99201804001"));
            Assert.Contains("Соколов Андрей Ильич 12.04.1961  м.  обл. Северная, р-н Заречный, с/п Ивановское, с. Ивановка, ул. Садовая, д. 12, кв. 1 "
                + "Паспорт гражданина РФ 01 05 612345 ТП УФМС России по Алтайскому краю 20.04.2006 220-031 04.05.1990  г. Барнаул", text);
            Assert.DoesNotContain("Соколова Мария Петровна", text);
        }
    }
}
