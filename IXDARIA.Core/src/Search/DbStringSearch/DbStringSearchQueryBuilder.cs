/*
 * Builds one SQL SELECT per configured table from a free-text search string, and defines the
 * XML-serialisable classes that describe those tables. GetQuery splits the string into upper-cased
 * words and types each one as number, date or string. For each table it writes a SELECT of the
 * result fields from the main and joined tables, followed by a WHERE clause. Every word must
 * match, since the word groups are ANDed, and a word matches when any condition field of a
 * compatible type does. The result maps each table alias to its query text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Globalization;

namespace IXDARIA.Core.Search.DbStringSearch
{
    public class DbStringSearchQueryBuilder
    {
        private DbStringSearchData _Data;
        public DbStringSearchData Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }

        /// <summary>
        /// Set by each GetQuery call and read by PrepareConditions.
        /// </summary>
        private List<DbStringSearchField> _Words;
        public List<DbStringSearchField> Words
        {
            get { return this._Words; }
            set { this._Words = value; }
        }

        public void ReadXMLData(String XmlPath)
        {
            this.Data = (DbStringSearchData)Serializer.Load(XmlPath, typeof(DbStringSearchData));
        }

        /// <summary>
        /// Leaves Tables null, so Tables must be filled before GetQuery.
        /// </summary>
        public DbStringSearchQueryBuilder()
        {
            this.Data = new DbStringSearchData();
        }

        public DbStringSearchQueryBuilder(String XmlPath)
        {
            this.ReadXMLData(XmlPath);
        }

        public DbStringSearchQueryBuilder(DbStringSearchData data)
        {
            this.Data = data;
        }

        /// <summary>
        /// Splitting on single spaces turns a double space into an empty word, typed String, which
        /// gives like '%%' and so matches any non-null string field.
        /// </summary>
        private List<DbStringSearchField> ParseSearchWords(String s)
        {
            List<DbStringSearchField> words = new List<DbStringSearchField>();
            String[] words_split = s.Trim().ToUpper().Split(' ');
            foreach (String w in words_split)
            {
                words.Add(new DbStringSearchField(w, this.DetectWordType(w)));
            }
            return words;
        }

        /// <summary>
        /// Tries a number, then a number with '.' read as ',', then a date, and falls back to
        /// String. E.g. under a culture with ',' as decimal separator, "12.5" fails the first parse
        /// and passes the second, while a word with two dots skips the second. Dates count only
        /// from 1900-01-01 to ten years ahead, so "3000-01-01" stays String.
        /// </summary>
        private DbStringSearchFieldType DetectWordType(String word)
        {
            DbStringSearchFieldType type = DbStringSearchFieldType.String;

            Single SIng_Word;
            if (Single.TryParse(word, out SIng_Word))
            {
                type = DbStringSearchFieldType.Number;
                return type;
            }
            if ((word.IndexOf('.') == word.LastIndexOf('.')) && Single.TryParse(word.Replace(".", ","), out SIng_Word))
            {
                type = DbStringSearchFieldType.Number;
                return type;
            }
            DateTime Date_Word = DateTime.Now;
            if (DateTime.TryParse(word, out Date_Word))
            {
                if ((Date_Word <= DateTime.Now.AddYears(10)) && (Date_Word >= new DateTime(1900, 1, 1)))
                {
                    type = DbStringSearchFieldType.Date;
                    return type;
                }
            }
            return type;
        }

        /// <summary>
        /// Reparses the word as Decimal with the same two tries and prints it with '.', so the SQL
        /// literal ignores the current culture; e.g. "12,5" under a ',' culture becomes "12.5".
        /// Returns null when neither parse succeeds.
        /// </summary>
        private static String FormatNumberLiteral(String word)
        {
            Decimal value;
            NumberStyles style = NumberStyles.Float | NumberStyles.AllowThousands;
            if (!Decimal.TryParse(word, style, CultureInfo.CurrentCulture, out value) && !((word.IndexOf('.') == word.LastIndexOf('.')) && Decimal.TryParse(word.Replace(".", ","), style, CultureInfo.CurrentCulture, out value)))
            {
                return null;
            }
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated alias, so tables need distinct Alias values.
        /// </summary>
        public Dictionary<String,String> GetQuery(String searchString)
        {
            this.Words = this.ParseSearchWords(searchString);
            Dictionary<String, String> queries = new Dictionary<String, String>();
            foreach (DbStringSearchTable table in this.Data.Tables)
            {
                queries.Add(table.Alias, this.PrepareSelectFrom(table) + this.PrepareConditions(table));
            }
            return queries;
        }

        /// <summary>
        /// Unaliased result fields get field1, field2, ... by position, and that alias is written
        /// back into the field object. E.g. A aliased X and unaliased B on table T give "SELECT\r\n
        /// A as X,\r\n B as field2\r\nFROM\r\n T". Joined entries are appended as they stand, with
        /// no keyword added.
        /// </summary>
        private String PrepareSelectFrom(DbStringSearchTable table)
        {
            String selectFrom = "SELECT";
            Int32 fieldNumber = 0;
            foreach (DbStringSearchField field in table.ResultFields)
            {
                fieldNumber++;
                if ((field.Alias == String.Empty) || (field.Alias == null))
                {
                    field.Alias = "field" + fieldNumber.ToString();
                }
                selectFrom = selectFrom + "\r\n " + field.Name + " as " + field.Alias + ",";
            }
            selectFrom = selectFrom.Substring(0, selectFrom.Length - 1);
            selectFrom = selectFrom + "\r\nFROM\r\n " + table.Name;
            foreach (DbStringSearchJoinedTable join in table.JoinedTables)
            {
                selectFrom = selectFrom + "\r\n " + join.Name;
            }
            return selectFrom;
        }

        /// <summary>
        /// One parenthesised OR group per word, with the groups joined by AND; a word that no field
        /// accepts gets 1=0, so the table returns nothing. E.g. "SMITH 12" over String field NAME
        /// and Number field ID gives "( upper(NAME) like '%SMITH%') and ( ID = 12)".
        /// </summary>
        private String PrepareConditions(DbStringSearchTable table)
        {
            String where = String.Empty;
            String expression = String.Empty;
            foreach (DbStringSearchField word in this.Words)
            {
                expression = String.Empty;
                // Doubling single quotes keeps the word inside its quoted SQL literal.
                String literal = word.Name.Replace("'", "''");
                String number = FormatNumberLiteral(word.Name);
                foreach (DbStringSearchField field in table.ConditionFields)
                {
                    switch (field.Type)
                    {
                        case DbStringSearchFieldType.Number:
                            // A word typed Number by the Single parse may still fail the Decimal
                            // parse, e.g. 1E30 is beyond Decimal's range, and then it adds no
                            // condition.
                            if ((word.Type == DbStringSearchFieldType.Number) && (number != null))
                            {
                                expression = expression + " or " + field.Name + " = " + number;
                            }
                            break;
                        case DbStringSearchFieldType.MostlyNumber:
                            // Numeric words match as substrings of the raw value and any other
                            // word matches case-insensitively, so this field type accepts every
                            // word.
                            if (word.Type == DbStringSearchFieldType.Number)
                            {
                                expression = expression + " or " + field.Name + " like '%" + literal + "%'";
                            }
                            else
                            {
                                expression = expression + " or upper(" + field.Name + ") like '%" + literal + "%'";
                            }
                            break;
                        case DbStringSearchFieldType.Date:
                            if (word.Type == DbStringSearchFieldType.Date)
                            {
                                // The date is compared in the form the user typed it.
                                expression = expression + " or " + field.Name + " = '" + literal + "'";
                            }
                            break;
                        case DbStringSearchFieldType.String:
                            if (word.Type == DbStringSearchFieldType.String)
                            {
                                expression = expression + " or upper(" + field.Name + ") like '%" + literal + "%'";
                            }
                            break;
                        case DbStringSearchFieldType.StrongString:
                            if (word.Type == DbStringSearchFieldType.String)
                            {
                                expression = expression + " or upper(" + field.Name + ") like '%" + literal + "%'";
                            }
                            break;
                    }
                }
                where = where + " and (" + (expression == String.Empty ? "1=0" : expression.Substring(3)) + ")";
            }
            // Split always yields at least one word, so where is non-empty when Substring(5) drops
            // its leading " and ".
            return "\r\nWHERE " + where.Substring(5);

        }

    }
    /// <summary>
    /// One searchable table from the XML, with Name and Alias as attributes and its fields and
    /// joined tables as child elements; Alias keys the query dictionary and is what FilterTables
    /// matches.
    /// </summary>
    public class DbStringSearchTable
    {
        [XmlAttribute]
        public String Name;
        [XmlAttribute]
        public String Alias;

        public DbStringSearchJoinedTable[] JoinedTables;

        public DbStringSearchField[] ResultFields;
        public DbStringSearchField[] ConditionFields;

        public DbStringSearchTable() { }

        public DbStringSearchTable(String TableName)
        {
            this.Name = TableName;
        }

    }

    /// <summary>
    /// Describes both a configured column and a parsed search word; for a word, Name is the
    /// upper-cased text and Type the detected kind.
    /// </summary>
    public class DbStringSearchField
    {
        [XmlAttribute]
        public String Name;
        [XmlAttribute]
        public String Title;
        [XmlAttribute]
        public DbStringSearchFieldType Type;
        [XmlAttribute]
        public String Alias;
        [XmlAttribute]
        public Boolean ShowInResult = true;

        public DbStringSearchField() { }

        public DbStringSearchField(String name, DbStringSearchFieldType type)
        {
            this.Name = name;
            this.Type = type;
        }

        public DbStringSearchField(String name)
        {
            this.Name = name;
            this.Type = DbStringSearchFieldType.String;
        }
    }

    public class DbStringSearchJoinedTable
    {
        [XmlAttribute]
        public String Name;
        public DbStringSearchJoinedTable() { }
        public DbStringSearchJoinedTable(String tablename)
        {
            this.Name = tablename;
        }
    }

    public class DbStringSearchData
    {
        [XmlAttribute]
        public String Title;
        public List<DbStringSearchTable> Tables;

        public DbStringSearchData() { }
    }

}
