/*
 * Builds the certificate of family status, with the recipient's data, house areas, addresses and a
 * table of family members with their registration and living notes. Run reads the ids, loads the
 * farm's address, builds a ReportDataRepository over it, and gives the family-list form a member
 * source that returns owner and temporary registrations at that address, without the recipient.
 * The form then calls CreateReport. It fills most tables with direct Firebird queries and takes
 * each member's text from GetFamilyMembers(), which builds its rows from the ReportDataRepository.
 * Run must set _farmAddress and _reportDataRepository before the callback, because both are fields
 * read later.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain.Models;
using AutoMapper;
using Abstractions = IXDARIA.SysaVio.Domain.Abstractions;
using Domain = IXDARIA.SysaVio.Domain;
using AutoMapper.QueryableExtensions;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Справки
{
    [Report("ПХК.Справки.Справки.Справка о семейном положении", "Справка о семейном положении")]
    public class Справка_о_семейном_положении : Report
    {
        /// <summary>
        /// Информация.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Идентификатор.
            /// </summary>
            public Int32 Id { get; set; }
            /// <summary>
            /// Фио.
            /// </summary>
            public String Fio { get; set; }
            /// <summary>
            /// Семейные отношения.
            /// </summary>
            public String FamilyRelation { get; set; }
            /// <summary>
            /// Дата рождения.
            /// </summary>
            public String BirthDate { get; set; }
            /// <summary>
            /// Информации о регистрации.
            /// </summary>
            public String RegText { get; set; }
            /// <summary>
            /// Документ.
            /// </summary>
            public String DocData { get; set; }
            /// <summary>
            /// Примечание.
            /// </summary>
            public String Note { get; set; }
        }

        private readonly fmFamilyList _familyList;

        private Nullable<Int32> _personId;
        private Nullable<Int32> _farmId;
        /// <summary>
        /// Set in Run and captured by the member-source lambda, so it must be loaded before the
        /// form asks for members.
        /// </summary>
        private ADDRESS _farmAddress;
        private readonly Abstractions.IDbContext _context;
        private readonly Domain.Persons.IPersonsRepository _personsRepository;
        private readonly Domain.Reports.IReportRepository _reportRepository;
        private readonly Domain.Farms.IFarmsRepository _farmsRepository;
        /// <summary>
        /// Created in Run, not in the constructor, because it needs the farm address, which is
        /// known only once the parameters are read.
        /// </summary>
        private ReportDataRepository _reportDataRepository;

        /// <summary>
        /// All three repositories come from the injected context, so they share it with each other.
        /// </summary>
        public Справка_о_семейном_положении(fmFamilyList familyList, Abstractions.IDbContext context)
        {
            _familyList = familyList;
            _context = context;
            _reportRepository = _context.CreateRepository<Domain.Reports.IReportRepository>();
            _personsRepository = _context.CreateRepository<Domain.Persons.IPersonsRepository>();
            _farmsRepository = _context.CreateRepository<Domain.Farms.IFarmsRepository>();
        }

        public override void Run()
        {
            _personId = Parameters["PersonID"].ToNullableInt();
            _farmId = Parameters["FarmID"].ToNullableInt();

            // FarmID is required here: Value throws InvalidOperationException when the parameter
            // is absent.
            _farmAddress = _farmsRepository.GetById(_farmId.Value).ADDRESS;
            _reportDataRepository = new ReportDataRepository(_familyList, _personsRepository,_farmsRepository, _farmAddress);

            const String certificateType = "о семейном положении";

            // Unlike the other certificates, members come from the lambda below rather than from
            // an SQL template.
            _familyList
                .EnableHeaderSwitch()
                .UseTitle($"Справка {certificateType}",
                $"Выписка из похозяйственной книги {certificateType}",
                TypeTitle.Reference)
                .DisableOnDate()
                .EnableNote()
                .UseFamilyMembersSource(x=>GetFamilyMembers(x,_farmAddress))
                .Run(this,
                _farmId,
                _personId,
                CreateReport);
        }

        /// <summary>
        /// Queries owner and temporary registrations at the farm address on the form's date. Union
        /// merges the two sets without duplicates, ProjectTo maps each person to FamilyMember
        /// through AutoMapper, and the recipient's own id is filtered out.
        /// </summary>
        private IEnumerable<FamilyMember> GetFamilyMembers(FamilyMemberParameters p, ADDRESS farmAddress)
        {
            var ownerPersons = _personsRepository.GetPersons(farmAddress, (DateTime)_familyList.dtpOnDate.Value,
                Domain.Persons.PersonRegistrationType.Owner);

            var temporaryPersons = _personsRepository.GetPersons(farmAddress, (DateTime)_familyList.dtpOnDate.Value,
                Domain.Persons.PersonRegistrationType.Temporary);

            return ownerPersons.Union(temporaryPersons).Distinct().ProjectTo<FamilyMember>().Where(x => x.Id != _personId);
        }

        /// <summary>
        /// Builds one Data row per member from the repository. A primary registration at the farm
        /// address wins over a temporary one: the primary gives "c &lt;from&gt;", the temporary "c
        /// &lt;from&gt; по &lt;to&gt;". A null date leaves its slot empty.
        /// </summary>
        public List<Data> GetFamilyMembers()
        {
            var result = new List<Data>();
            var data = _reportDataRepository.GetFamilyMembersInfo();

            foreach (var item in data)
            {
                String regText = null;
                String regTypeTest = null;

                if (item.PrimaryByFarmAddress != null)
                {
                    regText = $"c {item.PrimaryByFarmAddress.DATE_FROM?.ToShortDateString()}";
                    regTypeTest = $"состоит на регистрационном учете по месту проживания";
                }
                else if (item.TemporaryByFarmAddress != null)
                {
                    regText = $"c {item.TemporaryByFarmAddress.DATE_FROM?.ToShortDateString()} по {item.TemporaryByFarmAddress.DATE_TO?.ToShortDateString()}";
                    regTypeTest = $"состоит на регистрационном учете по месту пребывания";
                }

                String note = null;

                // Any living-history record counts as living. Without one, the LivingInFarm flag
                // chooses between "Проживает" and "Не проживает".
                if (item.HistoryLivingByAddressInfo == null)
                {
                    if (item.LivingInFarm)
                    {
                        note = "Проживает";
                    }
                    else
                    {
                        note = "Не проживает";
                    }
                }
                else
                {
                    note = "Проживает";
                }

                // Only when neither registration is at the farm address does the database get
                // asked why.
                if (regTypeTest == null)
                {
                    regTypeTest = CheckRegAddr(item);
                }

                // The note joins living status and registration text, e.g. "Не проживает, не
                // состоит на регистрационном учете".
                note = $"{note}, {regTypeTest}";

                result.Add(new Data
                {
                    Id = item.Id,
                    Fio = item.Fio,
                    FamilyRelation = item.FamilyRelation,
                    BirthDate = item.Person.BIRTHDATE?.ToShortDateString(),
                    RegText = regText,
                    DocData = item.PersonDocument,
                    Note = note
                });
            }

            return result;
        }

        /// <summary>
        /// Looks up the person's registration address id. A null scalar means no registration at
        /// all. Otherwise compare_addresses checks it against the farm's address: a result of "0"
        /// gives the "по данному адресу" wording, and any other result falls back to the general
        /// phrase.
        /// </summary>
        private string CheckRegAddr(ReportDataRepository.FamilyMemberInfo item) {

            // сравнение адреса регистрации
            var regAddrId = Database
                .ExecuteSQLScalar($"select address_id from GET_PERSON_REGISTRATION_SEARCH({item.Id}, 0, 1)");

            if (regAddrId == null)
            {
                return "не состоит на регистрационном учете";
            }

            var regAddrIdIsEqual = Database.ExecuteSQLScalar($"select res from compare_addresses({regAddrId.ToString()}, (select pf.address_id from pkniga_farms pf where pf.id = {_farmId}))").ToString();

            if (regAddrIdIsEqual == "0")
            {
                return "не состоит на регистрационном учете по данному адресу";
            }
            else
            {
                return "не состоит на регистрационном учете";
            }
        }

        private void CreateReport()
        {
            InitReportInstance();

            // TableTo gets exactly one row, built from the first recipient row of the form's
            // dataset, so that dataset must hold at least one row.
            DataSet.Tables["TableTo"].Clear();
            DataRow row = DataSet.Tables["TableTo"].Rows.Add();
            row["FIO"] = _familyList.dsFamily.Tables["TableTo"].Rows[0]["FIO"];
            row["BirthDate"] = _familyList.dsFamily.Tables["TableTo"].Rows[0]["BirthDate"];
            row["other"] = _familyList.dsFamily.Tables["TableTo"].Rows[0]["living_place_text"] + ", " +
                           _familyList.dsFamily.Tables["TableTo"].Rows[0]["register_place_text"];
            DataSet.Tables["Square"].Clear();
            // ExecuteScalar returns the first column of the first row, so only one matching
            // building's area is used. A null result formats as an empty number, giving " кв.м.",
            // while 54.5 gives "54.50 кв.м." with the culture's separators.
            String SQL = "SELECT b.SQUARE FROM MP_BUILDINGS b left join mp_general g on (g.id = b.gid) WHERE b.appointment = 3 and g.eliminated <> 1 and b.FARM_ID = " + _familyList.FarmId;
            var cmdFb = new FbCommand(SQL, Database.Connection, Database.Transaction);
            var AAAA = cmdFb.ExecuteScalar();
            DataSet.Tables["Square"].Rows.Add(string.Format("{0:N2} кв.м.", AAAA));
            DataSet.Tables["LivingSquare"].Clear();
            SQL = "SELECT b.LIVING_SQUARE FROM MP_BUILDINGS b left join mp_general g on (g.id = b.gid) WHERE b.appointment = 3 and g.eliminated <> 1 and b.FARM_ID = " + _familyList.FarmId;
            cmdFb = new FbCommand(SQL, Database.Connection, Database.Transaction);
            AAAA = cmdFb.ExecuteScalar();
            DataSet.Tables["LivingSquare"].Rows.Add(string.Format("{0:N2} кв.м.", AAAA));
            // The same command is reused with new text. The CASE maps sex 0 to "она" and 1 to
            // "он", and any other value to null.
            SQL = "select (case sex when 0 then 'она' when 1 then 'он' end) from persons where id = " + _personId;
            cmdFb.CommandText = SQL;
            row["SEX"] = cmdFb.ExecuteScalar();

            DataSet.Tables["Address"].Clear();
            // Address serves as a scratch table for three successive fills, so it is cleared
            // before each one.
            var strSql = $"select pr.address_id text from person_registration_view pr where pr.Person_id={_familyList.PersonId}";
            FbDataAdapter adapter = new FbDataAdapter(strSql, Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.Fill(DataSet.Tables["Address"]);
            // When the person has no registration row in the view, addrId stays null.
            var addrId = DataSet.Tables["Address"].Rows.Count > 0 ? DataSet.Tables["Address"].Rows[0]["Text"].ToString() : null;

            // Rows[0] expects the farm row to exist. Its address id feeds the address-text query
            // below.
            DataSet.Tables["Address"].Clear();
            strSql = $"select address_id text from pkniga_farms where id={_familyList.FarmId}";
            adapter = new FbDataAdapter(strSql, Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.Fill(DataSet.Tables["Address"]);
            var farmAddrId = DataSet.Tables["Address"].Rows[0]["Text"].ToString();

            // This last fill is the one kept for the report, so FARM is written only after it; an
            // earlier Clear would wipe the column. Rows[0] needs this procedure to return at least
            // one row.
            DataSet.Tables["Address"].Clear();
            strSql = $"select text from Get_Person_Registration_text({_familyList.PersonId})";
            adapter = new FbDataAdapter(strSql, Database.Connection);
            adapter.SelectCommand.Transaction = Database.Transaction;
            adapter.Fill(DataSet.Tables["Address"]);

            SQL = $"select text from get_address_text({farmAddrId.ToString()}, 1)";
            cmdFb.CommandText = SQL;
            DataSet.Tables["Address"].Rows[0]["FARM"] = cmdFb.ExecuteScalar();


            // Members are built once. Each form Family row with a non-empty relation is matched by
            // ID, a null ID becoming 0, and each column is copied from the matching Data entry.
            var members = GetFamilyMembers();
            foreach (DataRow rowFamily in _familyList.dsFamily.Tables["Family"].Rows)
			{
                if (Convert.ToString(rowFamily["FAMILYRELATION"]) != "")
				{
                    DataRow rowFamily_temp = DataSet.Tables["Family"].NewRow();
                    var id = rowFamily["ID"].ToNullableInt() ?? 0;
                    rowFamily_temp["FIO"] = members.Where(x=>x.Id == id).FirstOrDefault().Fio;
                    rowFamily_temp["BIRTHDATE"] = members.Where(x => x.Id == id).FirstOrDefault().BirthDate;
                    rowFamily_temp["FAMILYRELATION"] = members.Where(x => x.Id == id).FirstOrDefault().FamilyRelation;
                    rowFamily_temp["REGISTERDATEFROM"] = members.Where(x => x.Id == id).FirstOrDefault().RegText;
                    rowFamily_temp["passport"] = members.Where(x => x.Id == id).FirstOrDefault().DocData;
                    rowFamily_temp["note"] = members.Where(x => x.Id == id).FirstOrDefault().Note;
                    DataSet.Tables["Family"].Rows.Add(rowFamily_temp);
				}
			}

            // Header, responsible and base tables are filled last, right before the FRX report is
            // shown.
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportBase(DataSet.Tables["Base"]);
            ShowReport(ReportExportFormat.Frx, true);
        }
    }
}
