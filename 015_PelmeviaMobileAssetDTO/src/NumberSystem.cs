using System;
using System.Text;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Letters as numbers: a string over CharacterSet is a number in bijective base N (N the set's
    /// length), the way spreadsheet columns count: with A-Z, "A" is 1, "Z" 26, "AA" 27, "AZ" 52.
    /// The empty string is 0.
    /// </summary>
    [Serializable]
    public class NumberSystem
    {
        public readonly string CharSetAlphaUpperCase = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public readonly string CharSetAlphaLowerCase = "abcdefghijklmnopqrstuvwxyz";
        public readonly string CharSetAlphaUpperThenLowerCase = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
        public readonly string CharSetAlphaLowerThenUpperCase = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public NumberSystem()
        {
            CharacterSet = CharSetAlphaUpperCase;
        }

        /// <summary>The digits, lowest first.</summary>
        public string CharacterSet { get; set; }

        /// <summary>
        /// The value of a string over CharacterSet; null or empty is 0. A character outside the set
        /// throws ArgumentException.
        /// </summary>
        public double GetDecimalValueGivenNumberSystemStr(string numberSystemStr)
        {
            double value = 0;
            foreach (char c in numberSystemStr ?? string.Empty)
            {
                int digit = CharacterSet.IndexOf(c);
                if (digit < 0)
                    throw new ArgumentException("'" + c + "' is not in the character set " + CharacterSet, "numberSystemStr");
                value = value * CharacterSet.Length + digit + 1;
            }
            return value;
        }

        /// <summary>
        /// The string over CharacterSet for a value (rounded to a whole number); 0 or less gives the
        /// empty string.
        /// </summary>
        public string GetNumberSystemStrGivenDecimalValue(double value)
        {
            var sb = new StringBuilder();
            long n = (long)Math.Round(value);
            while (n > 0)
            {
                n--;
                sb.Insert(0, CharacterSet[(int)(n % CharacterSet.Length)]);
                n /= CharacterSet.Length;
            }
            return sb.ToString();
        }
    }
}
