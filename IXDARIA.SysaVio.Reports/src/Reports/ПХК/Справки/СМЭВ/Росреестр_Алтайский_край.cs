/*
 * Builds a land-registry reference for one person and one land plot and exports it as an Excel
 * sheet. Run shows a selection form, then four query methods each read one row from the database
 * and pass its values to AddText, which appends group, title, text and a running position to the
 * Data table. The call order sets the rows' positions: person groups 01–04, land 06–08, ownership
 * 05 and 11, then farm 09–10. Numbered group prefixes carry the form's section order, while _order
 * records insertion order.
 */
using System;
using System.Linq;
using IXDARIA.Core.Reports;
using Dapper;
using System.Data;
using IXDARIA.Core.Data;
using IXDARIA.Data;
using System.Windows.Forms;
using IXDARIA.SysaVio.Domain;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.СМЭВ
{
    [Report("ПХК.Справки.СМЭВ.Алтайский край.Росреестр", "Сведения из реестра похозяйственных книг (Росреестр)")]
    public class Росреестр_Алтайский_край: Report
    {
        /// <summary>
        /// Running row position shared by every AddText call; it starts at zero and is not reset in
        /// this class, so each row gets the next number.
        /// </summary>
        private int _order;

        /// Основная выполняющая процедура для построения отчета
        public override void Run()
        {
            // Выбор собственности
            var frm = new
                fmSelectOwnerLands(
                    Parameters["FarmId"].ToString(),
                    Database, Parameters["PersonId"].ToString());
            // A false result from the form ends the report before any data is read or shown.
            if (!frm.Run()) return;

            var personId = frm.PersonId;
            // The FarmId parameter is the default farm; a farm chosen on the form replaces it.
            var farmId = int.Parse(Parameters["FarmId"].ToString());
            if (frm.FarmId.HasValue)
            {
                farmId = frm.FarmId.Value;
            }
            var gid = frm.LandGid;

            // Подготовка к построению
            base.InitReportInstance();
            FillPerson(personId);
            FillLands(gid);
            FillOwner(gid, personId);
            

            FillFarm(farmId);

            // Вывод отчета
            ShowReport(ReportExportFormat.Xls, true);
        }

        /// Добавить строчку текста в колонку Text таблицы Data
        private void AddText(string group, string title, object text)
        {
            // Null and empty values become the placeholder text, so every title still gets a row;
            // the null arguments passed for unfilled fields always print it.
            if (text == null || text.ToString() == String.Empty)
            {
                text = "Нет данных";
            }
            // Dates are cut to the short date pattern of the current culture, dropping the time
            // part.
            if (text is DateTime)
            {
                text = ((DateTime)text).ToShortDateString();
            }
            // Values go in by position, so the Data table's columns must be group, title, text,
            // order in that sequence.
            DataSet.Tables["Data"]
                .Rows.Add(group, title, text, _order++);
        }

        /// Заполняет информацию о человеке
        private void FillPerson(int personId)
        {
            // The left joins keep the person row even without a document or registration; with
            // several of them the query returns several rows and only the first is used. The
            // coalesce pair joins corpus and building, turning null into '', so corp_num '2' with
            // a null build gives "2".
            string sql = @"select
  p.surname, 
  p.name,
  p.patronymic,
  p.birthdate,
  p.birthplace_id,
  --
  bd.title as doc_type,
  pd.seria,
  pd.number,
  pd.distrib_who,
  pd.distrib_date,
  --
  a.region,
  a.region_prefix,
  a.district,
  a.city,
  a.town,
  a.town_prefix,
  a.street,
  a.street_prefix,
  a.house_num,
  coalesce(a.corp_num,'')||COALESCE(a.build,'') as build,
  a.flat_num,
  (select text from get_address_text(pr.address_id)) as address
from
  persons p
  left join person_documents pd on (pd.person_id = p.id and pd.archived = 0)
  left join book_document bd on (bd.id = pd.doc_type)
  left join person_registration_view pr on (pr.person_id = p.id and pr.archived = 0)
  left join get_address_levels(pr.address_id) a on (1=1)
where p.id = @personId
"; 

            // Members are read in upper case to match the column names as returned; if no row is
            // found, person is null and reading its members throws.
            dynamic person = Database.Connection
                .Query(sql, new { personId = personId })
                .FirstOrDefault();

            string group = "01. ФИО Гражданина";
            AddText(group, "Фамилия", person.SURNAME);
            AddText(group, "Имя", person.NAME);
            AddText(group, "Отчество", person.PATRONYMIC);

            group = "02. Дата и место рождения ";
            AddText(group, "Дата рождения", person.BIRTHDATE);
            AddText(group, "Место рождения", person.BIRTHPLACE_ID);

            group = "03. Документ, удостоверяющий личность";
            AddText(group, "Вид документа", person.DOC_TYPE);
            AddText(group, "Серия документа", person.SERIA);
            AddText(group, "Номер документа", person.NUMBER);
            AddText(group, "Орган, выдавший документ", person.DISTRIB_WHO);
            AddText(group, "Дата выдачи документа", person.DISTRIB_DATE);

            group = "04. Адрес постоянного места жительства или преимущественного пребывания гражданина";
            AddText(group, "Цифровой код страны по ОКСМ", null);
            AddText(group, "Код субъекта РФ", null);
            AddText(group, "Наименование субъекта РФ", person.REGION);
            AddText(group, "Тип субъекта РФ", person.REGION_PREFIX);
            AddText(group, "Район", person.DISTRICT);
            AddText(group, "Город", person.CITY);
            AddText(group, "Наименование населенного пункта", person.TOWN);
            AddText(group, "Тип населенного пункта", person.TOWN_PREFIX);
            AddText(group, "Наименование улицы", person.STREET);
            AddText(group, "Тип улицы", person.STREET_PREFIX);
            AddText(group, "Номер дома", person.HOUSE_NUM);
            AddText(group, "Корпус (строение)", person.BUILD);
            AddText(group, "Номер квартиры", person.FLAT_NUM);
            AddText(group, "Адрес в произвольном формате", person.ADDRESS);
        }

        /// Заполняет информацию о земле
        private void FillLands(int gid)
        {
            // Area and category come from the plot's own row; address levels and the free-text
            // address are taken from the plot's address_id in the same way as the person's
            // address.
            string sql = @"select
  li.square,
  blc.title,
  --
  a.region,
  a.region_prefix,
  a.district,
  a.city,
  a.town,
  a.town_prefix,
  a.street,
  a.street_prefix,
  a.house_num,
  coalesce(a.corp_num,'')||COALESCE(a.build,'') as build,
  a.flat_num,
  (select text from get_address_text(li.address_id)) as address
from
  lands_item li
  left join book_lands_categories blc on (blc.id = li.category_id)
  left join get_address_levels(li.address_id) a on (1=1)
where li.gid = @gid";

            dynamic land = Database.Connection
                .Query(sql, new { gid = gid })
                .FirstOrDefault();

            string group = "06. Площадь земельного участка";
            AddText(group, "Площадь земельного участка", land.SQUARE);
            // The unit is fixed text, not read from the database.
            AddText(group, "Единицы измерения площади", "м.кв.");

            group = "07. Адрес расположения земельного участка";
            AddText(group, "Цифровой код страны по ОКСМ", null);
            AddText(group, "Код субъекта РФ", null);
            AddText(group, "Наименование субъекта РФ", land.REGION);
            AddText(group, "Тип субъекта РФ", land.REGION_PREFIX);
            AddText(group, "Район", land.DISTRICT);
            AddText(group, "Город", land.CITY);
            AddText(group, "Наименование населенного пункта", land.TOWN);
            AddText(group, "Тип населенного пункта", land.TOWN_PREFIX);
            AddText(group, "Наименование улицы", land.STREET);
            AddText(group, "Тип улицы", land.STREET_PREFIX);
            AddText(group, "Номер дома", land.HOUSE_NUM);
            AddText(group, "Корпус (строение)", land.BUILD);
            AddText(group, "Номер квартиры", land.FLAT_NUM);
            AddText(group, "Адрес в произвольном формате", land.ADDRESS);
            
            group = "08. Назначение земельного участка";
            AddText(group, "Назначение земельного участка (категория земель)", land.TITLE);
        }

        /// Заполняет данные по владению
        private void FillOwner(int gid, int personId)
        {
            // Only operations linking this plot to this person count; ordering by begin_date
            // descending with first 1 keeps the latest one. The inner joins drop operations with
            // no person link or no document; the left joins leave the operation name and document
            // title null when unmatched.
            string sql = @"select
  first 1
  bo.name,
  d.num,
  d.doc_date,
  ld.title
from
  mp_operation o
  join mp_operation_person op on (op.oid = o.id)
  join mp_docs d on (d.id = op.document_id)
  left join book_lands_documents ld on (ld.id = d.doc_type)
  left join mp_book_operation bo on (bo.id = o.oper_type)
where o.gid = @gid and op.pid = @pid
order by o.begin_date desc";

            // With no matching operation, owner is null and reading its members throws, so the
            // plot must have an operation for this person.
            dynamic owner = Database.Connection
                .Query(sql, new { gid = gid, pid = personId })
                .FirstOrDefault();


            
            // Group 05 is added here, after the land groups, so its order value is higher than
            // theirs even though its prefix is lower.
            string group = "05. Вид права";
            AddText(group, "Вид права, по которому гражданину принадлежит земельный участок", owner.NAME);

            group = "11. Реквизиты документа, на основании которого в похозяйственную книгу внесена запись о наличии у гражданина права на земельный участок";
            AddText(group, "Номер документа", owner.NUM);
            AddText(group, "Дата подписания документа", owner.DOC_DATE);
            AddText(group, "Наименование документа", owner.TITLE);
            AddText(group, "Дополнительные сведения", null);
        }

        private void FillFarm(int farmId)
        {
            // Reads the farm's book id and the creation date of the linked book; the left join
            // leaves the date null if the book row is missing.
            string sql = @"select
  pf.book_id,
  pb.create_date
from
  pkniga_farms pf
  left join pkniga_books pb on (pb.id = pf.book_id)
where pf.id = @farmId";
            dynamic farm = Database.Connection
                .Query(sql, new { farmId = farmId })
                .FirstOrDefault();

            string group = "09. Реквизиты похозяйственной книги";
            AddText(group, "Номер похозяйственной книги", farm.BOOK_ID);
            AddText(group, "Дата начала ведения книги", farm.CREATE_DATE);
            AddText(group, "Дата окончания ведения книги", null);
            // The administering body is taken from application settings, not from the farm or book
            // rows.
            AddText(group, "Наименование органа, осуществляющего ведение похозяйственной книги", AppData.Settings.Administration.Title);
            AddText(group, "Дополнительные сведения", null);

            group = "10. Дата внесения записи в похозяйственную книгу";
            // Entry date is always passed as null and so always prints the placeholder text.
            AddText(group, "Дата внесения записи в похозяйственную книгу", null);
        }
    }
}
