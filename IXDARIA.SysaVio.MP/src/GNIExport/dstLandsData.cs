/*
 * Builds a DataSet in code with five tables: one for the document header fields, one for land
 * plots and one for their right holders, plus _temp copies of the plot and holder tables. The plot
 * and holder tables both carry LAND_ID and UNION_NAME, but no key, constraint or DataRelation is
 * declared. Any matching of holder rows to plot rows is therefore left to the code that fills and
 * reads them. Each _temp table is made by cloning its source after the source's columns exist, so
 * it has the same columns, types and order but starts empty.
 */
using System;
using System.Data;

namespace IXDARIA.SysaVio.MP.GNIExport
{
    /// <summary>
    /// Data of the plots export to the tax office: the header, the plots and their right holders
    /// (the _temp tables take a fresh load before it is merged).
    /// </summary>
    public class dstLandsData : System.Data.DataSet
    {
        public dstLandsData()
        {
            DataSetName = "dstLandsData";
            dtWorkPart = new dtWorkPartDataTable();
            dtLandsAreaInf = new dtLandsAreaInfDataTable();
            dtLandUsersInf = new dtLandUsersInfDataTable();
            // The three main tables are added before any cloning, so each clone copies a table
            // whose columns are already complete.
            Tables.Add(dtWorkPart);
            Tables.Add(dtLandsAreaInf);
            Tables.Add(dtLandUsersInf);
            // Clone copies the column schema but no rows. For a derived table it returns the same
            // derived type, so the cast holds. The clone keeps the name dtLandsAreaInf, and a
            // DataSet rejects a second table with the same name. That is why the rename on the
            // next line must come before Tables.Add.
            dtLandsAreaInf_temp = (dtLandsAreaInfDataTable)dtLandsAreaInf.Clone();
            dtLandsAreaInf_temp.TableName = "dtLandsAreaInf_temp";
            Tables.Add(dtLandsAreaInf_temp);
            // Same sequence as for the plot table: clone the schema, rename so the name is unique
            // in Tables, then add.
            dtLandUsersInf_temp = (dtLandUsersInfDataTable)dtLandUsersInf.Clone();
            dtLandUsersInf_temp.TableName = "dtLandUsersInf_temp";
            Tables.Add(dtLandUsersInf_temp);
        }

        /// <summary>
        /// Get-only properties, assigned once in the constructor. Each refers to the same instance
        /// that sits in Tables, so code may reach a table either way.
        /// </summary>
        public dtWorkPartDataTable dtWorkPart { get; }

        public dtLandsAreaInfDataTable dtLandsAreaInf { get; }

        public dtLandUsersInfDataTable dtLandUsersInf { get; }

        /// <summary>
        /// Same column layout as dtLandsAreaInf but a separate, initially empty table. Rows can be
        /// moved between the two without any column mapping.
        /// </summary>
        public dtLandsAreaInfDataTable dtLandsAreaInf_temp { get; }

        public dtLandUsersInfDataTable dtLandUsersInf_temp { get; }

        /// <summary>
        /// Header table: it defines columns only, with no key, defaults or row limit. Every column
        /// accepts DBNull, and nothing stops more than one row from being added.
        /// </summary>
        public class dtWorkPartDataTable : DataTable
        {
            public dtWorkPartDataTable()
                : base("dtWorkPart")
            {
                Columns.Add("KPPOrgMO", typeof(string));
                Columns.Add("INNULOrgMO", typeof(string));
                // DateDoc and DateSign are DateTime, while DateCreateFile, GodNalPer and GodDoc
                // are strings. Those three must be stored as already formatted text.
                Columns.Add("DateDoc", typeof(DateTime));
                Columns.Add("DateSign", typeof(DateTime));
                Columns.Add("OKATO", typeof(string));
                Columns.Add("CodNO", typeof(string));
                Columns.Add("Region", typeof(string));
                Columns.Add("GodNalPer", typeof(string));
                Columns.Add("GodDoc", typeof(string));
                Columns.Add("Fax", typeof(string));
                Columns.Add("Tel", typeof(string));
                Columns.Add("Fam_isp", typeof(string));
                Columns.Add("Imya_isp", typeof(string));
                Columns.Add("Otch_isp", typeof(string));
                Columns.Add("DoljGlMO", typeof(string));
                Columns.Add("Fio_GlMO", typeof(string));
                Columns.Add("Imya_GlMO", typeof(string));
                Columns.Add("Otch_GlMO", typeof(string));
                Columns.Add("NaimOrgMO", typeof(string));
                Columns.Add("SubjectRF", typeof(string));
                Columns.Add("NaimenNalogOrg", typeof(string));
                Columns.Add("DateCreateFile", typeof(string));
                Columns.Add("pages", typeof(string));
                Columns.Add("KND", typeof(string));
                Columns.Add("FormatVers", typeof(string));
                Columns.Add("ProgrVers", typeof(string));
                Columns.Add("NumbDoc", typeof(string));
                Columns.Add("NumbFile", typeof(string));
                Columns.Add("NameDoc", typeof(string));
                Columns.Add("TypeInf", typeof(string));
                Columns.Add("Data", typeof(string));
            }
        }

