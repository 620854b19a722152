/*
 * Maps one row of a certificate query result onto a recipient object, with one property per column
 * plus an identifier supplied by the caller rather than read from the row. FromDataRow is the only
 * factory. It reads each column by name, so the row's table must contain every listed column.
 */
using System;
using System.Data;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.Reports.ПХК.Справки
{
    /// <summary>
    ///  Класс, представляющий получателя справки о принадлежности к сельскохозяйственному товаропроизводителю.
    /// </summary>
    public class CertificateRecipient
    {
        public int Id { get; set; }
        public string FullName { get; set; }
        public DateTime? Birthdate { get; set; }
        public string Birthplace { get; set; }
        public string Other { get; set; }
        public string TempFall{ get; set; }
        public string Doctype { get; set; }
        /// <summary>
        /// True only when the OVER_FARM column converts to the integer 1. A value of 0 or 2, or a
        /// null conversion result, gives false, because a null int? never equals 1.
        /// </summary>
        public bool OverFarm { get; set; }
        public string RegisterPlaceText { get; set; }
        public string LivingPlaceText { get; set; }
        public string TdRegisterPlaceText { get; set; }
        public string TdLivingPlaceText { get; set; }
        public string FarmAddress { get; set; }
        /// <summary>
        /// основная цель регистрации
        /// </summary>
        public string PrimaryRegText { get; set; }
        /// <summary>
        /// другие цели регистрации
        /// </summary>
        public string TemporaryRegText { get; set; }
        /// <summary>
        /// адрес регистрации ИЛИ
        /// </summary>
        public string FarmAddrReg { get; set; }

        /// <summary>
        ///  Создает экземпляр класса CertificateRecipient из строки данных.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static CertificateRecipient FromDataRow(DataRow row, int id)
        {
            // Only a null row is rejected here. A missing column surfaces as an exception from the
            // DataRow indexer below.
            if (row == null) throw new ArgumentNullException(nameof(row));
            // Id comes from the id argument, not from the row. For the text columns a database
            // null arrives as DBNull, and its ToString gives an empty string, so those properties
            // hold "" rather than null; the null-conditional only guards a true null.
            return new CertificateRecipient
            {
                Id = id,
                FullName = row["FIO"]?.ToString(),
                Birthdate = row["birthdate"].ToNullableDateTime(),
                Birthplace = row["birthplace"]?.ToString(),
                Other = row["OTHER"]?.ToString(),
                TempFall = row["TEMPFALL"]?.ToString(),
                Doctype = row["DOCTYPE"]?.ToString(),
                OverFarm = row["OVER_FARM"].ToNullableInt()==1,
                RegisterPlaceText = row["REGISTER_PLACE_TEXT"]?.ToString(),
                LivingPlaceText = row["LIVING_PLACE_TEXT"]?.ToString(),
                TdRegisterPlaceText = row["TD_REGISTER_PLACE_TEXT"]?.ToString(),
                TdLivingPlaceText = row["TD_LIVING_PLACE_TEXT"]?.ToString(),
                FarmAddress = row["FARM_ADDRESS"]?.ToString(),
                PrimaryRegText = row["PRIMARY_REG_TEXT"]?.ToString(),
                TemporaryRegText = row["TEMPORARY_REG_TEXT"]?.ToString(),
                FarmAddrReg = row["FARM_ADDR_REG"]?.ToString(),
            };

        }
    }
}
