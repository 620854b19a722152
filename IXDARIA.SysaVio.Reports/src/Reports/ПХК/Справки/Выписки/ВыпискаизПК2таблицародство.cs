/*
 * Builds a household-book extract as a PDF showing a farm's address, building, owners with their
 * title documents, and the family members with their relations. Run configures the shared
 * family-list form and hands it CreateReport as the callback, so CreateReport runs with the form's
 * FarmId and its family rows. CreateReport fills the report's DataSet tables from Firebird queries
 * and calls GetOwners in the middle. The "isOne1" row must exist before GetOwners writes to it,
 * and the owner and family tables are only checked for emptiness after both are filled.
 */
using System;
using System.Collections.Generic;
using System.Data;

using FirebirdSql.Data.FirebirdClient;

using IXDARIA.Core;
using IXDARIA.Core.Reports;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки.Выписки
{
  [Report("ПХК.Справки.Выписки.Выписка из ПК №2 (таблица, родство)", title: "Выписка из ПК №2 (таблица, родство)")]
  public class ВыпискаизПК2таблицародство : global::IXDARIA.Core.Reports.Report
  {
    /// <summary>
    /// Supplies the selected farm id and the family rows the user kept or edited, and fills the
    /// Responsible, Base and Header tables at the end.
    /// </summary>
    private readonly fmFamilyList _familyList;

    public ВыпискаизПК2таблицародство(fmFamilyList familyList)
    {
      _familyList = familyList;
    }

    public override void Run()
    {
      base.SetTitle("Выписка из похозяйственной книги");
      // The family source lists each distinct name from the same procedure CreateReport uses for
      // the Family table, so names match when the two are compared. FarmID and PersonID are passed
      // as nullable ints, so a missing parameter becomes null.
      _familyList.DisableOnDate().EnableNote().UseFamilyMembersSource("SELECT distinct FIO, FAMILYRELATION, FAMILYRELATION as HEADRELATION FROM GET_REP_PRIVATISATION_ALL({0});").
                 Run(this, base.Parameters["FarmID"].ToNullableInt(), base.Parameters["PersonID"].ToNullableInt(), CreateReport);
    }

    /// <summary>
    /// Looks up the latest ownership operation for the building gid, loads its owners, sets the
    /// "isOne1" note and stamps every owner row with the farm's short description.
    /// </summary>
    private void GetOwners(string gid)
    {
      if (!string.IsNullOrEmpty(gid))
      {
        string oid = new FbCommand("SELECT * FROM MP_LAST_OWNER_OPER_ID(@gid)", base.Database.Connection)
        {
          Parameters = { new FbParameter("@gid", gid) }
        }.ExecuteScalar().ToString();

        if (!string.IsNullOrEmpty(oid))
        {
          // The owner name is the person's full name when isjur is 0 and the organisation name
          // when it is 1. The document text joins type title, " №number" and " от date", and a
          // missing part adds nothing. Rows with a non-zero FROM_FACE are left out.
          new FbDataAdapter(@"
                        SELECT
                            case p.isjur
                            when 0 then per.fullname
                            when 1 then ol.org_name
                            else ''
                            end as TEXT, 
                            coalesce(bld.title,'')||coalesce(' №'||d.num,'')||coalesce(' от '||(select strdate from datetostring(d.DOC_DATE)),'') as doc
                            FROM
                            MP_OPERATION_PERSON p
                            LEFT JOIN persons per ON (per.ID = p.PID and p.isjur = 0)
                            left join orgs_list ol on (ol.org_id = p.pid and p.isjur = 1)
                            LEFT JOIN MP_DOCS d ON d.ID = p.DOCUMENT_ID AND d.OID = p.OID
                            left join BOOK_LANDS_DOCUMENTS bld on (bld.id = d.doc_type)
                            WHERE p.OID = @oid AND COALESCE(p.FROM_FACE, 0) = 0", base.Database.Connection)
                            {
                              SelectCommand = { Transaction = base.Database.Transaction, Parameters = { new FbParameter("@oid", oid) } }
                            }.Fill(this.DataSet.Tables["Owners"]);
        }
      }

      List<string> emptyDocs = new List<string>();
      for (int i = 0; i < base.DataSet.Tables["Owners"].Rows.Count; i++)
      {
        if (base.DataSet.Tables["Owners"].Rows[i]["doc"] == System.DBNull.Value || base.DataSet.Tables["Owners"].Rows[i]["doc"] == null)
        {
          emptyDocs.Add(base.DataSet.Tables["Owners"].Rows[i]["Doc_date"].ToString());
        }

      }

      // The note stays blank if at least one owner has a document. With no owner rows, 0 < 0 is
      // false, so the "no owner documents" text is set here, and CreateReport later replaces it
      // with "no owners".
      if (emptyDocs.Count < base.DataSet.Tables["Owners"].Rows.Count)
      {
        base.DataSet.Tables["isOne1"].Rows[0]["TEXT"] = " ";
      }
      else
      {
        base.DataSet.Tables["isOne1"].Rows[0]["TEXT"] = "Нет сведений о документах собственников.";
      }

      for (int i = 0; i < base.DataSet.Tables["Owners"].Rows.Count; i++)
      {
        // The procedure gets the same farm id on every pass, so every owner row gets the same
        // value.
        base.DataSet.Tables["Owners"].Rows[i]["Properties"] = new FbCommand("select text from GET_FARM_SHORT_FARM_INF(@farmId, 0)", base.Database.Connection, base.Database.Transaction)
        {
          Parameters = { new FbParameter("@farmId", this.Parameters["FarmID"].ToString()) }
        }.ExecuteScalar();
      }
    }

    private void CreateReport()
    {
      base.InitReportInstance();

      string Owner_gid = new FbCommand
        ("SELECT * FROM REP_BASE_FARM_HOUSE_GID(@farmId);", base.Database.Connection)
      {
        Parameters = { new FbParameter("@farmId", _familyList.FarmId) }
      }.ExecuteScalar().ToString();

      // Creates the single row that GetOwners and the later owner check write into by index 0.
      base.DataSet.Tables["isOne1"].Rows.Add();
      GetOwners(Owner_gid);

      base.DataSet.Tables["Address"].Clear();
      // The adapter and its @farmId parameter are reused below for the Family query.
      FbDataAdapter da = new FbDataAdapter
        (
        "SELECT (SELECT text FROM get_address_text(pf.address_id, 1)) AS TEXT, pf.ADDRESS_ID FROM pkniga_farms pf WHERE pf.ID = @farmId",
        base.Database.Connection
      );
      da.SelectCommand.Transaction = base.Database.Transaction;
      da.SelectCommand.Parameters.Add(new FbParameter("@farmId", _familyList.FarmId));
      da.Fill(base.DataSet.Tables["Address"]);

      if (!string.IsNullOrEmpty(Owner_gid))
      {
        var title = new FbCommand(@"
        SELECT mbb.title 
        FROM mp_book_buildings mbb JOIN mp_buildings mb on (mb.buildings_id = mbb.id)
        WHERE mb.gid = @gid", base.Database.Connection)
        {
          Parameters = { new FbParameter("@gid", Owner_gid) }
        }.ExecuteScalar();

        // Writes into the first address row, so the address query must have returned the farm. A
        // null title yields "()".
        base.DataSet.Tables["Address"].Rows[0]["Building"] = "(" + Convert.ToString(title).ToLower() + ")";

        // Only the first category is used, from buildings with appointment 3 and non-archived
        // category links. The row is added only when that title is not null.
        var buildingCategory = new FbCommand(@"
        SELECT 
         c.TITLE
        FROM         
         MP_BUILDINGS b
         LEFT JOIN MP_BUILD_CATEGORY mbc on (b.GID = mbc.GID and COALESCE(mbc.ARCHIVED, 0) = 0)
         LEFT JOIN BOOK_HOUSING_CATEGORY c on c.id = mbc.CATEGORYIMPROVEMENT
        WHERE
         b.farm_id = @farmId and b.appointment = 3",
          base.Database.Connection)
        {
          Parameters = { new FbParameter("@farmId", base.Parameters["FarmID"]?.ToString()) }
        }.ExecuteScalar();
        if (buildingCategory != null && buildingCategory != DBNull.Value)
        {
          base.DataSet.Tables["CATEGORY"].Rows.Add(buildingCategory);
        }
      }

      // Changing only the text keeps the @farmId parameter added earlier.
      da.SelectCommand.CommandText = "SELECT * FROM GET_REP_PRIVATISATION_ALL(@farmId);";
      da.Fill(base.DataSet.Tables["Family"]);

      // Reconciles with the form's rows. A row with a relation copies it onto the first report row
      // with the same name. A row without a relation removes the first such report row. Names with
      // quotes are escaped for the filter, e.g. O'Neil becomes O''Neil. Later duplicates are
      // untouched.
      foreach (DataRow dataRow in _familyList.dsFamily.Tables["Family"].Rows)
      {
        if (dataRow["FAMILYRELATION"].ToString() != string.Empty)
        {
          if (base.DataSet.Tables["Family"].Select("fio = '" + dataRow["fio"].ToString().Replace("'", "''") + "'").Length != 0)
          {
            base.DataSet.Tables["Family"].Select("fio = '" + dataRow["fio"].ToString().Replace("'", "''") + "'")[0]["FAMILYRELATION"] = dataRow["FAMILYRELATION"];
          }
          continue;
        }
        if (base.DataSet.Tables["Family"].Select("fio = '" + dataRow["fio"].ToString().Replace("'", "''") + "'").Length != 0)
        {
          base.DataSet.Tables["Family"].Rows.Remove(base.DataSet.Tables["Family"].Select("fio = '" + dataRow["fio"].ToString().Replace("'", "''") + "'")[0]);
        }
      }

      if (base.DataSet.Tables["Owners"].Rows.Count == 0)
      {
        base.DataSet.Tables["isOne1"].Rows[0]["TEXT"] = "Нет сведений о собственниках.";
      }

      // An empty Family table gets a row with the "nobody is registered at this address" note.
      if (base.DataSet.Tables["Family"].Rows.Count == 0)
      {
        base.DataSet.Tables["isOne2"].Rows.Add(new object[] { });
        base.DataSet.Tables["IsOne2"].Rows[0]["TEXT"] = "По данному адресу никто не зарегистрирован.";
      }

      _familyList.CreateReportResonsible(base.DataSet.Tables["Responsible"]);
      _familyList.CreateReportBase(base.DataSet.Tables["Base"]);
      _familyList.CreateReportHeader(base.DataSet.Tables["Header"], this);
      
      // The tables filled above are rendered as PDF and saved.
      base.ShowReport(ReportExportFormat.pdf, savePdf: true);
    }
  }
}
