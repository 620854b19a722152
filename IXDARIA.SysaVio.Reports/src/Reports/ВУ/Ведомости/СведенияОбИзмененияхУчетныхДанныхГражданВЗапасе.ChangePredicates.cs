/*
 * Holds the report's row filters: each method reads one or two values from a dynamic row into
 * typed locals and tests them against the class's dateFrom and dateTo. A missing value makes the
 * predicate return false. Checks with both bounds include both ends; the education and work checks
 * test only an upper limit.
 */
using System;
using IXDARIA.SysaVio.Domain.Models;

namespace IXDARIA.SysaVio.Reports.ВУ.Ведомости
{
    public partial class СведенияОбИзмененияхУчетныхДанныхГражданВЗапасе : Core.Reports.Report
    {
        private sealed partial class mp
        {
            //Новая информация об обучении(об окончании учебного заведения) за год.
            internal bool IsEducationCompleted(dynamic x)
            {
                // Assigning a dynamic member to a typed local binds at run time, so a row without
                // EducationDate, or with a non-string there, throws.
                string educationDate = x.EducationDate;
                // The text is read as a year and compared to dateTo's year only. For example,
                // "2023" with dateTo in 2024 passes, and so does any earlier year. Non-numeric
                // text makes Convert.ToInt32 throw.
                return !string.IsNullOrEmpty(educationDate) && Convert.ToInt32(educationDate) <= dateTo.Year;
            }

            //Поступление на работу или увольнение с работы.
            internal bool IsWorkChanged(dynamic x)
            {
                DateTime? workDate = x.WorkDate;
                // The date must be strictly before dateTo, with no lower bound, so a date long
                // before dateFrom still counts.
                return workDate != null && workDate < dateTo;
            }

            //1. Снятие с воинского учета за период.
            internal bool IsDeregistered(dynamic x)
            {
                DateTime? warRegDate = x.WarRegDate;
                return warRegDate != null && (warRegDate >= dateFrom && warRegDate <= dateTo);
            }

            //2. Смерть за период.
            internal bool IsDeceased(dynamic x)
            {
                DateTime? warFallDate = x.WarFallDate;
                return warFallDate != null && (warFallDate >= dateFrom && warFallDate <= dateTo);
            }

            //Призыв мама/папа в связи со вступлением в брак.
            internal bool IsFamilyChanged(dynamic x)
            {
                WAR_PERSON_FAMILY familyMember = x.WarFamilyMember;
                // Only family rows with relation id 5 or 6 and a birth date inside the period
                // count.
                return familyMember != null && (familyMember.RELATION_ID == 5 || familyMember.RELATION_ID == 6)
                    && (familyMember.KIN_BIRTHDATE >= dateFrom && familyMember.KIN_BIRTHDATE <= dateTo);
            }

            //Прочие причины, требующие составление военного билета ( изменения в учетных данных по сравнению с учетной картой)
            internal bool IsWorkPeriodChanged(dynamic x)
            {
                DateTime? workDate = x.WorkDate;
                DateTime? fireDate = x.FireDate;
                // Both dates must lie in the period, so a job started before dateFrom fails even
                // if it ended inside it.
                return workDate != null && fireDate != null && (workDate <= dateTo && fireDate <= dateTo) && (workDate >= dateFrom && fireDate >= dateFrom);
            }

            /// <summary>
            /// Works like the work-period check: ChangeRegDate and ChangeFallDate must both be
            /// present and fall inside dateFrom to dateTo, inclusive.
            /// </summary>
            internal bool IsRegistrationChanged(dynamic x)
            {
                DateTime? changeRegDate = x.ChangeRegDate;
                DateTime? changeFallDate = x.ChangeFallDate;
                return changeRegDate != null && changeFallDate != null && (changeRegDate <= dateTo && changeFallDate <= dateTo) && (changeRegDate >= dateFrom && changeFallDate >= dateFrom);
            }
        }
    }
}
