/*
 * Builds a certificate of removal from registration for one resident and shows it as an Excel
 * export. Run reads the person and farm ids and finds that person's latest registration with a
 * fall date. If there is none, or it lacks a date or reason, Run stops with a warning. Otherwise
 * it hands CreateReport to the family list as a callback. CreateReport reloads that registration,
 * fills one Info row and has the family list fill the Header, Base and Responsible tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Формы_паспортного_стола
{
	[Report("ПХК.Справки.Формы паспортного стола.Справка о снятии с регистрационного учета",
		"Справка о снятии с регистрационного учета")]
	public class Справка_о_снятии_с_регистрационного_учета: Report
	{
		/// <summary>
		/// Set in Run and read in CreateReport, so CreateReport depends on Run having found a row
		/// first.
		/// </summary>
		private dynamic _lastDep;
		private readonly fmFamilyList _familyList;

		public Справка_о_снятии_с_регистрационного_учета(fmFamilyList familyList)
		{
			_familyList = familyList;
		}

		private int? _personId;
		private int? _farmId;

		public override void Run()
		{
			_personId = Parameters["PersonID"].ToNullableInt();
			_farmId = Parameters["FarmID"].ToNullableInt();
			// Sorting by fall_date descending and taking the first row picks the most recent
			// removal; the result is null when there is none.
			_lastDep =
				Database.Connection.Query<dynamic>(
					"select pr.fall_date, pr.fall_reason_id from person_registration pr where pr.person_id = @pid and pr.fall_date is not null order by pr.fall_date desc;",
					new {pid = Parameters["PersonID"]}).FirstOrDefault();

			// The fall date and reason are later used as query keys, so the certificate is refused
			// when either is null.
			if(_lastDep == null || _lastDep.FALL_DATE == null || _lastDep.FALL_REASON_ID == null)
			{
				MessageBox.Show(
					@"Для формирования справки житель должен быть выбывшим или иметь предыдущую регистрацию с датой и причиной выбытия",
					@"Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The family list's Run decides when CreateReport is called.
			_familyList.DisableOnDate()
				.EnableNote()
				.Run(this, _farmId, _personId, CreateReport);
		}

		private void CreateReport()
		{
			InitReportInstance();

			// Filtering on person, fall date and fall reason reselects the registration found in
			// Run; if several rows match, the first is used.
			var hh =
				Database.Connection.Query<dynamic>(
					"select p.surname || ' ' || p.name || ' ' || p.patronymic as FIO, p.birthdate, p.sex, text as REG_ADDRESS, pr.date_from, bf.id as FALL_ID, bf.title as FALL_TITLE, pr.fall_date, p.death_doc_num, p.death_doc_date, p.death_doc_dist_who FROM persons p left join person_registration pr on p.id = pr.person_id left join book_falls bf on pr.fall_reason_id = bf.id left join get_address_text(pr.address_id) on 0 = 0 WHERE pr.person_id = @pid and pr.fall_date = @fr and pr.fall_reason_id = @fri order by pr.fall_date desc;",
					new {pid = Parameters["PersonID"], fr = _lastDep.FALL_DATE, fri = _lastDep.FALL_REASON_ID}).FirstOrDefault();

			DateTime d;
			var row = DataSet.Tables["Info"].NewRow();

			row["FIO"] = hh.FIO;
			// A null or unparsable birthdate gives "no", since a null value becomes "" and fails
			// to parse.
			row["BIRTHDATE"] = DateTime.TryParse((string)(hh.BIRTHDATE == null ? "" : hh.BIRTHDATE.ToString()), out d)
				? d.ToShortDateString()
				: "no";
			row["SEX"] = hh.SEX;
			row["REG_ADDRESS"] = hh.REG_ADDRESS;
			row["DATE_FROM"] = hh.DATE_FROM;
			row["FALL_DATE"] = hh.FALL_DATE;
			row["DEATH_DOC_NUM"] = hh.DEATH_DOC_NUM;
			row["DEATH_DOC_DATE"] = DateTime.TryParse((string)(hh.DEATH_DOC_DATE == null ? "" : hh.DEATH_DOC_DATE.ToString()), out d)
				? d.ToShortDateString()
				: "no";
			row["DEATH_DOC_DIST_WHO"] = hh.DEATH_DOC_DIST_WHO;
			row["FALL_ID"] = hh.FALL_ID;
			row["FALL_TITLE"] = hh.FALL_TITLE;
			DataSet.Tables["Info"].Rows.Add(row);

			_familyList.CreateReportHeader(DataSet.Tables["Header"], this);
			_familyList.CreateReportBase(DataSet.Tables["Base"]);
			_familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);

			ShowReport(ReportExportFormat.Excel);
		}
	}
}
