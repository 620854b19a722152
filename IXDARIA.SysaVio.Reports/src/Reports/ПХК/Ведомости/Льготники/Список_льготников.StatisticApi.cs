/*
 * Builds a list of benefit recipients from the repository and hands it to a Stimulsoft injection
 * report. The constructor registers the privilege and date parameters on the shared parameters
 * form and creates the statistics repository from the context. Run shows that form, turns the
 * privilege combo's selection into an array of ids, queries the repository with the chosen date
 * and period, and numbers the rows before passing them on.
 */
using System;
using System.Data;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Reports;
using IXDARIA.Data;
using IXDARIA.Data.Registry;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Addresses;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Льготники
{
    /// <summary>Список льготников</summary>
    [Report("ПХК.Ведомости.Льготники.Список льготников", "Список льготников")]
    public class Список_льготников : Report
    {
        private readonly            IDbContext _context;
        private readonly ReportParametersForm _reportParameters;
        private readonly  IStatisticRepository _statisticRepository;

        /// <summary>
        ///     Список получателей льгот в отдельный файл MS Excel.
        /// </summary>
        public            Список_льготников(
            IDbContext          context, 
            ReportParametersForm reportParameters)
        {
            _context       =                            context;
            _reportParameters =                    reportParameters;
            // The repository comes from the context, so the report works within that context.
            _statisticRepository = _context.CreateRepository<IStatisticRepository>();

            // Registers the parameters that Run later reads back by type; the privilege parameter
            // is registered with true.
            _reportParameters.AddParameter<PriveledgedParameter>(true);
            _reportParameters.AddParameter<DateParameter>       (    );
        }

        /// <inheritdoc />
        public override void Run()
        {
            if(_reportParameters.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            var period  = _reportParameters.GetParameter<PriveledgedParameter>();
            var privelegeCombo = _reportParameters.GetParameter<PrivelegedCombo>();

            // The combo's ValueMember decides how the selection is read.
            string comboPriveleges = _reportParameters
                .GetParameter<PrivelegedCombo>()
                .Control
                .ValueMember;

            // With "SINGLE_ID" the selected value is cast to int and wrapped in a one-element
            // array. Otherwise the selected item is cast to ComboBoxValues and its GetIds supplies
            // the array.
            var selectedPriveleges = comboPriveleges == "SINGLE_ID"
                ? new[] 
                  { 
                    (int)_reportParameters.GetParameter<PrivelegedCombo>().
                          Control.SelectedValue 
                  }
                : ((ComboBoxValues)_reportParameters.GetParameter<PrivelegedCombo>().Control.SelectedItem).GetIds();

            var operationTime = (DateTime)_reportParameters.GetParameter<DateParameter>().Date;

            // Besides the date and the ids, the period type and period date of the privilege
            // parameter are passed.
            var rep = _statisticRepository.GetPrivillagedList2(
                operationTime,
                selectedPriveleges,
                period.PeriodType,
                period.Date);

            // ToList materialises the result before numbering. The index is zero-based, so the
            // first row gets numb 0.
            var view = rep.ToList().Select((x, i) => new
            {
                 numb = i,
                 x.Id,
                 x.Fullname,
                 x.Birthdate,
                 x.Account,
                 x.Priveleges,
                 x.Town,
                 x.Street
            });

            // The numbered rows are injected into the template at the given path, under
            // ReportTitle.
            StiUtils.CreateInjectionReport(
                StiPaths.File_Reports.SpecificReports.ПХК.Ведомости.Льготники.Список_льготников,
                view, 
                ReportTitle);
        }
    }
}
