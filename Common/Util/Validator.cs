/*
 * Static checks that decide whether text has a given shape: alphanumeric codes, digits, numbers
 * with length and decimal-place limits, e-mail addresses and hour:minute times. The numeric checks
 * first parse with the current culture, strip its group separator and turn its decimal separator
 * into a dot, and then apply a regular expression built from the length limits. Apart from
 * IsValidTime, a null argument is not handled.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FenneLix.Common.Util
{
    public static class Validator
    {
        public static bool IsAlphaNumeric(string expression)
        {
            if (expression.Length == 0)
                return false;

            // Needs all word characters plus at least one digit and one ASCII letter: "ab12"
            // passes, "abc" and "123" fail; an underscore counts as a word character.
            return Regex.IsMatch(expression.ToString(CultureInfo.CurrentCulture), @"^\w*(?=\w*\d)(?=\w*[a-zA-Z])\w*$");
        }

        public static bool IsNumeric(object expression)
        {
            double retNum;
            return double.TryParse(expression.ToString(), NumberStyles.Any, NumberFormatInfo.CurrentInfo, out retNum);
        }

        public static bool IsDigit(string expression)
        {
            if (expression.Length == 0)
                return false;

            // True only when no character falls outside 0-9, so "0123" passes and "-1" or "1.5"
            // fail.
            return !Regex.IsMatch(expression, @"[^0-9]");
        }

        public static bool IsRealNumber(string expression, int maxLength)
        {
            if (!IsNumeric(expression))
                return false;

            // With a comma group separator, "1,234" becomes "1234", which passes when maxLength is
            // 4 or more; a sign or decimal point makes it fail.
            string strParse = expression.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "");

            return (Regex.IsMatch(strParse, @"^\d{0," + maxLength + "}$"));
        }

        public static bool IsDecimal(string expression, int maxLength, int decimalPoint)
        {
            return IsDecimal(expression, maxLength, decimalPoint, false);
        }

        public static bool IsDecimal(string expression, int maxLength,
                                     int decimalPoint, bool negative)
        {
            if (!IsNumeric(expression))
                return false;

            string strParse = expression.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "");
            // The decimal separator is turned into "." so the patterns can match "\." in any
            // culture; e.g. "12,5" under a comma-decimal culture becomes "12.5".
            strParse = strParse.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");

            // maxLength limits the digits before the point and decimalPoint limits those after it:
            // "12.5" passes with maxLength 3 and decimalPoint 1, while "12.55" fails; a leading
            // minus is allowed only when negative is true.
            if (decimalPoint == 0 & negative)
                return Regex.IsMatch(strParse, @"^[-]?\d{0," + maxLength + "}$");
            else if (decimalPoint == 0 && !negative)
                return Regex.IsMatch(strParse, @"^\d{0," + maxLength + "}$");
            else if (negative)
                return Regex.IsMatch(strParse, @"^[-]?\d{0," + maxLength + "}(\\." + "\\d{1," + decimalPoint + "})?$");
            else
                return Regex.IsMatch(strParse, @"^\d{0," + maxLength + "}(\\." + "\\d{1," + decimalPoint + "})?$");
        }

        public static bool IsDecimal(string expression, int maxLength, int decimalPoint, decimal maxValue, bool negative)
        {
            if (!IsDecimal(expression, maxLength, decimalPoint, negative))
                return false;

            // The upper bound is inclusive: with maxValue 100, "100" passes and "100.5" fails.
            if (Convert.ToDecimal(expression) > maxValue)
                return false;

            return true;
        }

        public static bool IsDecimal(string expression, int maxLength, int decimalPoint, decimal maxValue)
        {
            return IsDecimal(expression, maxLength, decimalPoint, maxValue, false);
        }

        public static bool IsFloatInput(string expression)
        {
            // Matches one character only, either a digit or the culture's decimal separator.
            return Regex.IsMatch(expression, @"^[\d\" + NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "]$");
        }

        public static bool IsIntegerInput(string expression)
        {
            // Has no anchors, so any string containing at least one digit matches, e.g. "a1".
            return Regex.IsMatch(expression, @"\d");
        }

        public static bool IsValidCode(string expression)
        {
            return Regex.IsMatch(expression, @"^[a-zA-Z0-9/&._-]+$");
        }

        public static bool IsValidCode(string expression, string regexp)
        {
            // Inverted meaning: the expression is valid when regexp is not found in it, so regexp
            // describes forbidden content.
            return !Regex.IsMatch(expression, regexp);
        }

        public static bool IsEmailFormat(string expression)
        {
            // Local part and domain labels must start and end with a letter or digit, and the
            // final label must be 2 to 9 letters.
            return Regex.IsMatch(expression, @"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z]" + @"[-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$");
        }

        public static bool IsValidTime(string expression)
        {
            try
            {
                // Only the first two parts are checked: "23:59" passes, "24:00" fails, "12" fails
                // when tArr[1] is missing, and "10:30:99" passes because seconds are ignored.
                string[] tArr = expression.Split(':');

                if (Convert.ToDecimal(tArr[0]) < 0 || Convert.ToDecimal(tArr[0]) > 23)
                    return false;

                if (Convert.ToDecimal(tArr[1]) < 0 || Convert.ToDecimal(tArr[1]) > 59)
                    return false;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
