/*
 * Turns values that may be missing, such as IDataReader columns or boxed objects holding null or
 * DBNull, into CLR types, returning a default instead of throwing on missing data. Each safeTo
 * method checks null, then DBNull, then (for strings) an empty string, and only then hands the
 * value to Convert. Non-empty input that cannot be converted still throws.
 */
using System;
using System.Data;

namespace FenneLix.Common.Util
{
    public static class SafeConvert
    {
        /// <summary>
        /// The three upper-case spellings that safeToBoolean treats as true after upper-casing its
        /// input.
        /// </summary>
        private const string STRING_TRUE = "TRUE";
        private const string STRING_T = "T";
        private const string STRING_1 = "1";

        /// <summary>
        /// Returns alternative only when the column at ordinal pos is DBNull; otherwise GetString,
        /// which expects the column to already hold a string.
        /// </summary>
        public static string safeString(IDataReader reader, int pos, string alternative)
        {
            return reader.IsDBNull(pos) ? alternative : reader.GetString(pos);
        }

        public static decimal safeDecimal(IDataReader reader, int pos, decimal alternative)
        {
            return reader.IsDBNull(pos) ? alternative : reader.GetDecimal(pos);
        }

        /// <summary>
        /// DateTime.MinValue stands for a null column, which matches SQLHelper.toSQLValue writing
        /// NULL for DateTime.MinValue.
        /// </summary>
        public static DateTime safeDateTime(IDataReader reader, int pos)
        {
            return reader.IsDBNull(pos) ? DateTime.MinValue : reader.GetDateTime(pos);
        }

        public static string safeToString(object obj)
        {
            // Null and DBNull both become an empty string, so callers cannot tell them apart from
            // a stored empty value.
            if (obj == null)
                return string.Empty;
            else if (obj == DBNull.Value)
                return string.Empty;

            return Convert.ToString(obj);
        }

        public static short safeToInt16(object obj)
        {
            if (obj == null)
                return 0;
            else if (obj == DBNull.Value)
                return 0;
            // The empty-string check is needed because Convert.ToInt16("") throws FormatException;
            // a whitespace-only string is not caught here and still throws.
            if (obj.GetType() == typeof(string))
            {
                if (Convert.ToString(obj).Length == 0)
                    return 0;
            }

            return Convert.ToInt16(obj);
        }

        public static int safeToInt(object obj)
        {
            return safeToInt(obj, 0);
        }

        /// <summary>
        /// defaultFailReturnValue is returned only for null, DBNull or an empty string; "abc" or
        /// "99999999999" still makes Convert.ToInt32 throw rather than returning the default.
        /// </summary>
        public static int safeToInt(object obj, int defaultFailReturnValue)
        {
            if (obj == null)
                return defaultFailReturnValue;
            else if (obj == DBNull.Value)
                return defaultFailReturnValue;
            if (obj.GetType() == typeof(string))
            {
                if (Convert.ToString(obj).Length == 0)
                    return defaultFailReturnValue;
            }

            return Convert.ToInt32(obj);
        }

        public static long safeToInt64(object obj)
        {
            if (obj == null)
                return 0L;
            else if (obj == DBNull.Value)
                return 0L;
            if (obj.GetType() == typeof(string))
            {
                if (Convert.ToString(obj).Length == 0)
                    return 0L;
            }

            return Convert.ToInt64(obj);
        }

        public static double safeToDouble(object obj)
        {
            if (obj == null)
                return 0;
            if (obj == DBNull.Value)
                return 0;
            if (obj.GetType() == typeof(string))
            {
                if (Convert.ToString(obj).Length == 0)
                    return 0;
            }

            return Convert.ToDouble(obj);
        }
      
        /// <summary>
        /// Gives the same results as safeToInt64 for every input.
        /// </summary>
        public static long safeToLong(object obj)
        {
            if (obj == null)
                return 0;
            if (obj == DBNull.Value)
                return 0;
            if (obj.GetType() == typeof(string))
            {
                if (Convert.ToString(obj).Length == 0)
                    return 0;
            }

            return Convert.ToInt64(obj);
        }

        public static decimal safeToDecimal(object obj)
        {
            if (obj == null)
                return decimal.Zero;
            else if (obj == DBNull.Value)
                return decimal.Zero;
            if (obj.GetType() == typeof(string))
            {
                if (Convert.ToString(obj).Length == 0)
                    return decimal.Zero;
            }

            return Convert.ToDecimal(obj);
        }

        public static float safeToFloat(object obj)
        {
            return safeToFloat(obj, 0f);
        }

        public static float safeToFloat(object obj, float defaultFailReturnValue)
        {
            if (obj == null)
                return defaultFailReturnValue;
            else if (obj == DBNull.Value)
                return defaultFailReturnValue;
            if (obj.GetType() == typeof(string))
            {
                if (Convert.ToString(obj).Length == 0)
                    return defaultFailReturnValue;
            }

            return Convert.ToSingle(obj);
        }

        public static DateTime safeToDateTime(object obj)
        {
            if (obj == null)
                return DateTime.MinValue;
            else if (obj == DBNull.Value)
                return DateTime.MinValue;

            // On failure TryParse leaves result at DateTime.MinValue, so unparseable text returns
            // MinValue; parseable input is converted again by Convert.ToDateTime, and both steps
            // use the current culture.
            DateTime result = DateTime.MinValue;
            if (!DateTime.TryParse(obj.ToString(), out result))
                return result;

            return Convert.ToDateTime(obj);
        }

        public static bool safeToBoolean(object obj)
        {
            if (obj == null)
                return false;
            else if (obj == DBNull.Value)
                return false;
            else if (obj.GetType() == typeof(string))
            {
                // Only "TRUE", "T" or "1", in any letter case, give true; "yes" or "0" give false.
                // Non-string values go to Convert.ToBoolean, which gives true for any nonzero
                // number.
                if (Convert.ToString(obj).Length == 0)
                    return false;
                else if (obj.ToString().ToUpper() == STRING_TRUE || obj.ToString().ToUpper() == STRING_T
                    || obj.ToString().ToUpper() == STRING_1)
                    return true;

                return false;
            }

            return Convert.ToBoolean(obj);
        }

        public static object convertToType(object theValue, Type theType)
        {
            // Null and DBNull give null rather than a default; ChangeType throws if theValue
            // cannot become theType.
            if (theValue == null || theValue == DBNull.Value)
                return null;

            return Convert.ChangeType(theValue, theType);
        }

        /// <summary>
        /// Removes special characters from a string and return only pure string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string RemoveSpecialCharacters(this string str)
        {
            // Keeps only ASCII digits and letters, so "Ab-1 é" becomes "Ab1"; accented letters and
            // spaces are dropped too.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in str)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z'))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
