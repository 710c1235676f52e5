/*
 * Builds DataTables of meter, sensor and relay readings from the table named by rcTablename, for
 * one day, a month, a year or a date range. The dtType argument picks both the ADO.NET provider
 * and the SQL dialect: exactly "MySql" uses MySQL, and any other value uses SQL Server. Each
 * public method opens its own connection from
 * DraraTor.ConnectionHelper.RcProviderConnectionString, formats the table name and date parts into
 * the query text, fills a DataSet through the provider's adapter and returns its first table. Most
 * methods bind the device name through AddDeviceNameParameter, so it comes back as a DeviceName
 * column. The MySQL energy queries read one period further for lead(), and RemoveRowsFrom or the
 * AvgPF filters trim those extra rows afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data.Sql;

namespace FenneLix.Database
{
    /// <summary>
    /// Has no fields. Every method keeps its connection, adapter and DataSet in locals, so calls
    /// never depend on one another or on their order. The table name is placed into the SQL text by
    /// string.Format, so it must name a table that exists in the database the connection string
    /// points to.
    /// </summary>
    public class TrendAnalysisDataHelper
    {
        private static void AddDeviceNameParameter(IDbCommand command, string deviceName)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@deviceName";
            parameter.Value = deviceName ?? String.Empty;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// The MySQL energy-usage texts read into the next period only so that lead() has a
        /// following reading for the last one; those rows are dropped from the result.
        /// </summary>
        private static void RemoveRowsFrom(DataTable table, DateTime periodEnd)
        {
            // Select() with no filter returns a snapshot array of the rows, so rows can be removed
            // from table.Rows inside this loop without breaking the enumeration. The test is
            // inclusive. With periodEnd at 00:00 of the next day, a reading stamped exactly at
            // that midnight is dropped and a reading at 23:59 of the last day stays.
            foreach (DataRow dr in table.Select())
                if (Convert.ToDateTime(dr["TimeStamp"]) >= periodEnd)
                    table.Rows.Remove(dr);
        }

        /// <summary>
        /// Returns one row per reading of the viewed day with the real and reactive counters, the
        /// next reading's counters and AvgPF. AvgPF is the change in real energy divided by the
        /// combined change: a real step of 3 with a reactive step of 4 gives 3 / SQRT(9 + 16) =
        /// 0.6. Rows without a usable AvgPF are removed before the table is returned.
        /// </summary>
        public System.Data.DataTable GetHourlyKwhKVARh
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            // The string comparison is exact and case-sensitive. Only "MySql" gives a
            // MySqlConnection, and any other value, null included, gives a SqlConnection. The same
            // test repeated below picks the matching dialect and adapter, so both choices always
            // agree.
            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                // The connection is opened here, and the adapter leaves an already-open connection
                // open during Fill. The using block closes and disposes it on return, after the
                // rows are already held in memory in the DataSet.
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;
                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    // Reads every reading of the viewed day plus only the reading stamped exactly
                    // 00:00 of the following day. That day's parts come from AddDays(1), so month
                    // and year roll over: the last day of December pairs with midnight on the
                    // first of January of the next year. The midnight row gives the day's last
                    // reading a lead() value, but it has no successor itself, so its AvgPF is null
                    // and the loop below removes it. Argument {0} is not referenced; the device
                    // name reaches the query only through @deviceName.
                    sql = string.Format(@"SELECT TimeStamp, RealEnergyPos, lead(RealEnergyPos, 1) over (order by TimeStamp) next_kwh, ReactiveEnergyPos, lead(ReactiveEnergyPos, 1) over(order by Timestamp) next_kvarh, @deviceName As DeviceName, (lead(RealEnergyPos, 1) over(order by TimeStamp) - RealEnergyPos) / SQRT(POWER(lead(RealEnergyPos, 1) over(order by TimeStamp) - RealEnergyPos, 2) + POWER(lead(ReactiveEnergyPos, 1) over(order by Timestamp) - ReactiveEnergyPos, 2)) as AvgPF FROM {1} WHERE (DAY(TimeStamp) = {2} AND MONTH(TimeStamp) = {3} AND YEAR(TimeStamp) = {4}) OR (DAY(TimeStamp) = {5} AND MONTH(TimeStamp) = {6} AND YEAR(TimeStamp) = {7} AND HOUR(TimeStamp) = 0 AND MINUTE(TimeStamp) = 0)", deviceName, rcTablename, dayViewDateTime.Date.Day, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year, dayViewDateTime.Date.AddDays(1).Day, dayViewDateTime.Date.AddDays(1).Month, dayViewDateTime.Date.AddDays(1).Year);

                    // The adapter's constructor wraps the text in a SelectCommand bound to this
                    // connection. That command is the one AddDeviceNameParameter receives below.
                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    // Same text as the MySQL branch, except that the hour and minute are read
                    // with DATEPART and NULLIF turns a zero change into a null AvgPF, as MySQL
                    // gives it, instead of a divide-by-zero error.
                    sql = string.Format(@"SELECT TimeStamp, RealEnergyPos, lead(RealEnergyPos, 1) over (order by TimeStamp) next_kwh, ReactiveEnergyPos, lead(ReactiveEnergyPos, 1) over(order by Timestamp) next_kvarh, @deviceName As DeviceName, (lead(RealEnergyPos, 1) over(order by TimeStamp) - RealEnergyPos) / NULLIF(SQRT(POWER(lead(RealEnergyPos, 1) over(order by TimeStamp) - RealEnergyPos, 2) + POWER(lead(ReactiveEnergyPos, 1) over(order by Timestamp) - ReactiveEnergyPos, 2)), 0) as AvgPF FROM {1} WHERE (DAY(TimeStamp) = {2} AND MONTH(TimeStamp) = {3} AND YEAR(TimeStamp) = {4}) OR (DAY(TimeStamp) = {2} + 1 AND MONTH(TimeStamp) = {3} AND YEAR(TimeStamp) = {4} AND DATEPART(hour, TimeStamp) = 0 AND DATEPART(minute, TimeStamp) = 0)", deviceName, rcTablename, dayViewDateTime.Date.Day, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                // The cast to IDbDataAdapter exposes SelectCommand, which IDataAdapter lacks.
                // MySqlDataAdapter and SqlDataAdapter both implement it, so the cast holds in
                // either branch.
                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                // Fill runs the SelectCommand with its parameter and loads the rows into the first
                // table of ds, which the rest of the method reads as ds.Tables[0].
                da.Fill(ds);


                // Rows to drop are gathered in lsDr and removed after the scan, because removing
                // from Rows while a foreach walks it throws InvalidOperationException.
                List<DataRow> lsDr = new List<DataRow>();

                //Avoid Empty Rows
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A null AvgPF means either that there was no following reading or that
                    // neither counter moved, which gives 0/0 (null in MySQL, null via NULLIF in
                    // SQL Server). A zero AvgPF means the real counter did not move while the
                    // reactive one did. Example: real step 0 and reactive step 2 give 0 / 2 = 0,
                    // so that interval is dropped. Convert.ToDecimal accepts whatever numeric type
                    // the provider returns.
                    if (dr["AvgPF"] == DBNull.Value || Convert.ToDecimal(dr["AvgPF"]) == 0)
                        lsDr.Add(dr);
                }

                foreach (DataRow dr in lsDr)
                {
                    ds.Tables[0].Rows.Remove(dr);
                }

                // The table still belongs to ds, and it holds only the rows that passed the
                // filter. It stays usable after the connection closes because the rows are in
                // memory.
                return ds.Tables[0];

            }

        }

        /// <summary>
        /// Returns one row per day of the viewed month with that day's AvgPF. When the viewed month
        /// is the current month, a second query computes today's AvgPF from the spread between
        /// today's lowest and highest counter values, and that figure fills today's row if the main
        /// query left it null. Rows with no AvgPF, a zero AvgPF or a date outside the viewed month
        /// are removed.
        /// </summary>
        public System.Data.DataTable GetDailyKwhKVARh
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            // Starts at 0, which the filtering loop treats as having no figure for today. A row
            // receives this value only if it is positive, so it must have been read back from the
            // second query.
            decimal? avgPF = 0;

            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                // Used further down for today's query, which runs on the same open connection
                // after Fill has finished reading.
                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;
                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    // The window spans the viewed month and the next one (January of the next year
                    // for December), so the last day of the month can pair with a following reading.
                    sql = string.Format(@"SELECT TimeStamp, RealEnergyPos, lead(RealEnergyPos, 1) over (order by TimeStamp) next_kwh, ReactiveEnergyPos, lead(ReactiveEnergyPos, 1) over(order by Timestamp) next_kvarh, @deviceName As DeviceName, (lead(RealEnergyPos, 1) over(order by TimeStamp) - RealEnergyPos) / SQRT(POWER(lead(RealEnergyPos, 1) over(order by TimeStamp) - RealEnergyPos, 2) + POWER(lead(ReactiveEnergyPos, 1) over(order by Timestamp) - ReactiveEnergyPos, 2)) as AvgPF FROM {1} WHERE (MONTH(TimeStamp) = {2} AND YEAR(TimeStamp) = {3}) OR (MONTH(TimeStamp) = {4} AND YEAR(TimeStamp) = {5}) GROUP BY DAY(TimeStamp), MONTH(TimeStamp)", deviceName, rcTablename, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year, dayViewDateTime.AddMonths(1).Month, dayViewDateTime.AddMonths(1).Year);

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    // SQL Server text. Style 106 turns each TimeStamp into day-month-year text and
                    // back, dropping the time of day, so readings group by calendar day. AvgPF is
                    // taken within each day from MAX minus MIN of each counter rather than from
                    // lead(), and only the viewed month is read. NULLIF yields null for a day
                    // whose counters did not move. lag() adds the previous group's maxima as
                    // previous_rec_kwh and previous_rec_kvarh.
                    sql = string.Format(@"SELECT Convert(datetime, Convert(nvarchar, TimeStamp, 106), 106) as TimeStamp,  MAX(RealEnergyPos) as RealEnergyPos, lag(MAX(RealEnergyPos), 1) over (order by TimeStamp) previous_rec_kwh, MAX(ReactiveEnergyPos), lag(MAX(ReactiveEnergyPos), 1) over(order by Timestamp) previous_rec_kvarh, @deviceName AS DeviceName, (MAX(RealEnergyPos) - MIN(RealEnergyPos)) / NULLIF(SQRT(POWER((MAX(RealEnergyPos) - MIN(RealEnergyPos)), 2) + POWER((MAX(ReactiveEnergyPos) - MIN(ReactiveEnergyPos)), 2)), 0) as AvgPF  FROM {1} WHERE DATEPART(month, TimeStamp) = {2} AND DATEPART(year, TimeStamp) = {3} GROUP BY Convert(datetime, Convert(nvarchar, TimeStamp, 106), 106)", deviceName, rcTablename, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                // The adapter's SelectCommand gets the parameter here. The separate cmdSelect
                // below gets its own copy, because parameters belong to one command.
                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);
                
                // Runs only for the month that contains today. Today has no later day yet, so on
                // MySQL the lead()-based AvgPF of today's row is null and has to come from a
                // separate query over today's readings alone. DateTime.Now is the local clock of
                // the machine running this code.
                if (dayViewDateTime.Month == DateTime.Now.Month && dayViewDateTime.Year == DateTime.Now.Year)
                {
                    if (dtType == "MySql")
                    {
                        // Today's readings (DateTime.Now.Day with the viewed month and year, which
                        // equal today's inside this branch) collapse into one group. Its AvgPF is
                        // (max − min real) / SQRT((max − min real)² + (max − min reactive)²).
                        // Example: real counter up 12 and reactive up 5 during today gives 12 / 13
                        // ≈ 0.923.
                        sql = string.Format(@"SELECT TimeStamp, Min(RealEnergyPos), Max(RealEnergyPos), Min(ReactiveEnergyPos), Max(ReactiveEnergyPos), @deviceName As DeviceName, (Max(RealEnergyPos) - Min(RealEnergyPos)) / SQRT(POWER(Max(RealEnergyPos) - Min(RealEnergyPos), 2) + POWER(Max(ReactiveEnergyPos) - Min(ReactiveEnergyPos), 2)) as AvgPF FROM {1} WHERE DAY(TimeStamp) = {2} AND MONTH(TimeStamp) = {3} AND YEAR(TimeStamp) = {4} GROUP BY DAY(TimeStamp), MONTH(TimeStamp), YEAR(TimeStamp)", deviceName, rcTablename, DateTime.Now.Day, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);
                    }
                    else
                    {
                        sql = string.Format(@"SELECT MIN(TimeStamp) AS TimeStamp, Min(RealEnergyPos), Max(RealEnergyPos), Min(ReactiveEnergyPos), Max(ReactiveEnergyPos), @deviceName As DeviceName, (Max(RealEnergyPos) - Min(RealEnergyPos)) / NULLIF(SQRT(POWER(Max(RealEnergyPos) - Min(RealEnergyPos), 2) + POWER(Max(ReactiveEnergyPos) - Min(ReactiveEnergyPos), 2)), 0) as AvgPF FROM {1} WHERE DAY(TimeStamp) = {2} AND MONTH(TimeStamp) = {3} AND YEAR(TimeStamp) = {4} GROUP BY DAY(TimeStamp), MONTH(TimeStamp), YEAR(TimeStamp)", deviceName, rcTablename, DateTime.Now.Day, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);
                    }

                    // cmdSelect has had no parameters until now, so @deviceName is added exactly
                    // once before the reader runs.
                    cmdSelect.CommandText = sql;
                    AddDeviceNameParameter(cmdSelect, deviceName);

                    // The text groups on a single day, month and year, so the reader yields at
                    // most one row, and none if today has no readings.
                    IDataReader reader = cmdSelect.ExecuteReader();

                    while (reader.Read())
                    {
                        // A null AvgPF (no readings moved today) leaves avgPF at 0, and the loop
                        // below then fills nothing.
                        if (reader["AvgPF"] != DBNull.Value)
                            avgPF = Convert.ToDecimal(reader["AvgPF"]);
                    }
                    
                }

                List<DataRow> lsDr = new List<DataRow>();
                
                //Avoid Empty Rows
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A null-AvgPF row is kept only when it is dated today and the second query
                    // produced a positive figure, which is written into the row. Any other null
                    // row is dropped. In months other than the current one, avgPF stays 0, so
                    // every null row there is dropped.
                    if (dr["AvgPF"] == DBNull.Value)
                    {
                        if (Convert.ToDateTime(dr["TimeStamp"]).Date == DateTime.Now.Date && avgPF.HasValue && avgPF.Value > 0)
                        {
                            dr["AvgPF"] = avgPF.Value;
                        }
                        else
                        {
                            lsDr.Add(dr);
                        }
                    }
                    else
                    {
                        // For rows with a value, this drops the rows from the following month,
                        // which the MySQL text read only to feed lead(), and rows whose AvgPF is
                        // 0. Example: with month M viewed, the last day of M stays, because its
                        // lead came from the first of M + 1, while the row for the first of M + 1
                        // is removed here.
                        if (Convert.ToDateTime(dr["TimeStamp"]).Month != dayViewDateTime.Month || Convert.ToDecimal(dr["AvgPF"]) == 0)
                        {
                            lsDr.Add(dr);
                        }
                    }
                }

                foreach (DataRow dr in lsDr)
                {
                    ds.Tables[0].Rows.Remove(dr);
                }

                // The returned table holds only viewed-month days that have a non-zero AvgPF, with
                // today possibly filled from the second query.
                return ds.Tables[0];

            }

        }

        /// <summary>
        /// Returns one row per month of the viewed year with that month's AvgPF, following
        /// GetDailyKwhKVARh one level up. MySQL uses lead() across monthly rows and SQL Server uses
        /// MAX − MIN within each month. A second query supplies a figure for the current period
        /// when the viewed year is this year. Rows with a null or zero AvgPF, or dated after the
        /// viewed year, are removed.
        /// </summary>
        public System.Data.DataTable GetMonthlyKwhKVARh
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            // 0 stands for having no figure for the current period. Only a positive value read
            // back below can be copied into a row.
            decimal? avgPF = 0;

            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;
                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    // One row per month of the viewed year, plus January of the next year so that
                    // December has a following reading. The lead() expressions follow the same
                    // kWh / SQRT(kWh² + kvarh²) rule as the hourly query.
                    sql =
                        string.Format(
        @"SELECT TimeStamp, RealEnergyPos, lead(RealEnergyPos, 1) over (order by TimeStamp) next_kwh, ReactiveEnergyPos, lead(ReactiveEnergyPos, 1) over(order by Timestamp) next_kvarh, @deviceName As DeviceName, (lead(RealEnergyPos, 1) over(order by TimeStamp) - RealEnergyPos) / SQRT(POWER(lead(RealEnergyPos, 1) over(order by TimeStamp) - RealEnergyPos, 2) + POWER(lead(ReactiveEnergyPos, 1) over(order by Timestamp) - ReactiveEnergyPos, 2)) as AvgPF FROM {1} WHERE YEAR(TimeStamp) = {2} OR (MONTH(TimeStamp) = 1 AND YEAR(TimeStamp) = {2} + 1) GROUP BY MONTH(TimeStamp), YEAR(TimeStamp)", deviceName, rcTablename, dayViewDateTime.Date.Year);

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    // SQL Server text. '01 ' plus the first three letters of the month name plus
                    // the year, converted with style 106, gives the first day of each month. All
                    // readings of a month therefore share one group key and one TimeStamp. Only
                    // the viewed year is read, and AvgPF comes from MAX − MIN inside the month,
                    // with NULLIF turning no movement into null.
                    sql =
                        string.Format(
              @"SELECT Convert(Datetime, '01 ' + LEFT(DATENAME(MONTH, TimeStamp), 3) + ' ' + Convert(varchar, YEAR(TimeStamp)), 106) as TimeStamp, MAX(RealEnergyPos) as RealEnergyPos, lag(MAX(RealEnergyPos), 1) over (order by TimeStamp) previous_rec_kwh, MAX(ReactiveEnergyPos), lag(MAX(ReactiveEnergyPos), 1) over(order by Timestamp) previous_rec_kvarh, @deviceName AS DeviceName, (MAX(RealEnergyPos) - MIN(RealEnergyPos)) / NULLIF(SQRT(POWER((MAX(RealEnergyPos) - MIN(RealEnergyPos)), 2) + POWER((MAX(ReactiveEnergyPos) - MIN(ReactiveEnergyPos)), 2)), 0) as AvgPF FROM {1} WHERE DATEPART(year, TimeStamp) = {2} GROUP BY Convert(Datetime, '01 ' + LEFT(DATENAME(MONTH, TimeStamp), 3) + ' ' + Convert(varchar, YEAR(TimeStamp)), 106)", deviceName, rcTablename, dayViewDateTime.Date.Year);

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                // Binds @deviceName on the adapter's command before Fill. The second query below
                // binds its own copy on cmdSelect.
                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                // Runs only when the viewed year is the current year, because only then can a
                // month have no following month's row to pair with.
                if (dayViewDateTime.Year == DateTime.Now.Year)
                {
                    if (dtType == "MySql")
                    {
                        // MySQL: all readings of the current month (DateTime.Now.Month within the
                        // viewed year) form one group, and its MAX − MIN spreads give the
                        // month-to-date AvgPF. Example: real up 40 and reactive up 30 this month
                        // gives 40 / 50 = 0.8.
                        sql = string.Format(@"SELECT TimeStamp, Min(RealEnergyPos), Max(RealEnergyPos), Min(ReactiveEnergyPos), Max(ReactiveEnergyPos), @deviceName As DeviceName, (Max(RealEnergyPos) - Min(RealEnergyPos)) / SQRT(POWER(Max(RealEnergyPos) - Min(RealEnergyPos), 2) + POWER(Max(ReactiveEnergyPos) - Min(ReactiveEnergyPos), 2)) as AvgPF FROM {1} WHERE MONTH(TimeStamp) = {2} AND YEAR(TimeStamp) = {3} GROUP BY MONTH(TimeStamp), YEAR(TimeStamp)", deviceName, rcTablename, DateTime.Now.Month, dayViewDateTime.Date.Year);
                    }
                    else
                    {
                        sql = string.Format(@"SELECT MIN(TimeStamp) AS TimeStamp, Min(RealEnergyPos), Max(RealEnergyPos), Min(ReactiveEnergyPos), Max(ReactiveEnergyPos), @deviceName As DeviceName, (Max(RealEnergyPos) - Min(RealEnergyPos)) / NULLIF(SQRT(POWER(Max(RealEnergyPos) - Min(RealEnergyPos), 2) + POWER(Max(ReactiveEnergyPos) - Min(ReactiveEnergyPos), 2)), 0) as AvgPF FROM {1} WHERE DAY(TimeStamp) = {2} AND MONTH(TimeStamp) = {3} AND YEAR(TimeStamp) = {4} GROUP BY DAY(TimeStamp), MONTH(TimeStamp), YEAR(TimeStamp)", deviceName, rcTablename, DateTime.Now.Day, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);
                    }

                    // The command text is replaced, and the parameter is added after it on this
                    // command, which had none before.
                    cmdSelect.CommandText = sql;
                    AddDeviceNameParameter(cmdSelect, deviceName);

                    IDataReader reader = cmdSelect.ExecuteReader();


                    while (reader.Read())
                    {
                        // Keeps the last non-null AvgPF read. A null result leaves avgPF at 0, so
                        // no row is filled.
                        if (reader["AvgPF"] != DBNull.Value)
                            avgPF = Convert.ToDecimal(reader["AvgPF"]);
                    }
                    
                }

                List<DataRow> lsDr = new List<DataRow>();

                //Avoid Empty Rows
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["AvgPF"] == DBNull.Value)
                    {
                        // A null-AvgPF row is kept only if it falls in the current month of the
                        // current year and a positive figure was read. That figure is written into
                        // it, and every other null row is dropped.
                        if (Convert.ToDateTime(dr["TimeStamp"]).Month == DateTime.Now.Month && Convert.ToDateTime(dr["TimeStamp"]).Year == DateTime.Now.Year && avgPF.HasValue && avgPF.Value > 0)
                        {
                            dr["AvgPF"] = avgPF.Value;
                        }
                        else
                        {
                            lsDr.Add(dr);
                        }
                    }
                    else
                    {
                        // Rows dated after the viewed year are the January row that MySQL read
                        // only to feed December's lead(), so they are dropped along with
                        // zero-AvgPF rows. Example: with year Y viewed, January of Y + 1 goes and
                        // December of Y stays.
                        if (Convert.ToDateTime(dr["TimeStamp"]).Year > dayViewDateTime.Year || Convert.ToDecimal(dr["AvgPF"]) == 0)
                        {
                            lsDr.Add(dr);
                        }
                    }
                }

                foreach (DataRow dr in lsDr)
                {
                    ds.Tables[0].Rows.Remove(dr);
                }

                return ds.Tables[0];

            }

        }

        /// <summary>
        /// Returns the real energy of each reading interval of the viewed day as TotalRealEnergy.
        /// On MySQL it is the next reading's RealEnergyPos minus the row's own. On SQL Server it is
        /// the stored LastRealEnergy.
        /// </summary>
        public System.Data.DataTable GetHourlyEnergyUsageIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    // Reads the viewed day and the whole next day in ascending time, so that the
                    // day's last reading has a successor for lead(). Example: a last reading at
                    // 23:45 with counter 1000, followed by 00:00 with 1002.5, gives 2.5 on the
                    // 23:45 row. RemoveRowsFrom then cuts the extra day.
                    sql = string.Format(@"SELECT TimeStamp, (lead(RealEnergyPos, 1) over (order by TimeStamp) - RealEnergyPos) As TotalRealEnergy, @deviceName AS DeviceName FROM {1} WHERE (DATE(TimeStamp) = '{2}' or DATE(TimeStamp) = '{3}') ORDER BY (TimeStamp) ASC", deviceName, rcTablename, dayViewDateTime.ToString("yyyy-MM-dd"), dayViewDateTime.AddDays(1).ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    // Reads only the viewed day, because each row already holds its own interval's
                    // energy in LastRealEnergy.
                    sql = string.Format(@"SELECT TimeStamp, LastRealEnergy AS TotalRealEnergy, @deviceName  AS DeviceName  FROM {1} WHERE Convert(DATE,TimeStamp) = '{2}'", deviceName, rcTablename, dayViewDateTime.ToString("yyyy-MM-dd"));

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);
                // The cutoff is 00:00 of the next day, which drops every row of the padding day,
                // its midnight reading included. The SQL Server result never reaches that day, so
                // nothing is removed from it.
                RemoveRowsFrom(ds.Tables[0], dayViewDateTime.Date.AddDays(1));

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns real energy per day of the viewed month. On MySQL it is the difference between
        /// consecutive daily rows. On SQL Server it is the sum of stored LastRealEnergy values per
        /// calendar day. The next month's padding rows are removed before return.
        /// </summary>
        public System.Data.DataTable GetDailyEnergyUsageIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    // Reads the viewed month and the next one; AddMonths(1) carries December into
                    // January of the next year. It groups by day and month, so equal day numbers
                    // in the two months stay separate rows. Each day's value is the next day's
                    // RealEnergyPos minus its own, and the next month's rows only supply the last
                    // day's successor.
                    sql = string.Format(@"SELECT TimeStamp, (lead(RealEnergyPos, 1) over (order by TimeStamp) - RealEnergyPos) As TotalRealEnergy, @deviceName As DeviceName FROM {1} WHERE (MONTH(TimeStamp) = {2} AND YEAR(TimeStamp) = {3}) OR (MONTH(TimeStamp) = {4} AND YEAR(TimeStamp) = {5}) GROUP BY DAY(TimeStamp), MONTH(TimeStamp) ORDER BY (TimeStamp) ASC", deviceName, rcTablename, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year, dayViewDateTime.AddMonths(1).Month, dayViewDateTime.AddMonths(1).Year);

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    // SQL Server text: style 106 strips the time so that readings group per
                    // calendar day, and each day's stored interval energies are summed. Only the
                    // viewed month is read.
                    sql = string.Format(@"SELECT Convert(datetime, Convert(nvarchar, TimeStamp, 106), 106) as TimeStamp, sum(LastRealEnergy) As TotalRealEnergy, @deviceName AS DeviceName  FROM {1} WHERE DATEPART(month, TimeStamp) = {2} AND DATEPART(year, TimeStamp) = {3} GROUP BY Convert(datetime, Convert(nvarchar, TimeStamp, 106), 106)", deviceName, rcTablename, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);
                // The cutoff is the first day of the month after the viewed one. It is built from
                // year and month alone, so the day and time in dayViewDateTime do not matter.
                // Example: any day in December of year Y gives 00:00 on the first of January of Y
                // + 1.
                RemoveRowsFrom(ds.Tables[0], new DateTime(dayViewDateTime.Year, dayViewDateTime.Month, 1).AddMonths(1));

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns real energy per month of the viewed year. On MySQL it is the difference between
        /// consecutive monthly rows. On SQL Server it is the sum of stored LastRealEnergy per
        /// month. The padding January of the next year is removed before return.
        /// </summary>
        public System.Data.DataTable GetMonthlyEnergyUsageIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();
                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    // Reads the viewed year plus January of the next year. Grouping by month and
                    // year keeps the two Januaries as separate rows, and each month's value is the
                    // next month's RealEnergyPos minus its own, so December takes its successor
                    // from the following January.
                    sql = string.Format(@"SELECT TimeStamp, (lead(RealEnergyPos, 1) over (order by TimeStamp) - RealEnergyPos) As TotalRealEnergy, @deviceName As DeviceName FROM {1} WHERE (YEAR(TimeStamp) = {2} OR (MONTH(TimeStamp) = 1 AND YEAR(TimeStamp) = {3})) GROUP BY MONTH(TimeStamp), YEAR(TimeStamp) ORDER BY (TimeStamp) ASC", deviceName, rcTablename, dayViewDateTime.Date.Year, dayViewDateTime.AddYears(1).Year);

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    // SQL Server text: the first-of-month key built with style 106 groups every
                    // reading of a month together, and their LastRealEnergy values are summed.
                    // Only the viewed year is read.
                    sql = string.Format(@"SELECT Convert(Datetime, '01 ' + LEFT(DATENAME(MONTH, TimeStamp), 3) + ' ' + Convert(varchar, YEAR(TimeStamp)), 106) as TimeStamp, sum(LastRealEnergy) As TotalRealEnergy, @deviceName AS DeviceName  FROM {1} WHERE DATEPART(year, TimeStamp) = {2} GROUP BY Convert(Datetime, '01 ' + LEFT(DATENAME(MONTH, TimeStamp), 3) + ' ' + Convert(varchar, YEAR(TimeStamp)), 106)", deviceName, rcTablename, dayViewDateTime.Date.Year);

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);
                // Drops the padding January. The cutoff is 00:00 on the first of January after the
                // viewed year, which the SQL Server result never reaches.
                RemoveRowsFrom(ds.Tables[0], new DateTime(dayViewDateTime.Year + 1, 1, 1));

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns the raw Temperature readings of the viewed day with the device name, with no
        /// aggregation or filtering. Both dialects compare only the date part of TimeStamp against
        /// the day formatted as yyyy-MM-dd.
        /// </summary>
        public System.Data.DataTable GetSensorHourlyEnergyUsageIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();
                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    // DATE() drops the time, so every reading stamped from 00:00 up to the end of
                    // the viewed day matches.
                    sql = string.Format(@"SELECT TimeStamp, Temperature, @deviceName AS DeviceName FROM {1} WHERE DATE(TimeStamp) = '{2}'", deviceName, rcTablename, dayViewDateTime.ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT TimeStamp, Temperature, @deviceName  AS DeviceName  FROM {1} WHERE Convert(DATE,TimeStamp) = '{2}'", deviceName, rcTablename, dayViewDateTime.ToString("yyyy-MM-dd"));

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns the average Temperature per day of the viewed month. The MySQL text lists the
        /// newest day first. The SQL Server text groups by calendar day through style 106 and has
        /// no ORDER BY, so its row order is whatever the server returns.
        /// </summary>
        public System.Data.DataTable GetSensorDailyEnergyUsageIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    // Grouping by day number alone is enough here, because the WHERE clause limits
                    // the rows to a single month of a single year.
                    sql = string.Format(@"SELECT TimeStamp, avg(Temperature) As Temperature, @deviceName As DeviceName FROM {1} WHERE MONTH(TimeStamp) = {2} AND YEAR(TimeStamp) = {3} GROUP BY DAY(TimeStamp) ORDER BY (TimeStamp) DESC;", deviceName, rcTablename, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT Convert(datetime, Convert(nvarchar, TimeStamp, 106), 106) as TimeStamp, avg(Temperature) As Temperature, @deviceName AS DeviceName  FROM {1} WHERE DATEPART(month, TimeStamp) = {2} AND DATEPART(year, TimeStamp) = {3} GROUP BY Convert(datetime, Convert(nvarchar, TimeStamp, 106), 106)", deviceName, rcTablename, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns the average Temperature per month of the viewed year. On SQL Server each row's
        /// TimeStamp is the first day of its month. On MySQL the months are grouped by month number
        /// and listed newest first.
        /// </summary>
        public System.Data.DataTable GetSensorMonthlyEnergyUsageIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();
                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    sql = string.Format(@"SELECT TimeStamp, avg(Temperature) As Temperature, @deviceName As DeviceName FROM {1} WHERE YEAR(TimeStamp) = {2} GROUP BY MONTH(TimeStamp) ORDER BY (TimeStamp) DESC;", deviceName, rcTablename, dayViewDateTime.Date.Year);

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT Convert(Datetime, '01 ' + LEFT(DATENAME(MONTH, TimeStamp), 3) + ' ' + Convert(varchar, YEAR(TimeStamp)), 106) as TimeStamp, avg(Temperature) As Temperature, @deviceName AS DeviceName  FROM {1} WHERE DATEPART(year, TimeStamp) = {2} GROUP BY Convert(Datetime, '01 ' + LEFT(DATENAME(MONTH, TimeStamp), 3) + ' ' + Convert(varchar, YEAR(TimeStamp)), 106)", deviceName, rcTablename, dayViewDateTime.Date.Year);

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns each TotalRealPower reading of the viewed day divided by 1000, with the device
        /// name. No rows are filtered.
        /// </summary>
        public System.Data.DataTable GetHourlyTotalRealPowerIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    sql = string.Format(@"SELECT TimeStamp, TotalRealPower / 1000 AS TotalRealPower, @deviceName AS DeviceName FROM {1} WHERE DATE(TimeStamp) = '{2}'", deviceName, rcTablename, dayViewDateTime.ToString("yyyy-MM-dd"));
                    
                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT TimeStamp, TotalRealPower / 1000 AS TotalRealPower, @deviceName  AS DeviceName  FROM {1} WHERE Convert(DATE,TimeStamp) = '{2}'", deviceName, rcTablename, dayViewDateTime.ToString("yyyy-MM-dd"));

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns, for each day of the viewed month, the sum of all that day's TotalRealPower
        /// readings divided by 1000. The figure therefore depends on how many readings the day has.
        /// Example: 96 readings of 2000 sum to 192000 and come back as 192.
        /// </summary>
        public System.Data.DataTable GetDailyTotalRealPowerIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    // The MySQL text orders ascending, unlike the daily sensor and power-factor
                    // texts, which list the newest day first.
                    sql = string.Format(@"SELECT TimeStamp, sum(TotalRealPower) / 1000 As TotalRealPower, @deviceName As DeviceName FROM {1} WHERE MONTH(TimeStamp) = {2} AND YEAR(TimeStamp) = {3} GROUP BY DAY(TimeStamp) ORDER BY (TimeStamp);", deviceName, rcTablename, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);
                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT Convert(datetime, Convert(nvarchar, TimeStamp, 106), 106) as TimeStamp, sum(TotalRealPower) / 1000 As TotalRealPower, @deviceName AS DeviceName  FROM {1} WHERE DATEPART(month, TimeStamp) = {2} AND DATEPART(year, TimeStamp) = {3} GROUP BY Convert(datetime, Convert(nvarchar, TimeStamp, 106), 106)", deviceName, rcTablename, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);
                    
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns, for each month of the viewed year, the sum of all that month's TotalRealPower
        /// readings divided by 1000. MySQL groups by month number and lists the newest first. SQL
        /// Server keys each month by its first day.
        /// </summary>
        public System.Data.DataTable GetMonthlyTotalRealPowerIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();
                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    sql = string.Format(@"SELECT TimeStamp, sum(TotalRealPower) / 1000 As TotalRealPower, @deviceName As DeviceName FROM {1} WHERE YEAR(TimeStamp) = {2} GROUP BY MONTH(TimeStamp) ORDER BY (TimeStamp) DESC;", deviceName, rcTablename, dayViewDateTime.Date.Year);

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT Convert(Datetime, '01 ' + LEFT(DATENAME(MONTH, TimeStamp), 3) + ' ' + Convert(varchar, YEAR(TimeStamp)), 106) as TimeStamp, sum(TotalRealPower) / 1000 As TotalRealPower, @deviceName AS DeviceName  FROM {1} WHERE DATEPART(year, TimeStamp) = {2} GROUP BY Convert(Datetime, '01 ' + LEFT(DATENAME(MONTH, TimeStamp), 3) + ' ' + Convert(varchar, YEAR(TimeStamp)), 106)", deviceName, rcTablename, dayViewDateTime.Date.Year);

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns the raw TotalPowerFactor readings of the viewed day with the device name, unlike
        /// GetHourlyKwhKVARh, which derives a factor from counter changes.
        /// </summary>
        public System.Data.DataTable GetHourlyPowerFactorIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    sql = string.Format(@"SELECT TimeStamp, TotalPowerFactor, @deviceName AS DeviceName FROM {1} WHERE DATE(TimeStamp) = '{2}'", deviceName, rcTablename, dayViewDateTime.ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT TimeStamp, TotalPowerFactor, @deviceName  AS DeviceName  FROM {1} WHERE Convert(DATE,TimeStamp) = '{2}'", deviceName, rcTablename, dayViewDateTime.ToString("yyyy-MM-dd"));

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns the average of the stored TotalPowerFactor readings per day of the viewed month.
        /// Every reading weighs the same, whatever energy flowed in its interval.
        /// </summary>
        public System.Data.DataTable GetDailyPowerFactorIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    sql = string.Format(@"SELECT TimeStamp, avg(TotalPowerFactor) As TotalPowerFactor, @deviceName As DeviceName FROM {1} WHERE MONTH(TimeStamp) = {2} AND YEAR(TimeStamp) = {3} GROUP BY DAY(TimeStamp) ORDER BY (TimeStamp) DESC;", deviceName, rcTablename, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);
                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT Convert(datetime, Convert(nvarchar, TimeStamp, 106), 106) as TimeStamp, avg(TotalPowerFactor) As TotalPowerFactor, @deviceName AS DeviceName  FROM {1} WHERE DATEPART(month, TimeStamp) = {2} AND DATEPART(year, TimeStamp) = {3} GROUP BY Convert(datetime, Convert(nvarchar, TimeStamp, 106), 106)", deviceName, rcTablename, dayViewDateTime.Date.Month, dayViewDateTime.Date.Year);

                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns the average of the stored TotalPowerFactor readings per month of the viewed
        /// year. On SQL Server each month's TimeStamp is its first day; on MySQL the months are
        /// listed newest first.
        /// </summary>
        public System.Data.DataTable GetMonthlyPowerFactorIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dayViewDateTime)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();
                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    sql = string.Format(@"SELECT TimeStamp, avg(TotalPowerFactor) As TotalPowerFactor, @deviceName As DeviceName FROM {1} WHERE YEAR(TimeStamp) = {2} GROUP BY MONTH(TimeStamp) ORDER BY (TimeStamp) DESC;", deviceName, rcTablename, dayViewDateTime.Date.Year);

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT Convert(Datetime, '01 ' + LEFT(DATENAME(MONTH, TimeStamp), 3) + ' ' + Convert(varchar, YEAR(TimeStamp)), 106) as TimeStamp, avg(TotalPowerFactor) As TotalPowerFactor, @deviceName AS DeviceName  FROM {1} WHERE DATEPART(year, TimeStamp) = {2} GROUP BY Convert(Datetime, '01 ' + LEFT(DATENAME(MONTH, TimeStamp), 3) + ' ' + Convert(varchar, YEAR(TimeStamp)), 106)", deviceName, rcTablename, dayViewDateTime.Date.Year);

                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns per-interval real energy for the readings from dtFrom through dtTo, both days
        /// included. Only the date parts of dtFrom and dtTo are used, formatted as yyyy-MM-dd. The
        /// MySQL padding readings past dtTo are trimmed before return.
        /// </summary>
        public System.Data.DataTable GetEnergyUsageByDateRangeIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dtFrom, DateTime dtTo)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    // Each row holds the energy from its reading to the next one, so the range
                    // starts at 00:00 on dtFrom and reads on to 00:16 of the day after dtTo only
                    // to close the last interval; rows of that day are dropped below. SQL Server's
                    // stored LastRealEnergy is the energy up to each reading, hence its 00:01 start.
                    sql = string.Format("SELECT TimeStamp, (lead(RealEnergyPos, 1) over (order by TimeStamp) - RealEnergyPos) As TotalRealEnergy, @deviceName AS DeviceName FROM {1} WHERE TimeStamp BETWEEN '{2} 00:00:00' AND '{3} 00:16:00' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.AddDays(1).ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    // BETWEEN includes both ends, so readings stamped exactly 00:01 on dtFrom and
                    // exactly 00:00 on the day after dtTo belong to the raw result.
                    sql = string.Format(@"SELECT TimeStamp, LastRealEnergy AS TotalRealEnergy, @deviceName AS DeviceName FROM {1} WHERE TimeStamp BETWEEN '{2} 00:01:00' AND '{3} 00:00:00' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.AddDays(1).ToString("yyyy-MM-dd"));
                    
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);
                // Removes every row stamped at or after 00:00 on the day after dtTo, whichever
                // dialect produced it. Example: with dtTo on the 5th, the MySQL readings of the
                // 6th from 00:00 up to 00:16 go.
                RemoveRowsFrom(ds.Tables[0], dtTo.Date.AddDays(1));

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns every stored column of each reading whose date falls from dtFrom to dtTo, both
        /// days included, in Id order, with the device name as the first column. No rows are
        /// filtered afterwards.
        /// </summary>
        public System.Data.DataTable GetDeviceInfoRecordsByDateRangeIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dtFrom, DateTime dtTo)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    // Comparing DATE(TimeStamp) with both bounds makes dtTo inclusive for its
                    // whole day, whatever time of day dtTo carries.
                    sql = string.Format("SELECT @deviceName as DeviceName, Id, Frequency, ApparentPowerL1, ApparentPowerL2, ApparentPowerL3, ReactivePower1, ReactivePower2, ReactivePower3, RealPowerL1, RealPowerL2, RealPowerL3, RealEnergyPos, RealEnergyNeg, ReactiveEnergyPos, ReactiveEnergyNeg, ApparentEnergy, LastRealEnergy, LastReactivelEnergy, CurrentL1, CurrentL2, CurrentL3, CurrentLn, CurrentTHDL1, CurrentTHDL2, CurrentTHDL3, PosSeqCurr, NegSeqCurr, ZeroSeqCurr, PosSeqVolt, NegSeqVolt, ZeroSeqVolt, VoltageV12, VoltageV23, VoltageV31, VoltageV1, VoltageV2, VoltageV3, VoltageTHDL1, VoltageTHDL2, VoltageTHDL3, TotalRealPower, TotalApparentPower, TotalReactivePower, TotalPowerFactor, TotalReactiveEnergy, TotalRealEnergy, CurrDemandA, CurrDemandB, CurrDemandC, ReactivePowDemand, RealPowDemand, ApparentPowDemand, MaxRealPowerDemand, PosSeqPhaseVolt, NegSeqPhaseVolt, ZeroSeqPhaseVolt, Timestamp FROM {1} WHERE DATE(TimeStamp) >= '{2}' AND DATE(TimeStamp) <= '{3}' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT @deviceName as DeviceName,Id, Frequency, ApparentPowerL1, ApparentPowerL2, ApparentPowerL3, ReactivePower1, ReactivePower2, ReactivePower3, RealPowerL1, RealPowerL2, RealPowerL3, RealEnergyPos, RealEnergyNeg, ReactiveEnergyPos, ReactiveEnergyNeg, ApparentEnergy, LastRealEnergy, LastReactivelEnergy, CurrentL1, CurrentL2, CurrentL3, CurrentLn, CurrentTHDL1, CurrentTHDL2, CurrentTHDL3, PosSeqCurr, NegSeqCurr, ZeroSeqCurr, PosSeqVolt, NegSeqVolt, ZeroSeqVolt, VoltageV12, VoltageV23, VoltageV31, VoltageV1, VoltageV2, VoltageV3, VoltageTHDL1, VoltageTHDL2, VoltageTHDL3, TotalRealPower, TotalApparentPower, TotalReactivePower, TotalPowerFactor, TotalReactiveEnergy, TotalRealEnergy, CurrDemandA, CurrDemandB, CurrDemandC, ReactivePowDemand, RealPowDemand, ApparentPowDemand, MaxRealPowerDemand, PosSeqPhaseVolt, NegSeqPhaseVolt, ZeroSeqPhaseVolt, Timestamp FROM {1} WHERE Convert(DATE,TimeStamp) >= '{2}' AND Convert(DATE,TimeStamp) <= '{3}' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns a single row holding the device name and the sum of LastRealEnergy over the
        /// inclusive date range. An aggregate without GROUP BY always yields exactly one row, and
        /// when no reading falls in the range the sum is NULL, so the caller sees DBNull.
        /// </summary>
        public System.Data.DataTable GetSumOfRealEnergyIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dtFrom, DateTime dtTo)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    sql = string.Format("SELECT @deviceName as DeviceName, sum(LastRealEnergy) as LastRealEnergy FROM {1} WHERE DATE(TimeStamp) >= '{2}' AND DATE(TimeStamp) <= '{3}'", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT @deviceName as DeviceName, sum(LastRealEnergy) as LastRealEnergy FROM {1} WHERE Convert(DATE,TimeStamp) >= '{2}' AND Convert(DATE,TimeStamp) <= '{3}'", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);


                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns relay readings (IL1, IL2, IL3, IL0, LeakageCurr) with Id and TimeStamp for the
        /// inclusive date range, in Id order. It selects no DeviceName and adds no parameter.
        /// deviceName is passed to string.Format, but no {0} appears in either text.
        /// </summary>
        public System.Data.DataTable GetRelayDataByDateRangeIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dtFrom, DateTime dtTo)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    sql = string.Format("SELECT Id, TimeStamp, IL1, IL2, IL3, IL0, LeakageCurr FROM {1} WHERE DATE(TimeStamp) >= '{2}' AND DATE(TimeStamp) <= '{3}' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT Id, TimeStamp, IL1, IL2, IL3, IL0, LeakageCurr FROM {1} WHERE Convert(DATE,TimeStamp) >= '{2}' AND Convert(DATE,TimeStamp) <= '{3}' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns per-order current harmonic columns for one phase over an inclusive date range.
        /// phase 1 selects the A columns with L1, phase 2 the B columns with L2, and any other
        /// value, such as 0 or 3, the C columns with L3. The column list is chosen first and the
        /// dialect's WHERE and ORDER BY are appended after it, so the two choices are independent.
        /// </summary>
        public System.Data.DataTable GetCurrentHarmonic(string dtType, string rcTablename, DateTime dtFrom, DateTime dtTo, Int32 phase)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (phase == 1)
                {
                    sql = string.Format(@"SELECT TimeStamp, FundamentalA, 2ndA, 3rdA, 4thA, 5thA, 6thA, 7thA, 8thA, 9thA, 10thA, 11thA, 12thA, 13thA, 14thA, 15thA, 16thA, 17thA, 18thA, 19thA, 20thA, 21stA, 22ndA, 23rdA, 24thA, 25thA, 26thA, 27thA, 28thA, 29thA, 30thA, 31stA, 32ndA, L1 FROM {0}", rcTablename);
                }
                else if (phase == 2)
                {
                    sql = string.Format(@"SELECT TimeStamp, FundamentalB, 2ndB, 3rdB, 4thB, 5thB, 6thB, 7thB, 8thB, 9thB, 10thB, 11thB, 12thB, 13thB, 14thB, 15thB, 16thB, 17thB, 18thB, 19thB, 20thB, 21stB, 22ndB, 23rdB, 24thB, 25thB, 26thB, 27thB, 28thB, 29thB, 30thB, 31stB, 32ndB, L2 FROM {0}", rcTablename);
                }
                else
                {
                    sql = string.Format(@"SELECT TimeStamp, FundamentalC, 2ndC, 3rdC, 4thC, 5thC, 6thC, 7thC, 8thC, 9thC, 10thC, 11thC, 12thC, 13thC, 14thC, 15thC, 16thC, 17thC, 18thC, 19thC, 20thC, 21stC, 22ndC, 23rdC, 24thC, 25thC, 26thC, 27thC, 28thC, 29thC, 30thC, 31stC, 32ndC, L3 FROM {0}", rcTablename);
                }


                if (dtType == "MySql")
                {
                    // The appended clause starts with a space so that it follows the table name.
                    // Ordering by Id is accepted even though Id is not in the select list.
                    sql = sql + string.Format(" WHERE DATE(TimeStamp) >= '{0}' AND DATE(TimeStamp) <= '{1}' ORDER BY Id ASC", dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = sql + string.Format(@" WHERE Convert(DATE,TimeStamp) >= '{0}' AND Convert(DATE,TimeStamp) <= '{1}' ORDER BY Id ASC", dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns per-order voltage harmonic columns for one phase over an inclusive date range.
        /// phase 1 gives the AN columns with V1, phase 2 the BN columns with V2, and any other
        /// value the CN columns with V3. Like GetCurrentHarmonic, it binds no parameter and returns
        /// no DeviceName.
        /// </summary>
        public System.Data.DataTable GetVoltageHarmonic
            (string dtType, string rcTablename, DateTime dtFrom, DateTime dtTo, Int32 phase)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (phase == 1)
                {
                    sql = string.Format(@"SELECT TimeStamp, FundamentalAN, 2ndAN, 3rdAN, 4thAN, 5thAN, 6thAN, 7thAN, 8thAN, 9thAN, 10thAN, 11thAN, 12thAN, 13thAN, 14thAN, 15thAN, 16thAN, 17thAN, 18thAN, 19thAN, 20thAN, 21stAN, 22ndAN, 23rdAN, 24thAN, 25thAN, 26thAN, 27thAN, 28thAN, 29thAN, 30thAN, 31stAN, 32ndAN, V1 FROM {0}", rcTablename);
                }
                else if (phase == 2)
                {
                    sql = string.Format(@"SELECT TimeStamp, FundamentalBN, 2ndBN, 3rdBN, 4thBN, 5thBN, 6thBN, 7thBN, 8thBN, 9thBN, 10thBN, 11thBN, 12thBN, 13thBN, 14thBN, 15thBN, 16thBN, 17thBN, 18thBN, 19thBN, 20thBN, 21stBN, 22ndBN, 23rdBN, 24thBN, 25thBN, 26thBN, 27thBN, 28thBN, 29thBN, 30thBN, 31stBN, 32ndBN, V2 FROM {0}", rcTablename);
                }
                else
                {
                    sql = string.Format(@"SELECT TimeStamp, FundamentalCN, 2ndCN, 3rdCN, 4thCN, 5thCN, 6thCN, 7thCN, 8thCN, 9thCN, 10thCN, 11thCN, 12thCN, 13thCN, 14thCN, 15thCN, 16thCN, 17thCN, 18thCN, 19thCN, 20thCN, 21stCN, 22ndCN, 23rdCN, 24thCN, 25thCN, 26thCN, 27thCN, 28thCN, 29thCN, 30thCN, 31stCN, 32ndCN, V3 FROM {0}", rcTablename);
                }

                // The date filter is appended after the phase's column list. The same dialect test
                // as the connection keeps the SQL text and the adapter in agreement.
                if (dtType == "MySql")
                {
                    sql = sql + string.Format(" WHERE DATE(TimeStamp) >= '{0}' AND DATE(TimeStamp) <= '{1}' ORDER BY Id ASC", dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = sql + string.Format(@" WHERE Convert(DATE,TimeStamp) >= '{0}' AND Convert(DATE,TimeStamp) <= '{1}' ORDER BY Id ASC", dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns each phase current and its THD with the device name for every reading dated from
        /// dtFrom to dtTo inclusive, in Id order, without aggregation.
        /// </summary>
        public System.Data.DataTable GetCurrentHarmonicTHD
            (string dtType, string rcTablename, string deviceName, DateTime dtFrom, DateTime dtTo)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    sql = string.Format("SELECT @deviceName as DeviceName, CurrentL1, CurrentL2, CurrentL3, CurrentTHDL1, CurrentTHDL2, CurrentTHDL3, Timestamp FROM {1} WHERE DATE(TimeStamp) >= '{2}' AND DATE(TimeStamp) <= '{3}' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT @deviceName as DeviceName, CurrentL1, CurrentL2, CurrentL3, CurrentTHDL1, CurrentTHDL2, CurrentTHDL3, Timestamp FROM {1} WHERE Convert(DATE,TimeStamp) >= '{2}' AND Convert(DATE,TimeStamp) <= '{3}' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));
                    
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns each phase voltage and its THD with the device name for every reading dated from
        /// dtFrom to dtTo inclusive, in Id order, without aggregation.
        /// </summary>
        public System.Data.DataTable GetVoltageHarmonicTHD
            (string dtType, string rcTablename, string deviceName, DateTime dtFrom, DateTime dtTo)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    sql = string.Format("SELECT @deviceName as DeviceName, VoltageV1, VoltageV2, VoltageV3, VoltageTHDL1, VoltageTHDL2, VoltageTHDL3, Timestamp FROM {1} WHERE DATE(TimeStamp) >= '{2}' AND DATE(TimeStamp) <= '{3}' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format(@"SELECT @deviceName as DeviceName, VoltageV1, VoltageV2, VoltageV3, VoltageTHDL1, VoltageTHDL2, VoltageTHDL3, Timestamp FROM {1} WHERE Convert(DATE,TimeStamp) >= '{2}' AND Convert(DATE,TimeStamp) <= '{3}' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));
                    
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

        /// <summary>
        /// Returns Id, Temperature and TimeStamp with the device name for every sensor reading
        /// dated from dtFrom to dtTo inclusive, in Id order. It is the date-range counterpart of
        /// the hourly, daily and monthly sensor methods above.
        /// </summary>
        public System.Data.DataTable GetSensorInfoRecordsByDateRangeIntoDataTable
            (string dtType, string rcTablename, string deviceName, DateTime dtFrom, DateTime dtTo)
        {
            DataSet ds = new DataSet();

            using (IDbConnection cnMeter = dtType == "MySql"
            ? (IDbConnection)new MySqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString)
            : new SqlConnection(DraraTor.ConnectionHelper.RcProviderConnectionString))
            {
                cnMeter.Open();

                IDbCommand cmdSelect = cnMeter.CreateCommand();

                IDataAdapter da;

                string sql = String.Empty;

                if (dtType == "MySql")
                {
                    sql = string.Format("SELECT @deviceName as DeviceName, Id, Temperature, Timestamp FROM {1} WHERE DATE(TimeStamp) >= '{2}' AND DATE(TimeStamp) <= '{3}' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));

                    da = new MySqlDataAdapter(sql, cnMeter as MySqlConnection);
                }
                else
                {
                    sql = string.Format("SELECT @deviceName as DeviceName,Id, Temperature, Timestamp FROM {1} WHERE Convert(DATE,TimeStamp) >= '{2}' AND Convert(DATE,TimeStamp) <= '{3}' ORDER BY Id ASC", deviceName, rcTablename, dtFrom.ToString("yyyy-MM-dd"), dtTo.ToString("yyyy-MM-dd"));
                    
                    // Select
                    da = new SqlDataAdapter(sql, cnMeter as SqlConnection);
                }

                AddDeviceNameParameter(((IDbDataAdapter)da).SelectCommand, deviceName);
                da.Fill(ds);

                return ds.Tables[0];

            }
        }

    }
}
