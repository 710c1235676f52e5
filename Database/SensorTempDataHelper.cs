/*
 * Reads daily temperature extremes, alert settings and relay device lists from either a MySQL or a
 * SQL Server database, and returns each result as the first DataTable of a newly filled DataSet.
 * Every public method takes a provider string. Only the exact value "MySql" selects the MySQL
 * classes and query text; any other value, null included, falls through to SQL Server. Each call
 * opens its own connection from ConnectionHelper.RcProviderConnectionString and disposes it in a
 * finally block, so calls share no connection state. Table names are pasted into the SQL text
 * after a pattern check, while device and communication identifiers are sent as parameters.
 */
using MySql.Data.MySqlClient;
using FenneLix.Database.DraraTor;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace FenneLix.Database
{
    public class SensorTempDataHelper
    {
        /// <summary>
        /// Matches the whole string against one or more letters, digits, underscores, dots or
        /// dollar signs. A schema-qualified name such as drarator.temp_log passes, while any space,
        /// quote, semicolon or empty string fails.
        /// </summary>
        private static readonly Regex TableNamePattern = new Regex(@"^[A-Za-z0-9_.$]+$");

        /// <summary>
        /// Returns the name unchanged so it can be used inline inside string.Format. A null or
        /// non-matching name throws ArgumentException before any query text is built.
        /// </summary>
        private static string ValidateTableName(string rcTablename)
        {
            if (rcTablename == null || !TableNamePattern.IsMatch(rcTablename))
                throw new ArgumentException("Invalid table name.", "rcTablename");
            return rcTablename;
        }

        /// <summary>
        /// Returns a one-column table, max_temp, holding the highest Temperature among rows whose
        /// TimeStamp falls on the calendar day of todayDate. The time part of todayDate is ignored.
        /// </summary>
        public DataTable GetMaxTemperatureIntoDataTable(string dtType, string rcTablename, DateTime todayDate)
        {
            DataSet ds = new DataSet();

            // if select SQL.. else MySQL
            IDbConnection conn = dtType == "MySql" ? (IDbConnection)new MySqlConnection(ConnectionHelper.RcProviderConnectionString) : new SqlConnection(ConnectionHelper.RcProviderConnectionString);
            // The connection is created before the try so that the finally block disposes it even
            // when Open, the table-name check or Fill throws.
            try
            {
                conn.Open();
                IDbCommand cmd = conn.CreateCommand();
                IDataAdapter adapter;
                string _sql = string.Empty;

                if (dtType == "MySql")
                {
                    // The table name is checked only after Open has run, so a rejected name still
                    // opens the connection and then closes it. The day is written as a quoted
                    // yyyy-MM-dd literal and compared with DATE(TimeStamp), which drops the time
                    // of day on the MySQL side.
                    _sql = string.Format("select MAX(Temperature) as max_temp from {0} WHERE DATE(TimeStamp) = '{1}'", ValidateTableName(rcTablename), todayDate.ToString("yyyy-MM-dd"));
                    adapter = new MySqlDataAdapter(_sql, conn as MySqlConnection);
                }
                else
                {
                    // Convert(DATE, TimeStamp) is SQL Server's way of dropping the time of day, so
                    // both branches compare whole days.
                    _sql = string.Format("select MAX(Temperature) as max_temp from {0} WHERE Convert(DATE,TimeStamp) = '{1}'", ValidateTableName(rcTablename), todayDate.ToString("yyyy-MM-dd"));

                    adapter = new SqlDataAdapter(_sql, conn as SqlConnection);
                }

                // An aggregate without GROUP BY always yields one row. When no rows fall on that
                // day, max_temp is DBNull, so callers must check for DBNull before converting it.
                adapter.Fill(ds);

                // Fill places the result as the only table in the new DataSet, which is why index
                // 0 is read.
                return ds.Tables[0];
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
        }

        /// <summary>
        /// Mirrors the maximum query using MIN, with the column named min_temp. The provider
        /// choice, day filter, name check and disposal work the same way.
        /// </summary>
        public DataTable GetMinTemperatureIntoDataTable(string dtType, string rcTablename, DateTime todayDate)
        {
            DataSet ds = new DataSet();

            // if select SQL.. else MySQL
            IDbConnection conn = dtType == "MySql" ? (IDbConnection)new MySqlConnection(ConnectionHelper.RcProviderConnectionString) : new SqlConnection(ConnectionHelper.RcProviderConnectionString);
            try
            {
                conn.Open();
                IDbCommand cmd = conn.CreateCommand();
                IDataAdapter adapter;
                string _sql = string.Empty;

                if (dtType == "MySql")
                {
                    _sql = string.Format("select MIN(Temperature) as min_temp from {0} WHERE DATE(TimeStamp) = '{1}'", ValidateTableName(rcTablename), todayDate.ToString("yyyy-MM-dd"));
                    adapter = new MySqlDataAdapter(_sql, conn as MySqlConnection);
                }
                else
                {
                    _sql = string.Format("select MIN(Temperature) as min_temp from {0} WHERE Convert(DATE,TimeStamp) = '{1}'", ValidateTableName(rcTablename), todayDate.ToString("yyyy-MM-dd"));

                    adapter = new SqlDataAdapter(_sql, conn as SqlConnection);
                }

                adapter.Fill(ds);

                return ds.Tables[0];
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
        }


        /// <summary>
        /// Lists the alert settings linked to one device: setting GUID, value member, check type,
        /// Value1 and device ID.
        /// </summary>
        public DataTable GetTemperatureSettingIntoDataTable(string dtType, string deviceID)
        {
            DataSet ds = new DataSet();

            // if select SQL.. else MySQL
            IDbConnection conn = dtType == "MySql" ? (IDbConnection)new MySqlConnection(ConnectionHelper.RcProviderConnectionString) : new SqlConnection(ConnectionHelper.RcProviderConnectionString);
            try
            {
                conn.Open();
                IDbCommand cmd = conn.CreateCommand();
                IDataAdapter adapter;
                string _sql = string.Empty;

                if (dtType == "MySql")
                {
                    // The where clause on B.DeviceID keeps only settings that have a matching
                    // device row, so the left join returns no rows for settings without devices.
                    _sql = "select A.ParamSettingGUID, A.ParameterValueMember, A.CheckType, A.Value1, B.DeviceID from drarator.paramalertsetting A left join drarator.paramalertdevices B on A.ParamSettingGUID = B.ParamSettingGUID where B.DeviceID = @deviceID";
                    MySqlDataAdapter mySqlAdapter = new MySqlDataAdapter(_sql, conn as MySqlConnection);
                    // A null deviceID is sent as an empty string, so it matches only rows whose
                    // DeviceID is literally empty.
                    mySqlAdapter.SelectCommand.Parameters.AddWithValue("@deviceID", deviceID ?? string.Empty);
                    adapter = mySqlAdapter;
                }
                else
                {
                    // This branch reads the dbo schema, as the other SQL Server query does, while
                    // the MySQL one reads drarator.
                    _sql = "select A.ParamSettingGUID, A.ParameterValueMember, A.CheckType, A.Value1, B.DeviceID from dbo.paramalertsetting A left join dbo.paramalertdevices B on A.ParamSettingGUID = B.ParamSettingGUID where B.DeviceID = @deviceID";

                    SqlDataAdapter sqlAdapter = new SqlDataAdapter(_sql, conn as SqlConnection);
                    sqlAdapter.SelectCommand.Parameters.AddWithValue("@deviceID", deviceID ?? string.Empty);
                    adapter = sqlAdapter;
                }

                adapter.Fill(ds);

                return ds.Tables[0];
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
        }

        /// <summary>
        /// Returns distinct CommGUID and DeviceID pairs for Temperature-model devices on one
        /// communication GUID. Because the filter touches only A, a CommGUID with no linked devices
        /// still gives one row with a null DeviceID.
        /// </summary>
        public DataTable GetSensorRelayInfoToTrip(string dtType, string commGUID)
        {
            DataSet ds = new DataSet();

            // if select SQL.. else MySQL
            IDbConnection conn = dtType == "MySql" ? (IDbConnection)new MySqlConnection(ConnectionHelper.RcProviderConnectionString) : new SqlConnection(ConnectionHelper.RcProviderConnectionString);
            try
            {
                conn.Open();
                IDbCommand cmd = conn.CreateCommand();
                IDataAdapter adapter;
                string _sql = string.Empty;

                if (dtType == "MySql")
                {
                    // On MySQL the tables live in drarator; the other branch reads dbo.
                    _sql = "SELECT distinct A.CommGUID, B.DeviceID FROM drarator.deviceinfo as A left join drarator.commmethoddevice as B on A.CommGUID = B.CommGUID where A.DeviceModelCode = 'Temperature' and A.CommGUID = @commGUID";
                    MySqlDataAdapter mySqlAdapter = new MySqlDataAdapter(_sql, conn as MySqlConnection);
                    // A null commGUID is sent as an empty string rather than as a null parameter.
                    mySqlAdapter.SelectCommand.Parameters.AddWithValue("@commGUID", commGUID ?? string.Empty);
                    adapter = mySqlAdapter;
                }
                else
                {
                    // The model code 'Temperature' is fixed in the SQL text, so only the CommGUID
                    // changes between calls.
                    _sql = "SELECT distinct A.CommGUID, B.DeviceID FROM dbo.DeviceInfo as A left join dbo.commmethoddevice as B on A.CommGUID = B.CommGUID where A.DeviceModelCode = 'Temperature' and A.CommGUID = @commGUID";

                    SqlDataAdapter sqlAdapter = new SqlDataAdapter(_sql, conn as SqlConnection);
                    sqlAdapter.SelectCommand.Parameters.AddWithValue("@commGUID", commGUID ?? string.Empty);
                    adapter = sqlAdapter;
                }

                adapter.Fill(ds);

                // Index 0 is the single table that Fill created.
                return ds.Tables[0];
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
        }
    }
}
