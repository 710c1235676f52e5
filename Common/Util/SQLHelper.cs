using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace FenneLix.Common.Util
{
    public class SQLHelper
    {
        private static CultureInfo mCultureInfo = new CultureInfo(DBSQL_CULTURE_NAME);

        private static MyDBType _myDBType = MyDBType.Oracle;
        private static DateTimeFormat _DateTimeFormat = DateTimeFormat.LongDateTime;

        private const string SQL_CHAR_LIKE_EXPRESSION = "UPPER({0}) LIKE '%{1}%'";
        private const string SQL_OR = " OR ";
        private const string SQL_CHAR_VALUE_EXPRESSION = "'{0}'";
        private const string SQL_NULL = "NULL";
        private const string LEFT_PARANTHESIS = "(";
        private const string RIGHT_PARANTHESIS = ")";
        private const char EMPTY_SPACE = ' ';
        private const string SQL_QUOTE = "'";
        private const string SQL_QUOTE_X2 = "''";

        private const string DATE_FORMAT_LONG = "yyyy-MM-dd HH:mm:ss.fff"; //include millisecond
        private const string DATE_FORMAT_SHORT = "yyyy-MM-dd";
        private const string TIME_FORMAT = "HH:mm:ss";
        private const string MSSQL_DATE_FORMAT = "CONVERT(DATETIME, '{0}', 121)";
        private const string ORACLE_DATE_FORMAT = "TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS')";
        private const string DBSQL_CULTURE_NAME = "en-US";

        public static MyDBType DBType
        {
            get {
                return _myDBType;
            }
            set { 
                _myDBType =value;
            }
        }

        public static DateTimeFormat DateTimeFormat
        {
            get
            {
                return _DateTimeFormat;
            }
            set
            {
                _DateTimeFormat = value;
            }
        }
        
        /// <summary>
        /// Get an Sql Operator
        /// </summary>
        /// <param name="operationType">type of sql operator</param>
        /// <returns>Sql operator</returns>
        private static string getSqlOperation(SqlOperation operationType)
        {
            return getSqlOperation(operationType, false);
        }

        private static string getSqlOperation(SqlOperation operationType, bool hasMultiValue)
        {
            switch (operationType)
            {
                case SqlOperation.Equal:
                    return hasMultiValue ? " IN " : " = ";
                case SqlOperation.LessThan:
                    return " < ";
                case SqlOperation.LessThanEqual:
                    return " <= ";
                case SqlOperation.MoreThan:
                    return " > ";
                case SqlOperation.MoreThanEqual:
                    return " >= ";
                case SqlOperation.NotEqual:
                    return hasMultiValue ? " NOT IN " : " <> ";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Build the Like Sql Statement string
        /// </summary>
        /// <param name="fieldName">Sql field name</param>
        /// <param name="stringItems">space separated string items to be included
        /// in the like statement. 
        /// Example: this string value will transformed to
        /// Parameter : Resident Tix Info
        /// Result : (UPPER(NAME) LIKE '%Resident%' 
        /// OR UPPER(NAME) LIKE '%Tix%' OR UPPER(NAME) LIKE '%Info%')
        /// </param>
        /// <returns>Sql string</returns>
        public static string buildLikeStmt(string fieldName, string stringItems)
        {
            if (string.IsNullOrEmpty(fieldName))
                throw new NullReferenceException("parameter " +
                    "fieldName is null or empty in\r\n" +
                    "buildLikeStmt(string fieldName, string stringItems)");

            if (string.IsNullOrEmpty(stringItems))
                throw new NullReferenceException("parameter " +
                    "stringItems is null or empty in\r\n" +
                    "buildLikeStmt(string fieldName, string stringItems)");

            bool addOr = false;
            StringBuilder sb = new StringBuilder();
            sb.Append(LEFT_PARANTHESIS);
            foreach (string word in stringItems.Split(EMPTY_SPACE))
            {
                if (string.IsNullOrEmpty(word))
                {
                    continue;
                }

                if (addOr) sb.Append(SQL_OR);
                sb.AppendFormat(SQL_CHAR_LIKE_EXPRESSION, fieldName, word.ToUpper().Replace(SQL_QUOTE,SQL_QUOTE_X2));
                addOr = true;
            }
            sb.Append(RIGHT_PARANTHESIS);
            return sb.ToString();
        }

        /// <summary>
        /// Build Sql LIKE Statement from a list
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="stringItems">the criteria value</param>
        /// <returns>Sql string</returns>
        public static string buildLikeStmt(string fieldName, List<string> stringItems)
        {
            if (string.IsNullOrEmpty(fieldName))
                throw new NullReferenceException("parameter " +
                    "fieldName is null or empty in\r\n" +
                    "buildLikeStmt(string fieldName, List<string> stringItems)");

            if (stringItems.Count <=0 )
                throw new NullReferenceException("parameter " +
                    "stringItems is null or empty in\r\n" +
                    "buildLikeStmt(string fieldName, List<string> stringItems)");

            bool addOr = false;
            StringBuilder sb = new StringBuilder();
            sb.Append(LEFT_PARANTHESIS);
            foreach (string item in stringItems)
            {
                if (addOr) sb.Append(SQL_OR);
                sb.AppendFormat(SQL_CHAR_LIKE_EXPRESSION, fieldName, item.Trim().ToUpper().Replace(SQL_QUOTE, SQL_QUOTE_X2));
                addOr = true;
            }
            sb.Append(RIGHT_PARANTHESIS);
            return sb.ToString();
        }

        /// <summary>
        /// Build Sql comparison operator
        /// </summary>
        /// <param name="fieldName">Sql field name</param>
        /// <param name="operationType">Comparison type</param>
        /// <param name="value">Value, can be number, string or datetime type.
        /// Strings or datetime values will be enclosed in sql quote and 
        /// formatted accordingly to conform with string format in sql</param>
        /// <returns>Sql string</returns>
        public static string buildCriteria(string fieldName, 
            SqlOperation operationType, object value)
        {
            if (string.IsNullOrEmpty(fieldName))
                throw new NullReferenceException("parameter " +
                    "fieldName is null or empty in\r\n" +
                    "buildCriteria(string fieldName, " +
                    "SqlOperation operationType, object value)");

            if (value == null)
                throw new NullReferenceException("parameter " +
                    "value is null or empty in\r\n" +
                    "buildCriteria(string fieldName, " +
                    "SqlOperation operationType, object value)");

            StringBuilder sb = new StringBuilder();
            sb.Append(fieldName);
            sb.Append(getSqlOperation(operationType, false));
            sb.Append(toSQLValue(value));
            return sb.ToString();
        }

        /// <summary>
        /// Build Sql comparison operator. If the IList object list has more than one value
        /// then the SqlExpression will use an 'IN' list of value
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="operationType"></param>
        /// <param name="valueList"></param>
        /// <returns></returns>
        public static string buildCriteria(string fieldName,
            SqlOperation operationType, IList valueList)
        {
            if (string.IsNullOrEmpty(fieldName))
                throw new NullReferenceException("parameter " +
                    "fieldName is null or empty in\r\n" +
                    "buildCriteria(string fieldName, " +
                    "SqlOperation operationType, IList valueList)");

            if (valueList==null || valueList.Count<=0 )
                throw new NullReferenceException("parameter " +
                    "objectList is null or empty in\r\n" +
                    "buildCriteria(string fieldName, " +
                    "SqlOperation operationType, IList valueList)");
            bool hasMoreThanValue = valueList.Count>1;

            StringBuilder sb = new StringBuilder();
            sb.Append(fieldName);
            sb.Append(getSqlOperation(operationType,hasMoreThanValue));
            if (hasMoreThanValue)
            {
                sb.Append(LEFT_PARANTHESIS);
                IEnumerator iterator = valueList.GetEnumerator();
                while (iterator.MoveNext())
                {
                    sb.Append(toSQLValue(iterator.Current));
                    sb.Append(",");
                }
                sb.Remove(sb.Length-1, 1);
                sb.Append(RIGHT_PARANTHESIS);
            }
            else sb.Append(toSQLValue(valueList[0]));
            return sb.ToString();
        }

        public static string buildCriteriaDateTime(string fieldName,
           SqlOperation operationType, DateTime value)
        {
            return buildCriteriaDateTime(fieldName, operationType, value, _DateTimeFormat, _myDBType);
        }
        
        public static string buildCriteriaDateTime(string fieldName,
           SqlOperation operationType, DateTime value, MyDBType dbType)
        {
            return buildCriteriaDateTime(fieldName, operationType, value, _DateTimeFormat, dbType);
        }

        /// <summary>
        /// Build Sql comparison operator for datetime
        /// </summary>
        /// <param name="fieldName">Sql field name</param>
        /// <param name="operationType">Comparison type</param>
        /// <param name="value">Datetime Value. will be formatted 
        /// accordingly to conform with string format in sql</param>
        /// <param name="format">datetime string format desired</param>
        /// <returns>Sql string</returns>
        public static string buildCriteriaDateTime(string fieldName,
            SqlOperation operationType, DateTime value, DateTimeFormat format)
        {
            return buildCriteriaDateTime(fieldName, operationType, value, format, _myDBType);
        }

        /// <summary>
        /// Build Sql comparison operator for datetime
        /// </summary>
        /// <param name="fieldName">Sql field name</param>
        /// <param name="operationType">Comparison type</param>
        /// <param name="value">Datetime Value. will be formatted 
        /// accordingly to conform with string format in sql</param>
        /// <param name="format">datetime string format desired</param>
        /// <param name="dbType">database type</param>
        /// <returns>Sql string</returns>
        public static string buildCriteriaDateTime(string fieldName,
            SqlOperation operationType, DateTime value, DateTimeFormat format, MyDBType dbType)
        {
            if (string.IsNullOrEmpty(fieldName))
                throw new NullReferenceException("parameter " +
                    "fieldName is null or empty in\r\n" +
                    "buildCriteria(string fieldName, " +
                    "SqlOperation operationType, object value)");

            StringBuilder sb = new StringBuilder();
            sb.Append(fieldName);
            sb.Append(getSqlOperation(operationType, false));

            MyDBType oldDBType = _myDBType;
            _myDBType = dbType;

            switch (format)
            {
                 case DateTimeFormat.LongDateTime:
                     sb.Append(toSQLValue(value, DATE_FORMAT_LONG, dbType));
                    break;
                 case DateTimeFormat.ShortDateTime:
                    sb.Append(toSQLValue(value, DATE_FORMAT_SHORT, dbType));
                    break;
                case DateTimeFormat.Time:
                    sb.Append(toSQLValue(value, TIME_FORMAT, dbType));
                    break;
            }
            _myDBType = oldDBType;
            return sb.ToString();
        }

        /// <summary>
        /// Convert the input parameter into SQL Value
        /// </summary>
        /// <param name="input">Input value, can be number, string or datetime</param>
        /// <returns>Sql string</returns>
        public static string toSQLValue(object input)
        {
            string format = string.Empty;
            if (input.GetType() == typeof(DateTime))
                format = DATE_FORMAT_LONG;
            return toSQLValue(input, format);
        }

        /// <summary>
        /// Convert the input parameter into SQL Value
        /// </summary>
        /// <param name="input">Input value, can be number, string or datetime</param>
        /// <param name="dbType">Database type</param>
        /// <returns>Sql string</returns>
        public static string toSQLValue(object input, MyDBType dbType)
        {
            string format = string.Empty;
            if (input.GetType() == typeof(DateTime))
                format = DATE_FORMAT_LONG;

            return toSQLValue(input, format, dbType);
        }

        /// <summary>
        /// Convert the input parameter into SQL Value
        /// </summary>
        /// <param name="input">Input value, can be number, string or datetime</param>
        /// <param name="customFormat">Format string type, can be number or string</param>
        /// <returns>Sql string</returns>
        public static string toSQLValue(object input, string customFormat)
        {
            return toSQLValue(input, customFormat, _myDBType);
        }

        /// <summary>
        /// Convert the input parameter into SQL Value
        /// </summary>
        /// <param name="input">Input value, can be number, string or datetime</param>
        /// <param name="customFormat">Format string type, can be number, string or datetime</param>
        /// <param name="dbType">Database type</param>
        /// <returns>Sql string</returns>
        public static string toSQLValue(object input, string customFormat, MyDBType dbType)
        {
            bool isValidCustomFormat;
            TypeCode tc = Type.GetTypeCode(input.GetType());
            Int16 i16;
            Int32 i32;
            Int64 i64;
            double db;
            decimal dc;
            DateTime dt;
            isValidCustomFormat = !string.IsNullOrEmpty(customFormat);

            switch (tc)
            {
                case TypeCode.Char:
                case TypeCode.String:
                    string theString = Convert.ToString(input);
                    if (string.IsNullOrEmpty(theString))
                        return SQL_NULL;
                    return string.Format(SQL_CHAR_VALUE_EXPRESSION, 
                        theString.Replace(SQL_QUOTE,SQL_QUOTE_X2));
                case TypeCode.Boolean:
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                    i16 = Convert.ToInt16(input);
                    if (isValidCustomFormat) return i16.ToString(customFormat, mCultureInfo.NumberFormat);
                    else return i16.ToString(mCultureInfo.NumberFormat);
                case TypeCode.UInt16:
                case TypeCode.Int32:
                    i32 = Convert.ToInt32(input);
                    if (isValidCustomFormat) return i32.ToString(customFormat, mCultureInfo.NumberFormat);
                    else return i32.ToString(mCultureInfo.NumberFormat);
                case TypeCode.UInt32:
                case TypeCode.Int64:
                    i64 = Convert.ToInt64(input);
                    if (isValidCustomFormat) return i64.ToString(customFormat, mCultureInfo.NumberFormat);
                    else return i64.ToString(mCultureInfo.NumberFormat);
                case TypeCode.Double:
                    db = Convert.ToDouble(input);
                    if (isValidCustomFormat) return db.ToString(customFormat, mCultureInfo.NumberFormat);
                    else return db.ToString(mCultureInfo.NumberFormat);
                case TypeCode.Single:
                case TypeCode.UInt64:
                case TypeCode.Decimal:
                    dc = Convert.ToDecimal(input);
                    if (isValidCustomFormat) return dc.ToString(customFormat, mCultureInfo.NumberFormat);
                    else return dc.ToString(mCultureInfo.NumberFormat);
                case TypeCode.DateTime:
                    dt = Convert.ToDateTime(input);
                    if (dt == DateTime.MinValue) return SQL_NULL;
                    return dbType == MyDBType.Oracle ? 
                        string.Format(ORACLE_DATE_FORMAT, dt.ToString(customFormat, mCultureInfo))
                        : string.Format(MSSQL_DATE_FORMAT, dt.ToString(customFormat, mCultureInfo));
                default:
                    return SQL_NULL;
            }
        }
    }
}
