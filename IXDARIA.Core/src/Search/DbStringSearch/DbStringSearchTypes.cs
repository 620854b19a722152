/*
 * Defines the field kinds for database string search and a view that shows found data together
 * with a DataSet.
 */
using System;
using System.Xml.Serialization;
using System.Data;

namespace IXDARIA.Core.Search.DbStringSearch
{
    public enum DbStringSearchFieldType
    {
        /// <summary>
        /// XmlEnum fixes the serialized text of each value, so renaming a member keeps stored XML
        /// readable as long as Name stays.
        /// </summary>
        [XmlEnum(Name = "String")]
        String,
        [XmlEnum(Name = "StrongString")]
        StrongString,
        [XmlEnum(Name = "Date")]
        Date,
        [XmlEnum(Name = "Number")]
        Number,
        [XmlEnum(Name = "MostlyNumber")]
        MostlyNumber
    }


    public interface IDbStringSearchView
    {
        string ActionTitle { get; set; }
        void ShowFoundData(DbStringSearchData data, DataSet dst);
    }
}
