/*
 * Builds the certificate about a person's work from the household register. Run reads the person
 * and farm ids from the report parameters, sets the family-list form's titles, header switch and
 * note, and passes CreateReport to the form's Run as the method that builds the report.
 * CreateReport copies the form's recipient rows into TableTo, fills Work from GET_REP_WORK for the
 * form's PersonId, and lets the form fill the Responsible, Header and Base tables. CreateReport
 * therefore relies on the form's dataset and PersonId being filled when it is called.
 */
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using Abstractions = IXDARIA.SysaVio.Domain.Abstractions;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    /// <summary>
    /// 1.12.2 Справка о работе.
    /// </summary>
    [Report("ПХК.Справки.Справки.Справка о работе", "Справка о работе")]
    public class Справка_о_работе : Report
    {
        private readonly fmFamilyList _familyList;

        private Nullable<Int32> _personId;
        private Nullable<Int32> _farmId;

        /// <summary>
        /// Конструктор отчета <see cref="Справка_о_работе"/> (отчет: 1.12.2 Справка о работе).
        /// </summary>
        /// <param name="familyList">Форма списка хозяйств.</param>
        public Справка_о_работе(fmFamilyList familyList)
        {
            _familyList = familyList;
        }

        /// <summary>
        /// Запуск процедуры формирования отчета формы 1.12.2 Справка о работе.
        /// </summary>
        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            // The same phrase completes both the short title and the register-extract title,
            // giving "Справка о работе".
            const String certificateType = "о работе";

            // Each configuration call returns the form, so they chain, and the final Run receives
            // this report, both ids and the callback.
            _familyList
                .EnableHeaderSwitch()
                .UseTitle($"Справка {certificateType}",
                $"Выписка из похозяйственной книги {certificateType}",
                TypeTitle.Reference)
                .DisableOnDate()
                .EnableNote()
                .Run(
                this,
                _farmId,
                _personId,
                CreateReport);
        }

        /// <summary>
        /// Выполняет процедуру формирования отчета формы 1.12.2 Справка о работе.
        /// </summary>
        private void CreateReport()
        {
            InitReportInstance();

            bool isFall = false;

            // Each recipient row becomes one TableTo row. OTHER joins living and registration text
            // with ", ", and a DBNull part turns into an empty string, leaving a bare leading or
            // trailing comma.
            foreach (DataRow row in _familyList.dsFamily.Tables["TableTo"].Rows)
            {
                DataRow newrow = DataSet.Tables["TableTo"].NewRow();
                newrow["FIO"] = row["FIO"];
                newrow["OTHER"] = row["living_place_text"].ToString() + ", " + row["register_place_text"].ToString();
                newrow["BIRTHDATE"] = row["BIRTHDATE"];
                newrow["TEMPFALL"] = row["TEMPFALL"];
                newrow["DOCTYPE"] = row["DOCTYPE"];
                DataSet.Tables["TableTo"].Rows.Add(newrow);
            }
            if (isFall == false)
            {
                // Fill adds rows, so clearing first keeps a repeated run from stacking its results
                // on top of earlier ones.
                DataSet.Tables["Work"].Clear();
                string StrSqlW = $"SELECT * FROM GET_REP_WORK({_familyList.PersonId});";
                FbDataAdapter adapterW = new FbDataAdapter(StrSqlW, Database.Connection);
                // The command is bound to the database's current transaction so this read joins
                // the report's other queries.
                adapterW.SelectCommand.Transaction = Database.Transaction;
                adapterW.Fill(DataSet.Tables["Work"]);
            }

            // ShowReport comes last because it renders whatever these three helpers have put into
            // the tables.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            ShowReport(ReportExportFormat.Frx, true);
        }
    }
}
