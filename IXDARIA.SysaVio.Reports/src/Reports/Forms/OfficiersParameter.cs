/*
 * Checklist of administration officers for the report. The list stays empty until Init runs, which
 * the form does when it is shown. Init loads the officers through the report repository, sorts
 * them by Name and adds them to the list, and SelectedOfficiers returns the checked ones.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Reports;

namespace IXDARIA.SysaVio.Reports.Forms
{
    /// <summary>
    /// Ответственные за формирование отчета
    /// </summary>
    public partial class OfficiersParameter : ReportParameterBase
    {
        private readonly IDbContextFactory _contextFactory;

        /// <summary>
        /// Конструктор
        /// </summary>
        public OfficiersParameter(IDbContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
            InitializeComponent();
        }

        /// <summary>
        /// The cast holds because Init adds only AdministrationOfficier items.
        /// </summary>
        public IEnumerable<AdministrationOfficier> SelectedOfficiers => checksResposibles.CheckedItems.Cast<AdministrationOfficier>();

        public override void Init()
        {
            using (var context = _contextFactory.Create())
            {
                var repository = context.CreateRepository<IReportRepository>();
                // Items are appended rather than replaced, so every call to Init adds another full
                // set.
                checksResposibles.Items.AddRange(repository.GetAdministrationOfficiers().OrderBy(x => x.Name).ToArray().Cast<object>().ToArray());
            }
        }

    }
}
