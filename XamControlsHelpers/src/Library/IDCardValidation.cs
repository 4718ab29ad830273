using System;
using System.Globalization;
using System.Linq;

namespace XamControls.Library
{
    /// <summary>
    /// Checks a resident identity card number: 18 characters (province code, birth date
    /// yyyyMMdd, sequence and the ISO 7064 MOD 11-2 check character, 0-9 or X) or the older 15
    /// digits (birth date yyMMdd in the 1900s, no check character).
    /// </summary>
    public class IDCardValidation
    {
        static readonly string[] Provinces =
        {
            "11", "12", "13", "14", "15", "21", "22", "23", "31", "32", "33", "34", "35", "36", "37",
            "41", "42", "43", "44", "45", "46", "50", "51", "52", "53", "54", "61", "62", "63", "64",
            "65", "71", "81", "82", "91"
        };

        static readonly int[] Weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };

        const string CheckCodes = "10X98765432";

        public bool CheckIDCard(string idNumber)
        {
            if (string.IsNullOrEmpty(idNumber))
                return false;

            var id = idNumber.Trim().ToUpperInvariant();
            if (id.Length == 18)
                return CheckIDCard18(id);
            if (id.Length == 15)
                return CheckIDCard15(id);
            return false;
        }

        bool CheckIDCard18(string id)
        {
            if (!id.Take(17).All(char.IsDigit) || !Provinces.Contains(id.Substring(0, 2)))
                return false;
            if (!IsBirthDate(id.Substring(6, 8)))
                return false;

            // Example: 11010519491231002 weighs to 167, 167 % 11 = 2, so the check character is X.
            var sum = 0;
            for (var i = 0; i < 17; i++)
                sum += (id[i] - '0') * Weights[i];
            return CheckCodes[sum % 11] == id[17];
        }

        bool CheckIDCard15(string id)
        {
            if (!id.All(char.IsDigit) || !Provinces.Contains(id.Substring(0, 2)))
                return false;
            return IsBirthDate("19" + id.Substring(6, 6));
        }

        static bool IsBirthDate(string yyyyMMdd)
        {
            DateTime birth;
            return DateTime.TryParseExact(yyyyMMdd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birth)
                && birth <= DateTime.Today;
        }
    }
}
