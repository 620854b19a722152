/*
 * Builds a Word "act of inspection of living conditions" for one person, who must hold at least
 * one of a fixed set of privileges. Run looks up those privileges and, if there are none, lists
 * the allowed categories in a warning and stops. Otherwise it configures the shared family-list
 * form and passes CreateReport to it as the callback. CreateReport copies the form's selected
 * people into the report DataSet, then adds addresses, phones, each relative's occupation,
 * household counts and housing data. The list of privilege titles found by Run is kept in
 * _privileges for CreateReport to use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IXDARIA.Core;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Domain;
using IXDARIA.SysaVio.Reports.ПХК.Справки.Справки;
using System.Data.Entity;
using System.Windows.Forms;
using IXDARIA.SysaVio.MP;
using Dapper;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Акты {
    /// <summary>
    /// Registers the report under its menu path with a display title. All report data goes into
    /// named tables of the inherited DataSet, and the report template reads those tables.
    /// </summary>
    [Report("ПХК.Справки.Акты.Акт проверки условий жизни ветерана, вдовы", "Акт проверки условий жизни ветерана/вдовы")]
    public class Акт_проверки_условий_жизни_ветерана__вдовы : Report {
        /// <summary>
        /// The family-list form, passed in through the constructor. It supplies the people chosen
        /// for the act and the header and responsible-person rows.
        /// </summary>
        private readonly fmFamilyList _familyList;
        /// <summary>
        /// Privilege titles of the person, set by Run before the form runs and read by CreateReport
        /// to fill the Privileges table.
        /// </summary>
        private List<string> _privileges;

        public Акт_проверки_условий_жизни_ветерана__вдовы(fmFamilyList familyList) {
            _familyList = familyList;
        }

        /// <summary>
        /// Checks that the person holds a qualifying privilege before anything is shown. The same
        /// ID set appears in both queries, so the warning lists exactly the categories that would
        /// have passed the check.
        /// </summary>
        public override void Run() {
            var privileges = Database.Connection.Query<string>(@"SELECT BP.TITLE FROM BOOK_PRIVILEGES BP, PERSON_PRIVILEGE PP WHERE BP.ID IN (8, 52, 29, 27, 28, 25, 20)
                                                                AND BP.ID = PP.PRIVILEGE_ID AND PP.PERSON_ID = @pid", new {
                pid = Parameters["PersonID"]
            }).ToList();
            // No qualifying privilege means no act is built: the method returns before _privileges
            // is set or the form is opened.
            if (privileges.Count == 0) {
                var priv = Database.Connection.Query<string>(@"SELECT BP.TITLE FROM BOOK_PRIVILEGES BP WHERE BP.ID IN (8, 52, 29, 27, 28, 25, 20)").ToList();
                MessageBox.Show("Акт может быть составлен для лиц, относящихся к одной или нескольким категориям из перечисленных ниже:\r\n\n" + string.Join("\n\r", priv.ToArray(), 0, priv.Count), "Внимание!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _privileges = privileges;
            // The family-members source reuses the registered-residents SQL and appends a filter
            // that drops the subject person, so only other household members are listed.
            _familyList.UseTitle("Акт проверки условий жизни")
                       .DisableOnDate()
                       .EnableNote()
                       .UseFamilyMembersSource(Справка_о_гражданах__зарегистрированных_в_жилом_помещении.Sql + " and p.id <> " + Parameters["PersonID"].ToNullableInt().ToString())
                       .Run(this, Parameters["FarmID"].ToNullableInt(), Parameters["PersonID"].ToNullableInt(), CreateReport);
        }


        /// <summary>
        /// Fills every DataSet table the template uses, then opens the result in Word. It relies on
        /// _familyList.dsFamily already holding the user's selection.
        /// </summary>
        private void CreateReport() {
            // Runs before any DataSet table is touched.
            InitReportInstance();
            // TableTo copies name and birth date of each row the form put in its own TableTo
            // table, in the same order.
            foreach (DataRow item in _familyList.dsFamily.Tables["TableTo"].Rows) {
                DataRow row = DataSet.Tables["TableTo"].Rows.Add();
                row["FIO"] = item["FIO"];
                row["BIRTHDATE"] = item["BIRTHDATE"];
            }

            foreach (var priv in _privileges) {
                DataRow row = DataSet.Tables["Privileges"].Rows.Add();
                row["Name"] = priv;
            }
            // Registration address comes from the person's non-archived registration. The second
            // query takes the actual address from the person's farm (household) record.
            // FirstOrDefault leaves either one null when no row matches.
            var regAddr = Database.Connection.Query<string>(@"select text from person_registration_view pr left join get_address_text(pr.address_id) on 0 = 0 where pr.person_id = @pid and pr.archived = 0;",
                new {
                    pid = Parameters["PersonID"]
                }).FirstOrDefault();
            var factAddr = Database.Connection.Query<string>(@"SELECT text FROM PKNIGA_FARMS pkf join PERSONS p on pkf.ID = p.FARM_ID left JOIN get_address_text(pkf.address_id) on  0 = 0 WHERE p.ID = @pid",
                new {
                    pid = Parameters["PersonID"]
                }).FirstOrDefault();
            DataRow dr1 = DataSet.Tables["Address"].Rows.Add();
            dr1["Reg"] = regAddr;
            dr1["Fact"] = factAddr;
            int chilrenAgeBetween = 0;
            // Starts empty so that appending the person's phone never yields null. A null phone
            // adds nothing, because string concatenation treats null as empty.
            var phone = "";
            phone += Database.Connection.Query<string>(@"select p.phone from persons p where p.id = @pid", new {
                pid = Parameters["PersonID"]
            }).FirstOrDefault();
            foreach (DataRow item in _familyList.dsFamily.Tables["Family"].Rows) {
                // Convert.ToString turns DBNull into an empty string, so members without a family
                // relation are left out of the Family table, out of the child count and out of the
                // phone list.
                if (Convert.ToString(item["FAMILYRELATION"]) != "") {
                    DataRow dr = DataSet.Tables["Family"].NewRow();
                    dr["FIO"] = item["FIO"];
                    dr["BIRTHDATE"] = item["BIRTHDATE"];
                    dr["FAMILYRELATION"] = item["FAMILYRELATION"];
                    // The occupation is picked in order of priority. First comes the most recent
                    // non-archived job that has a start date and is not yet ended. Without one,
                    // the latest education record is used. Without that, a pension that started
                    // before today. If none of these exists, WORKPLACE stays empty.
                    var worksrow = Database.Connection.Query<dynamic>(@"SELECT pw.TAKING_DATE, pw.FIRED_DATE, ol.ORG_NAME, pw.post FROM PERSON_WORK pw LEFT JOIN ORGS_LIST ol ON (ol.ORG_ID = pw.WORK_PLACE_ID)
                                                                       WHERE (pw.PERSON_ID = @pid) AND (pw.ARCHIVED = 0) and (pw.taking_date is not null) 
                                                                       and ( pw.fired_date is null or pw.fired_date > CURRENT_DATE) ORDER BY pw.TAKING_DATE DESC",
                                                                    new {
                                                                        pid = item["ID"]
                                                                    }).FirstOrDefault();
                    if (worksrow != null) {
                        dr["WORKPLACE"] = "Работает. " + worksrow.POST;
                    } else {
                        var eduRow = Database.Connection.Query<dynamic>(@"SELECT pt.TECH_DATE, pt.TEACH_PLACE, be.TITLE FROM PERSON_TEACHING pt LEFT JOIN BOOK_EDUCORG be ON (pt.EDUCORG_ID = be.ID) WHERE (pt.PERSON_ID = @pid) 
                                                                            AND (pt.ARCHIVED = 0) and (pt.tech_date is not null or pt.TEACH_PLACE is not null or be.title is not null) ORDER BY pt.TECH_DATE DESC ", new {
                                                                             pid = item["ID"]
                                                                         }).FirstOrDefault();
                        if (eduRow != null) {
                            dr["WORKPLACE"] = "Учащийся. " + eduRow.TEACH_PLACE;
                        } else {
                            var pension = Database.Connection.Query<dynamic>(@"SELECT bp.title, pp.pension_date, pp.SERIA, pp.NUMBER, d.TITLE FROM person_pension pp
                                                                                LEFT JOIN book_pensions bp ON (bp.id = pp.type_id)
                                                                                LEFT JOIN BOOK_PENSION_DOCUMENTS d ON (d.ID = pp.DOC_TYPE) WHERE (pp.PERSON_ID = @pid) AND (pp.ARCHIVED = 0) AND (pp.pension_date < CURRENT_DATE) ", new {
                                                                                    pid = item["ID"]
                                                                                }).FirstOrDefault();
                            if (pension != null) {
                                dr["WORKPLACE"] = "Пенсионер. " + pension.TITLE;
                            }
                        }
                    }
                    // Counts members aged 17 or under on today's date. If get_age returns no row,
                    // FirstOrDefault yields 0, and that member is counted as well.
                    if (Database.Connection.Query<int>("select * from get_age(@bdt, @dt)", new {
                        bdt = item["BIRTHDATE"],
                        dt = DateTime.Today
                    }).FirstOrDefault() <= 17) {
                        chilrenAgeBetween++;
                    }
                    var PhoneNumber = Database.Connection.Query<string>(@"select p.phone from persons p where p.id = @pid", new {
                        pid = item["ID"]
                    }).FirstOrDefault();
                    // Each member's phone is appended after a " , " separator. Example: the person
                    // has "111", and one member has "222" while another has none; the result is
                    // "111 , 222". If the person has no phone, the text starts with " , ".
                    if (PhoneNumber != null) {
                        phone = phone + " , " + PhoneNumber;
                    }
                    DataSet.Tables["Family"].Rows.Add(dr);
                }
            }
            // Exactly one Phones row is written, holding the whole combined string.
            DataRow drPhone = DataSet.Tables["Phones"].NewRow();
            drPhone["Numbers"] = phone;
            DataSet.Tables["Phones"].Rows.Add(drPhone);
            // Exactly one of IsOne or AnyRelatives gets a row. Example: three qualifying members,
            // two of them 17 or under, give AMOUNT "3" and CHILDREN "2". With no members, the
            // "lives alone" text is written instead.
            if (DataSet.Tables["Family"].Rows.Count == 0) {
                DataRow AloneRow = DataSet.Tables["IsOne"].NewRow();
                AloneRow["TEXT"] = "Проживает один(а).";
                DataSet.Tables["IsOne"].Rows.Add(AloneRow);
            } else {
                DataRow AnyRelativesRow = DataSet.Tables["AnyRelatives"].NewRow();
                AnyRelativesRow["CHILDREN"] = chilrenAgeBetween.ToString();
                AnyRelativesRow["AMOUNT"] = DataSet.Tables["Family"].Rows.Count.ToString();
                DataSet.Tables["AnyRelatives"].Rows.Add(AnyRelativesRow);
            }
            // Takes the first building linked to the farm. The House table is filled only when
            // such a building exists; otherwise it stays empty.
            var bld = Database.Connection.Query<dynamic>(@"select 
                                                                 g.gid, bb.title
                                                               from
                                                                 rep_base_farm_house_gid(@fid) g
                                                                 join mp_buildings b on(b.gid = g.gid)
                                                                 join mp_book_buildings bb on(bb.id = b.buildings_id)", new {
                fid = Parameters["FarmID"]
            }).FirstOrDefault();
            if (bld != null) {
                object bgid = bld.GID;
                DataRow houseType = DataSet.Tables["House"].NewRow();
                // The dwelling counts as improved when any housing-improvement category is linked
                // to the building through its general and category records.
                bool hasImprove = Database.Connection.Query<string>(@"select bhc.id from mp_buildings mpb 
                                                                    join mp_general mpg on mpb.gid = mpg.id
                                                                    join mp_build_category mpbc on mpg.id = mpbc.gid
                                                                    join book_housing_category bhc on mpbc.categoryimprovement = bhc.id
                                                                    where mpb.gid = @bgid", new {
                    bgid
                }).Any();
                houseType["TYPE"] = bld.TITLE;
                // The building type title is compared case-insensitively. Flats show the wall
                // material, and the "improved" word takes the masculine ending. All other
                // buildings show their purpose of use, with the feminine ending.
                if (bld.TITLE.ToLower() == "квартира") {
                    string wall = Database.Connection.Query<string>(@"select mat_wall from mp_rep_buildings_data(@bgid)", new {
                        bgid
                    }).FirstOrDefault();
                    houseType["IMPROVED"] = hasImprove ? ", благоустроенный; " : ", неблагоустроенный; ";
                    houseType["VARY"] = "материал стен: " + wall;
                } else {
                    var uof = Database.Connection.Query<string>(@"select mpbu.title from mp_buildings mpb join mp_book_use_of mpbu on mpb.use_of = mpbu.id where mpb.gid = @bgid", new {
                        bgid
                    }).FirstOrDefault();
                    houseType["IMPROVED"] = hasImprove ? ", благоустроенная; " : ", неблагоустроенная; ";
                    houseType["VARY"] = "цель использования: " + uof;
                }
                var phomise = Database.Connection.Query<string>(@"select bht.title from mp_buildings mpb 
                                                              join book_housing_types bht on mpb.phk_housing_type = bht.id
                                                              where mpb.gid = @bgid", new {
                    bgid
                }).FirstOrDefault();
                houseType["OWNERSHIP"] = phomise;
                // Floor count, room count and area come from the first row of the main-info
                // function for the same building.
                var house = Database.Connection.Query<dynamic>(@"select SQUARE, ROOM_COUNT, FLOOR_COUNT from rep_base_house_main_info(@bgid);", new {
                    bgid
                }).FirstOrDefault();
                houseType["FLOORS"] = house.FLOOR_COUNT;
                houseType["ROOMS"] = house.ROOM_COUNT;
                houseType["SQUARE"] = house.SQUARE;
                DataSet.Tables["House"].Rows.Add(houseType);
            }
            // The header and responsible rows are filled by the form after all data tables, just
            // before the report is opened in Word format.
            _familyList.CreateReportHeader(DataSet.Tables["Header"], this);
            _familyList.CreateReportResonsible(DataSet.Tables["Responsible"]);

            ShowReport(ReportExportFormat.Word, true);
        }
    }
}
