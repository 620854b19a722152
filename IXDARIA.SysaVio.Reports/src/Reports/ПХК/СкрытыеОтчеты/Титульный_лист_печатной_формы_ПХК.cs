/*
 * Builds the title page of a household book print form from parameters supplied by the caller,
 * with no dialog. It writes one row to the data table with the book number, the administration
 * title, a run of year captions and a keep-until year. It then fills the Towns table with address
 * titles and page ranges, either for every address in the book or for one address item, and pads
 * it with blank rows. If RenderOnly is set the data is only registered on the report instance;
 * otherwise the report is shown as a Word 2007 export.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDARIA.Core.Reports;
using IXDARIA.Core.Forms;
using System.Data;
using IXDARIA.SysaVio.Domain;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.Reports.ПХК.СкрытыеОтчеты
{
    /// <summary>
    /// Класс отчета 
    /// </summary>
    [Report("ПХК.СкрытыеОтчеты.Титульный лист печатной формы ПХК", "Титульный лист печатной формы ПХК")]
    public class Титульный_лист_печатной_формы_ПХК : IXDARIA.Core.Reports.Report
    {
        /// <summary>
        /// Свойство Запуск отчета 
        /// </summary>
        public override void Run()
        {
            InitReportInstance();
            var isStreet = Parameters["IsStreet"];
            // k chooses the Towns query below: 0 lists every address in the book, and any other k
            // lists only the address item given by AddressItemID.
            var k = NumberExtensions.ToNullableInt(isStreet);

            DataRow row = DataSet.Tables["data"].Rows.Add();

            row["book_number"] = Parameters["BookId"];

            row["admtitle"] = Parameters["admtitle"];

            // These parameters must hold boxed int values; a missing or differently typed value
            // makes the unboxing cast throw.
            int startYear = (int)Parameters["BookStartYear"];
            int endYear = (int)Parameters["BookEndYear"];
            int diff = (int)Parameters["YearDiffirence"];

            // Year captions are written only when both the start year and the end year are
            // non-zero.
            if (startYear != 0 && endYear != 0)
            {
                string resultString = " г.,";
                int startYearPrivate = 0;
                // The loop runs diff + 1 times and fills columns y0, y1, ... with consecutive
                // years. Every caption ends in " г.," except the last, which ends in " г.". With
                // start 2010 and diff 2 it writes y0 = "2010 г.,", y1 = "2011 г.," and y2 = "2012
                // г.".
                for (int yrCol = startYear; diff >= 0; diff--)
                {
                    //ряд
                    string colname = "y" + startYearPrivate.ToString();

                    if (diff == 0)
                    {
                        resultString = " г.";
                    }
                    row[colname] = yrCol + startYearPrivate + resultString;
                    startYearPrivate++;
                }
            }

            // The keep-until year is the start year plus 79, so 2010 gives 2089.
            row["KeepTo"] = (int)Parameters["BookStartYear"] + 4 + 75;

            int townCount = 0;

            if (k == 0)
            {
                // For each distinct address in the book, ordered by settlement name, the block
                // returns a title (a street also carries its parent settlement's text). It also
                // returns the lowest and highest book page among farms whose address OKATO starts
                // with the prefix from set_okato_like.
                string execblock = @"execute block (bookid varchar(255) = @bookid)
returns (
  title varchar(500),
  pagefrom integer,
  pageto integer
)
as
declare variable okato varchar(255);
declare variable ordname varchar(500);
begin
  for
    select
      distinct
      case ai.address_item_street_flag
        when 0 then (select text from get_address_element_text(ai.address_item_id))
        when 1 then (select text from get_address_element_text(pai.address_item_id))||', '||(select text from get_address_element_text(ai.address_item_id))
      end,
      case ai.address_item_street_flag
        when 0 then (select okato from set_okato_like(ai.address_item_okato))
        when 1 then (select okato from set_okato_like(pai.address_item_okato))
      end as okt,
      case ai.address_item_street_flag
        when 0 then ai.address_item_name
        when 1 then pai.address_item_name
      end as ordname
    from
      list_opened_farms(null) pf
      left join address a on (a.address_id = pf.address_id)
      left join address_item ai on (ai.address_item_id = a.address_item_id)
      left join address_item pai on (pai.address_item_id = ai.address_item_parent_id)
    where
      pf.book_id = :bookid
     order by ordname
    into :title, :okato, :ordname
  do
  begin
    select
      min(pf.book_page)
    from
      list_opened_farms(null) pf
      left join address a on (pf.address_id = a.address_id)
      left join address_item ai on (ai.address_item_id = a.address_item_id)
    where
      pf.book_id = :bookid and ai.address_item_okato starts with :okato
    into :pagefrom;

    select
      max(pf.book_page)
    from
      list_opened_farms(null) pf
      left join address a on (pf.address_id = a.address_id)
      left join address_item ai on (ai.address_item_id = a.address_item_id)
    where
      pf.book_id = :bookid and ai.address_item_okato starts with :okato
    into :pageto;

    suspend;
  end
end";
                using (var cmd = new FbCommand(execblock, Database.Connection, Database.Transaction))
                {
                    // The book ID is bound as a command parameter rather than formatted into the
                    // SQL text.
                    cmd.Parameters.AddWithValue("@bookid", Parameters["BookId"].ToString());
                    using (var reader = cmd.ExecuteReader())
                    {
                        DataSet.Tables["Towns"].Load(reader);
                    }
                }
                townCount = DataSet.Tables["Towns"].Rows.Count;
                // A caption row follows the listed towns. townCount is read before it is added, so
                // the caption is not counted.
                DataSet.Tables["Towns"].Rows.Add()["IsStreet"] = "следующих населенных пунктов";
            }
            else
            {
                DataSet.Tables["Towns"].NewRow();
                var booid = Parameters["BookId"].ToString();
                var addressitid = Parameters["AddressItemID"].ToString();
                // Returns one row: the address item's title with its parent's type and name in
                // front, plus the lowest and highest book page among the book's farms at exactly
                // that address item.
                string execblock = @"execute block (aiid varchar(255) = @aiid, bookid varchar(255) = @bookid)
                                returns (
                                  title varchar(500),
                                  pagefrom integer,
                                  pageto integer
                                )
                                as
                                begin
                                select ait2.address_item_type_s_name || ai1.address_item_name|| ', ' || ait.address_item_type_s_name || ai.address_item_name
                                from address_item ai
                                left join address_item_type ait on ait.address_item_type_id = ai.address_item_type_id
                                left join address_item ai1 on ai1.address_item_id = ai.address_item_parent_id
                                left join address_item_type ait2 on ait2.address_item_type_id = ai1.address_item_type_id
                                where ai.address_item_id = :aiid
                                into :title;

                                select
                                      min(pf.book_page),
                                      max(pf.book_page)
                                    from
                                      list_opened_farms(null) pf
                                      left join address a on (pf.address_id = a.address_id)
                                      left join address_item ai on (ai.address_item_id = a.address_item_id)
                                    where
                                      a.address_item_id = :aiid
                                      and pf.book_id = :bookid
                                      into :pagefrom, :pageto;
                                suspend;
                                end";
                using (var cmd = new FbCommand(execblock, Database.Connection, Database.Transaction))
                {
                    cmd.Parameters.AddWithValue("@aiid", addressitid);
                    cmd.Parameters.AddWithValue("@bookid", booid);
                    using (var reader = cmd.ExecuteReader())
                    {
                        DataSet.Tables["Towns"].Load(reader);
                    }
                }
                // This branch leaves townCount at 0 and ends with an empty caption.
                DataSet.Tables["Towns"].Rows.Add()["IsStreet"] = "";
            }


            // Pads Towns with 19 minus townCount blank rows. With 5 towns it adds 14, and with 19
            // or more towns it adds none.
            for (int i = 0; i < 19 - townCount; i++)
            {
                DataSet.Tables["Towns"].Rows.Add();
            }

            // FarmsCount must also be a boxed int.
            DataSet.Tables["Data"].Rows[0]["FarmsCount"] = (int)Parameters["FarmsCount"];

            // Any non-null RenderOnly value skips the export and only imports the schema and
            // registers the data on the report instance.
            if (Parameters["RenderOnly"] != null)
            {
                ReportInstance.Dictionary.ImportXMLSchema(DataSet);
                ReportInstance.RegData(DataSet);
            }
            else
            {
                ShowReport(ReportExportFormat.Word2007, true);
            }
        }
    }
}
