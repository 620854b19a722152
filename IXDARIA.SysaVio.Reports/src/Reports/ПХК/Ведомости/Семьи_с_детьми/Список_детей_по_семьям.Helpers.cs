using System;
using System.Linq;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Семьи_с_детьми
{
    public partial class Список_детей_по_семьям
    {
        /// <summary>
        /// Полных лет на дату; "Ошибка даты" для пустой даты рождения или даты позже date
        /// </summary>
        private static string GetAge(DateTime? birthDate, DateTime date)
        {
            if (!birthDate.HasValue || birthDate.Value == default(DateTime) || birthDate.Value.Date > date.Date)
                return "Ошибка даты";
            var age = date.Year - birthDate.Value.Year;
            if (birthDate.Value.Date > date.Date.AddYears(-age))
                age--;
            return age.ToString();
        }

        /// <summary>
        /// Одна строка ведомости на ребенка из всех его записей об обучении
        /// </summary>
        private Data CreateData<TKey>(IGrouping<TKey, DataShell> shells)
        {
            var child = shells.First();
            return new Data
            {
                Fio = child.Fio,
                BirthDate = child.BirthDate.HasValue ? child.BirthDate.Value.ToShortDateString() : null,
                Age = child.Age,
                FarmHead = child.FarmHead,
                TeachingPlace = string.Join(", ", shells.Select(x => x.TeachingPlace).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct()),
                Town = child.Town,
                Address = FormatAddress1(child.Address),
                AddressFormated = FormatAddress1(child.Address),
                FarmId = child.FarmId
            };
        }
    }
}
