/*
 * Holds the row types, an address-ordering comparer and the database lookups for a report that
 * lists children by family. The comparer orders Data rows by Address, splitting it into
 * space-separated tokens and comparing tokens numerically wherever digits appear. GetHeadFarm and
 * GetDark run Firebird queries on the shared Database connection and transaction, so both need an
 * open connection and transaction when they are called. FormatAddress1 shortens an address so that
 * it starts at its street part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.MP;
using IXDARIA.SysaVio.Reports.Forms;
using Stimulsoft.Report;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.Core;
using FirebirdSql.Data.FirebirdClient;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Семьи_с_детьми
{
    public partial class Список_детей_по_семьям : IXDARIA.Core.Reports.Report
    {
        #region classes

        /// <summary>
        /// Report row whose dates and age are already held as strings.
        /// </summary>
        public class Data
        {
            public String Fio { get; set; }
            public String BirthDate { get; set; }
            public String Age { get; set; }
            public String TeachingPlace { get; set; }
            public String Town { get; set; }
            public String Address { get; set; }
            public String AddressFormated { get; set; }
            public int? FarmId { get; set; }
            public String FarmHead { get; set; }
        }

        /// <summary>
        /// Same fields as Data but with nullable dates, plus a teaching date.
        /// </summary>
        public class DataShell
        {
            public String Fio { get; set; }
            public DateTime? BirthDate { get; set; }
            public string Age { get; set; }
            public string TeachingPlace { get; set; }
            public DateTime? TeachingDate { get; set; }
            public String Town { get; set; }
            public String Address { get; set; }
            public String AddressFormated { get; set; }
            public int? FarmId { get; set; }
            public String FarmHead { get; set; }
        }

        /// <summary>
        /// Orders Data rows by Address token by token; a null Address throws in Split.
        /// </summary>
        public class CaseInsensitiveComparer : IComparer<IXDARIA.SysaVio.Reports.ПХК.Ведомости.Семьи_с_детьми.Список_детей_по_семьям.Data>
        {
            private string getStringWithoutNums(string input)
            {
                return Regex.Replace(input, @"\d+", String.Empty);
            }
            private bool stringHasNumbers(string str)
            {
                return str.Any(char.IsDigit);
            }

            /// <summary>
            /// Splits on runs of non-digits and parses each non-empty piece, so "a12b3" gives [12,
            /// 3]; a digit run beyond Int32 range throws OverflowException.
            /// </summary>
            private List<int> getNumsIntoString(string input)
            {
                List<string> list = Regex.Split(input, @"\D+").ToList();
                List<int> nems = new List<int>();
                for (int i = 0; i < list.Count; i++)
                {
                    if (!StringUtils.IsNullOrEmpty(list[i]))
                    {
                        nems.Add(Int32.Parse(list[i]));
                    }    
                }

                return nems;
            }

            private List<string> getElementsOfAddres(string address)
            {
                return address.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }

            /// <summary>
            /// An empty piece becomes -1, so an address part that starts with letters sorts before
            /// one that starts with a number.
            /// </summary>
            private int transformString(string value)
            {
                return !String.IsNullOrEmpty(value) ? Int32.Parse(value) : -1;
            }

            /// <summary>
            /// Tokens without digits compare as whole strings; otherwise only their digit runs are
            /// compared as numbers, in order.
            /// </summary>
            private int compatePartOfAddress(string first, string second)
            {
                if (!stringHasNumbers(first) && !stringHasNumbers(second))
                {
                    return first.CompareTo(second);
                }
                else
                {
                    // A token that starts with a non-digit yields an empty first piece, so "д.3"
                    // against "д.10" compares -1 with -1, then 3 with 10, and sorts "д.3" first.
                    List<string> f_list = Regex.Split(first, @"\D+").ToList();
                    List<string> s_list = Regex.Split(second, @"\D+").ToList();
                    int l = Math.Min(f_list.Count, s_list.Count);
                    for (int i = 0; i < l; i++)
                    {
                        int compare = transformString(f_list[i]).CompareTo(transformString(s_list[i]));
                        if (compare != 0)
                        {
                            return compare;
                        }
                    }
                }

                // Reached when the shared numeric pieces match: letters are ignored, so "5а" and
                // "5б" tie at 0, while "5а" sorts before "5" because the longer token comes first.
                return second.Length.CompareTo(first.Length);
            }

            public int Compare(IXDARIA.SysaVio.Reports.ПХК.Ведомости.Семьи_с_детьми.Список_детей_по_семьям.Data first,
                IXDARIA.SysaVio.Reports.ПХК.Ведомости.Семьи_с_детьми.Список_детей_по_семьям.Data second)
            {
                string fad = first.Address;
                var fal = getElementsOfAddres(fad);
                string sad = second.Address;
                var sal = getElementsOfAddres(sad);

                var min = Math.Min(fal.Count, sal.Count);
                for (int i = 0; i < min; i++)
                {
                    int compare = compatePartOfAddress(fal[i], sal[i]);
                    if (compare != 0)
                    {
                        return compare;
                    }
                }

                // When all shared tokens match, the address with more tokens sorts first.
                return sal.Count.CompareTo(fal.Count);
            }
        }

        #endregion

        /// <summary>
        /// Returns "" for a null id, and also when the query returns no row.
        /// </summary>
        private String GetHeadFarm(int? addressId)
        {
            if (addressId == null)
            {
                return "";
            }

            String res = "";
            // For each open farm whose address matches the given one according to
            // compare_addresses, the block takes the full name of that farm's person with
            // relation_id 0. It joins the names with CR LF and suspends once after the loop, so it
            // returns a single row.
            string first_approach_command = @"execute block (address_id integer = @addressId)
                            returns (res string)
                            as
                            declare variable farmid integer;
                            declare variable isfirst integer;
                            declare variable temp string;
                            begin
                            res = '';
                            temp = '';
                            isfirst = 1;
                            for
                            select pf.id from pkniga_farms pf where (select res from compare_addresses(pf.address_id, :address_id)) = 1 and (pf.closed = 0 or pf.closed is null) 
                            into :farmid
                            do begin
                            temp = '';
                            select first 1 coalesce(p.fullname, '') from persons p
                            where p.farm_id = :farmid and p.relation_id = 0
                            into :temp;
                            if(isfirst = 1) then
                            res = res || temp;
                            else
                            res = res || ascii_char(13) || ascii_char(10) || temp;
                            isfirst = 0;
                            end
                            suspend;
                            end
                            ";

            var second_approach_command = @"select first 1 p.fullname from persons p where p.farm_id = @addressId and p.relation_id = 0";

            // For PNCP registration the parameter is used directly as a farm id, and only one head
            // name is returned.
            if (_reportParameters.GetParameter<RegistrationParameter>().Type == PersonRegistrationType.PNCP)
            {
                first_approach_command = second_approach_command;
            }

            FbCommand command = new FbCommand(first_approach_command, Database.Connection, Database.Transaction);
            command.Parameters.AddWithValue("@addressId", addressId.Value);
            FbDataReader reader = command.ExecuteReader();
            // Only the first row is read.
            if (reader.Read())
            {
                res = reader.GetString(0);
            }
            reader.Close();

            return res;
        }

        /// <summary>
        /// Returns the is_dark flag of the person among the persons of the farm, or 0 when the
        /// person is not in that list.
        /// </summary>
        private int GetDark(int personId, int? farmId)
        {
            int res = 0;
            FbCommand command = new FbCommand(@"select f.is_dark from GET_FARM_PERSONS_FOR_FORM(@farmId) f where f.id = @personId",
                Database.Connection, Database.Transaction);
            // A null farm id is sent as DBNull rather than omitted.
            command.Parameters.AddWithValue("@farmId", (object)farmId ?? DBNull.Value);
            command.Parameters.AddWithValue("@personId", personId);
            FbDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                res = reader.GetInt16(0);
            }
            reader.Close();

            return res;
        }

        /// <summary>
        /// Matches by substring, so any part containing one of these markers counts as a street
        /// part.
        /// </summary>
        private static bool FindStreetPredicate(string partOfAddress)
        {
            List<string> list = new List<string> { "пер.", "ул.", "мкр.", "ДНП", "окр." };
            return list.Exists(x=>partOfAddress.Contains(x));
        }

        /// <summary>
        /// Drops every comma-separated part before the first street part, so "Край,Город, ул. Лес,
        /// 5" becomes " ул. Лес, 5"; without a street part, the address is returned unchanged.
        /// </summary>
        private string FormatAddress1(string address)
        {
            var tmp = address.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
		    int idx = tmp.FindIndex(FindStreetPredicate);
            if (idx < 0)
            {
                return address;
            }
		    tmp.RemoveRange(0, idx);
            // The parts are joined with a bare comma, and their own spaces are kept because the
            // split is only on commas; empty parts from doubled commas are dropped.
            return String.Join(",", tmp);
        }

    }
}