        /// <summary>
        /// Plot table: one row per plot is expected, but nothing enforces it, since no key is
        /// declared on LAND_ID.
        /// </summary>
        public class dtLandsAreaInfDataTable : DataTable
        {
            public dtLandsAreaInfDataTable()
                : base("dtLandsAreaInf")
            {
                Columns.Add("LAND_ID", typeof(int));
                Columns.Add("UPLOAD", typeof(int));
                Columns.Add("UNION_NAME", typeof(string));
                Columns.Add("KADASTR_NOMER", typeof(string));
                // PLOSH_ZU, NALOG_STAV and POL_DKK are decimal. JIL_STR, IND_STR, LAND_ID and
                // UPLOAD are int, so reads must unbox to those exact types.
                Columns.Add("PLOSH_ZU", typeof(decimal));
                Columns.Add("KOD_ZEM", typeof(string));
                Columns.Add("RAZR_ISP", typeof(string));
                Columns.Add("NALOG_STAV", typeof(decimal));
                Columns.Add("POL_DKK", typeof(decimal));
                Columns.Add("OKATO", typeof(string));
                Columns.Add("JIL_STR", typeof(int));
                Columns.Add("IND_STR", typeof(int));
                Columns.Add("OKEI", typeof(string));
                Columns.Add("NAIM_OR", typeof(string));
                Columns.Add("NAPR_ORIENT", typeof(string));
                Columns.Add("RAS_ORIENT", typeof(string));
                // The fifteen address columns from INDEX to KVART have the same names and order as
                // the holder table's address block. Address values can be copied between the
                // tables column for column.
                Columns.Add("INDEX", typeof(string));
                Columns.Add("REGION", typeof(string));
                Columns.Add("SUBJECT_RF", typeof(string));
                Columns.Add("STRANA", typeof(string));
                Columns.Add("RAION_NAIMEN", typeof(string));
                Columns.Add("RAION_TIP", typeof(string));
                Columns.Add("GOROD_NAIMEN", typeof(string));
                Columns.Add("GOROD_TIP", typeof(string));
                Columns.Add("NASEL_PUNKT_NAIMEN", typeof(string));
                Columns.Add("NASEL_PUNKT_TIP", typeof(string));
                Columns.Add("ULICA_NAIMEN", typeof(string));
                Columns.Add("ULICA_TIP", typeof(string));
                Columns.Add("DOM", typeof(string));
                Columns.Add("KORPUS", typeof(string));
                Columns.Add("KVART", typeof(string));
                // Only the plot table has an ERRORS column; holder rows carry none.
                Columns.Add("ERRORS", typeof(string));
            }
        }

        /// <summary>
        /// Holder table: several rows may share one LAND_ID, because no key or uniqueness is
        /// declared.
        /// </summary>
        public class dtLandUsersInfDataTable : DataTable
        {
            public dtLandUsersInfDataTable()
                : base("dtLandUsersInf")
            {
                Columns.Add("LAND_ID", typeof(int));
                Columns.Add("UNION_NAME", typeof(string));
                // This column is named KADASTR_NOM, unlike KADASTR_NOMER in the plot table. Code
                // copying between the two tables by column name must map this pair explicitly.
                Columns.Add("KADASTR_NOM", typeof(string));
                Columns.Add("IS_JUR", typeof(int));
                Columns.Add("FAMILIYA", typeof(string));
                Columns.Add("IMYA", typeof(string));
                Columns.Add("OTCHESTVO", typeof(string));
                Columns.Add("INNFL", typeof(string));
                Columns.Add("NAIMEN_ORG", typeof(string));
                Columns.Add("KPP", typeof(string));
                Columns.Add("DOLYA_PRAV", typeof(string));
                Columns.Add("VID_PRAV", typeof(string));
                Columns.Add("KOD_VID_PRAV", typeof(string));
                // DATA_REG_PRAV, DATA_PR_PRAV, DATA_SM_PRAV, DATA_COM_PRAV and DATA_DOC are
                // DateTime. An unknown date has to be DBNull, not an empty string.
                Columns.Add("DATA_REG_PRAV", typeof(DateTime));
                Columns.Add("NOM_DOC_REG_PRAV", typeof(string));
                Columns.Add("DATA_PR_PRAV", typeof(DateTime));
                Columns.Add("DATA_SM_PRAV", typeof(DateTime));
                Columns.Add("DATA_COM_PRAV", typeof(DateTime));
                Columns.Add("NOM_DOC_CON_PRAV", typeof(string));
                Columns.Add("DOC_PRAV", typeof(string));
                Columns.Add("VID_DOCUMENTA", typeof(string));
                Columns.Add("KOD_VID_DOC", typeof(string));
                Columns.Add("SER_NOM_DOC", typeof(string));
                Columns.Add("DATA_DOC", typeof(DateTime));
                Columns.Add("VYD_DOC", typeof(string));
                Columns.Add("KOD_VYD_DOC", typeof(string));
                // USER_ADDR_TEXT holds the address as one string. It exists only here and sits
                // before the split address columns that mirror the plot table.
                Columns.Add("USER_ADDR_TEXT", typeof(string));
                Columns.Add("INDEX", typeof(string));
                Columns.Add("REGION", typeof(string));
                Columns.Add("SUBJECT_RF", typeof(string));
                Columns.Add("STRANA", typeof(string));
                Columns.Add("RAION_NAIMEN", typeof(string));
                Columns.Add("RAION_TIP", typeof(string));
                Columns.Add("GOROD_NAIMEN", typeof(string));
                Columns.Add("GOROD_TIP", typeof(string));
                Columns.Add("NASEL_PUNKT_NAIMEN", typeof(string));
                Columns.Add("NASEL_PUNKT_TIP", typeof(string));
                Columns.Add("ULICA_NAIMEN", typeof(string));
                Columns.Add("ULICA_TIP", typeof(string));
                Columns.Add("DOM", typeof(string));
                Columns.Add("KORPUS", typeof(string));
                Columns.Add("KVART", typeof(string));
            }
        }
    }
}
