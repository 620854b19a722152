/*
 * Holds one family member and converts it to and from a data row. The row constructor reads the
 * ID, FIO, HEADRELATION and FAMILYRELATION columns, and MapDataRow writes the same columns back.
 */
using System;
using System.Data;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    /// <summary>
    /// Член семьи
    /// </summary>
    public class FamilyMember
    {
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public FamilyMember() { }
        /// <summary>
        /// Конструктор из DataTable
        /// </summary>
        /// <param name="row"></param>
        public FamilyMember(DataRow row)
        {
            if(row == null) throw new ArgumentNullException("row");
            // ID is the only column checked: a null conversion result throws ArgumentException
            // instead of producing an object.
            Id = (int)(row["ID"].ToNullableInt()?? throw new ArgumentException("ID column can not be null and should be represented by a number"));
            Fullname = row["FIO"].ToString();
            HeadRelation = row["HEADRELATION"].ToString();
            FamilyRelation = row["FAMILYRELATION"].ToString();
        }

        public int Id { get; set; }
        public string Fullname { get; set; }
        public string HeadRelation { get; set; }
        public string FamilyRelation { get; set; }

        /// <summary>
        /// Fills the passed row in place and returns that same row, so the row's table must have
        /// these four columns.
        /// </summary>
        public DataRow MapDataRow(DataRow row) {
            row["ID"] = Id;
            row["FIO"] = Fullname;
            row["HEADRELATION"] = HeadRelation;
            row["FAMILYRELATION"] = FamilyRelation;
            return row;
        } 
    }
}
