/*
 * Represents a share as a decimal numerator and denominator, parsed from "a/b" text or from a
 * plain number. Results are reduced when both parts are whole. A zero denominator marks an empty
 * value: ToDecimal turns it into 0 and addition skips it. Equality, hashing and comparison with a
 * decimal all go through ToDecimal, so 1/2 equals 2/4.
 */
using System;
using System.Globalization;

namespace IXDARIA.Core
{
    /// <summary>
    /// Простая дробь Num/Den (доли в праве). 0/0 - пустая сумма, при сложении равна нулю
    /// </summary>
    public class Fraction
    {
        public decimal Num { get; set; }

        public decimal Den { get; set; }

        public Fraction(int num, int den) : this((decimal)num, den) { }

        public Fraction(decimal num, decimal den)
        {
            Num = num;
            Den = den;
        }

        /// <summary>
        /// "a/b" или число ("1", "0,5")
        /// </summary>
        public Fraction(string value)
        {
            // Text with more than one slash falls to the else branch, where only the part before
            // the first slash is read; two-part text is kept unreduced, so "2/4" stays 2/4.
            string[] parts = value.Trim().Split('/');
            if (parts.Length == 2)
            {
                Num = ParseDecimal(parts[0]);
                Den = ParseDecimal(parts[1]);
            }
            else
            {
                decimal d = ParseDecimal(parts[0]);
                Den = 1;
                // Shifts the decimal point until the value is whole: "0,5" becomes 0.5, then 5
                // with Den 10, and Reduce gives 1/2.
                while (d != decimal.Truncate(d))
                {
                    d *= 10;
                    Den *= 10;
                }
                Num = d;
                Reduce();
            }
        }

        private static decimal ParseDecimal(string s)
        {
            return decimal.Parse(s.Trim().Replace(",", "."), CultureInfo.InvariantCulture);
        }

        private static bool TryParseDecimal(string s, out decimal d)
        {
            return decimal.TryParse(s.Trim().Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
        }

        /// <summary>
        /// Строка - дробь "a/b" с ненулевым знаменателем или число
        /// </summary>
        public static bool CheckString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return false;
            string[] parts = value.Split('/');
            decimal num, den;
            if (parts.Length == 1)
                return TryParseDecimal(parts[0], out num);
            return parts.Length == 2 && TryParseDecimal(parts[0], out num) && TryParseDecimal(parts[1], out den) && den != 0;
        }

        private bool IsEmpty
        {
            get { return Den == 0; }
        }

        /// <summary>
        /// Сокращает дробь (целые числитель и знаменатель) и возвращает ее
        /// </summary>
        public Fraction Reduce()
        {
            if (IsEmpty || Num != decimal.Truncate(Num) || Den != decimal.Truncate(Den))
                return this;
            decimal a = Math.Abs(Num), b = Math.Abs(Den);
            // Euclid's algorithm runs on absolute values. For 6/8 the pairs go (6,8), (8,6),
            // (6,2), (2,0), leaving a = 2 and the result 3/4. Signs stay where they were, and 0/5
            // ends with a = 5 and becomes 0/1.
            while (b != 0)
            {
                decimal t = a % b;
                a = b;
                b = t;
            }
            if (a > 1)
            {
                Num /= a;
                Den /= a;
            }
            return this;
        }

        public decimal ToDecimal()
        {
            return IsEmpty ? 0 : Num / Den;
        }

        public static explicit operator double(Fraction f)
        {
            return (double)f.ToDecimal();
        }

        public static Fraction operator +(Fraction a, Fraction b)
        {
            // An empty or null operand yields the other operand itself, not a copy, so later
            // changes to the result also change that operand. Otherwise 1/2 + 1/3 gives (3 + 2)/6
            // = 5/6.
            if (a == null || a.IsEmpty)
                return b;
            if (b == null || b.IsEmpty)
                return a;
            return new Fraction(a.Num * b.Den + b.Num * a.Den, a.Den * b.Den).Reduce();
        }

        public static Fraction operator *(Fraction a, decimal b)
        {
            if (a == null)
                return null;
            // Only the numerator is scaled: 1/4 * 2 gives 2/4, reduced to 1/2. A fractional factor
            // such as 0.5 leaves a non-whole numerator, which Reduce does not touch.
            return new Fraction(a.Num * b, a.Den).Reduce();
        }

        public static bool operator ==(Fraction a, decimal b)
        {
            return !ReferenceEquals(a, null) && a.ToDecimal() == b;
        }

        public static bool operator !=(Fraction a, decimal b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            Fraction f = obj as Fraction;
            return f != null && f.ToDecimal() == ToDecimal();
        }

        public override int GetHashCode()
        {
            return ToDecimal().GetHashCode();
        }

        public override string ToString()
        {
            return Num + "/" + Den;
        }
    }
}
