/*
 * Checks the trend, harmonic and sensor queries of TrendAnalysisDataHelper and
 * SensorTempDataHelper against small readings tables with known values. ReadingsTables is an xUnit
 * class fixture built once for TrendDataTests. It recreates five tables from the program's DDL
 * strings and seeds readings around the turn of the year, plus alert, device and comm-method rows.
 * It also points the "-rc" connection string in the test's .config at the test database, and
 * Dispose writes the old string back. Each test asks for a period or range and compares a
 * time-ordered, rounded column with values worked out from the seeded rows.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using FenneLix.Common;
using FenneLix.Database;
using MySql.Data.MySqlClient;
using Xunit;

namespace FenneLix.Tests
{
    /// <summary>
    /// Readings tables made from the program's own MySQL DDL and filled as the meter service would, with the
    /// "-rc" connection string pointed at the test database for the class's tests.
    /// </summary>
    public sealed class ReadingsTables : IDisposable
    {
        /// <summary>
        /// The "-rc" connection string as it was before the fixture changed it, kept so Dispose can
        /// restore it.
        /// </summary>
        private readonly string mOldRc;

        public ReadingsTables()
        {
            // Dropping first means each run starts from only the rows seeded below.
            Exec("DROP TABLE IF EXISTS t_meter, t_sensor, t_relay, t_charm, t_vharm");
            // Each DDL string receives the table name through its format placeholder.
            Exec(string.Format(CommonConstant.RC_METER_TABLE_SETUP_MYSQL, "t_meter"));
            Exec(string.Format(CommonConstant.RC_SENSOR_TABLE_SETUP_MYSQL, "t_sensor"));
            Exec(string.Format(CommonConstant.RC_RELAY_TABLE_SETUP_MYSQL, "t_relay"));
            Exec(string.Format(CommonConstant.RC_METER_CURRENT_HARMONIC_MYSQL, "t_charm"));
            Exec(string.Format(CommonConstant.RC_METER_VOLTAGE_HARMONIC_MYSQL, "t_vharm"));
            // time, RealEnergyPos, ReactiveEnergyPos, LastRealEnergy, TotalRealPower, TotalPowerFactor
            foreach (object[] r in new[] {
                new object[] { "2025-11-30 12:00", 1000, 500, 10, 1000, 0.95 },
                new object[] { "2025-12-30 00:00", 1100, 550, 100, 2000, 0.92 },
                new object[] { "2025-12-31 00:00", 1200, 600, 100, 4000, 0.9 },
                new object[] { "2025-12-31 12:00", 1230, 640, 30, 6000, 0.8 },
                new object[] { "2026-01-01 00:00", 1300, 640, 70, 5000, 0.99 },
                new object[] { "2026-01-01 12:00", 1400, 700, 100, 5000, 0.98 } })
                Exec("INSERT INTO t_meter (Timestamp, RealEnergyPos, ReactiveEnergyPos, LastRealEnergy, TotalRealPower, TotalPowerFactor, CurrentL1, CurrentTHDL1, VoltageV1, VoltageTHDL1) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 10.5, 3.1, 230.1, 1.2)", r);
            // Two sensor readings fall on 31 Dec 2025 and one on 1 Jan 2026, so a view of 31 Dec
            // sees only 20.5 and 25.
            foreach (object[] r in new[] { new object[] { "2025-12-31 00:00", 20.5 }, new object[] { "2025-12-31 12:00", 25.0 }, new object[] { "2026-01-01 00:00", 18 } })
                Exec("INSERT INTO t_sensor (TimeStamp, Temperature) VALUES (@p0, @p1)", r);
            // One relay row lies inside the tested range and one on 2 Jan 2026, just past it.
            Exec("INSERT INTO t_relay (TimeStamp, IL1, IL2, IL3, IL0, LeakageCurr) VALUES ('2025-12-31 08:00', 1.5, 1.6, 1.7, 0.1, 0.02), ('2026-01-02 08:00', 1, 1, 1, 0, 0)");
            // Only phase A and phase C columns get values; the harmonic tests read 3rdA for phase
            // 1 and 15thC for phase 3.
            Exec("INSERT INTO t_charm (TimeStamp, FundamentalA, 3rdA, FundamentalC, 15thC, L1, L3) VALUES ('2025-12-31 08:00', 100, 12, 98, 4, 10.5, 9.8)");
            Exec("INSERT INTO t_vharm (TimeStamp, FundamentalBN, 5thBN, FundamentalCN, 15thCN, V2, V3) VALUES ('2025-12-31 08:00', 100, 3, 99, 2, 230.4, 229.9)");
            // These site tables keep rows between runs, so REPLACE overwrites the same keys where
            // INSERT would hit duplicates. Setting t-set-1 (greater than 60) is linked to
            // t-sensor-1, whose comm t-comm-1 is tied to t-relay-1.
            Exec("REPLACE INTO paramalertsetting (ParamSettingGUID, DeviceModelCode, ParameterValueMember, CheckType, Value1) VALUES ('t-set-1', 'Temperature', 'Temperature', '>', 60)");
            Exec("REPLACE INTO paramalertdevices (ParamSettingGUID, DeviceID) VALUES ('t-set-1', 't-sensor-1')");
            Exec("REPLACE INTO deviceinfo (DeviceID, DeviceName, DeviceModelCode, CommGUID) VALUES ('t-sensor-1', 'Room sensor', 'Temperature', 't-comm-1')");
            Exec("REPLACE INTO commmethoddevice (GUID, CommGUID, DeviceID) VALUES ('t-cmd-1', 't-comm-1', 't-relay-1')");

            // Read before SetRc, so the value saved is the original one.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The indexer returns null for a missing "<DbType>-rc" entry, and reading
            // ConnectionString from it then throws.
            mOldRc = config.ConnectionStrings.ConnectionStrings[AppConfig.DbType + "-rc"].ConnectionString;
            SetRc(TestDb.ConnectionString);
        }

        /// <summary>
        /// Saves the string into the exe's .config on disk. ReloadConfig then drops
        /// ConfigurationManager's cached copy so later readers see the new value.
        /// </summary>
        private static void SetRc(string connectionString)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.ConnectionStrings.ConnectionStrings[AppConfig.DbType + "-rc"].ConnectionString = connectionString;
            config.Save();
            TestDb.ReloadConfig();
        }

        private static void Exec(string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(TestDb.ConnectionString))
            {
                conn.Open();
                var cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs once after the last test of the class, leaving the .config's "-rc" entry as it was
        /// found.
        /// </summary>
        public void Dispose()
        {
            SetRc(mOldRc);
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit share one ReadingsTables across these tests and dispose it at the
    /// end.
    /// </summary>
    public class TrendDataTests : IClassFixture<ReadingsTables>
    {
        private readonly TrendAnalysisDataHelper mTrend = new TrendAnalysisDataHelper();
        /// <summary>
        /// The day viewed. The monthly views take their month from it.
        /// </summary>
        private static readonly DateTime Dec31 = new DateTime(2025, 12, 31);

        /// <summary>
        /// DataTable.Select with an empty filter and a TimeStamp sort puts rows in time order,
        /// whatever order the query returned them in. Rounding to three decimals lets computed
        /// ratios such as 0.8944 match 0.894.
        /// </summary>
        private static decimal[] Column(DataTable table, string name, int decimals = 3)
        {
            return table.Select("", "TimeStamp").Select(r => Math.Round(Convert.ToDecimal(r[name]), decimals)).ToArray();
        }

        [Fact]
        public void HourlyDailyMonthlyViewsGiveTheViewedPeriod()
        {
            // Power factor of each interval from the energy steps; the last interval of the day, month and
            // year pairs with the next day's / month's / year's first reading.
            Assert.Equal(new[] { 0.6m, 1m }, Column(mTrend.GetHourlyKwhKVARh("MySql", "t_meter", "M1", Dec31), "AvgPF"));
            // Daily: 30 Dec to 31 Dec is 100 and 50, giving 100/√12500 ≈ 0.894. 31 Dec to 1 Jan is
            // 100 and 40, giving 100/√11600 ≈ 0.928.
            Assert.Equal(new[] { 0.894m, 0.928m }, Column(mTrend.GetDailyKwhKVARh("MySql", "t_meter", "M1", Dec31), "AvgPF"));
            // Monthly: November's reading to December's first is 100 and 50 (0.894). December's
            // first to January's first is 200 and 90, giving 200/√48100 ≈ 0.912.
            Assert.Equal(new[] { 0.894m, 0.912m }, Column(mTrend.GetMonthlyKwhKVARh("MySql", "t_meter", "M1", Dec31), "AvgPF"));
            // Energy used per reading / day / month, without the following period's rows.
            Assert.Equal(new[] { 30m, 70m }, Column(mTrend.GetHourlyEnergyUsageIntoDataTable("MySql", "t_meter", "M1", Dec31), "TotalRealEnergy"));
            // 1200 − 1100 = 100 for 30 Dec and 1300 − 1200 = 100 for 31 Dec.
            Assert.Equal(new[] { 100m, 100m }, Column(mTrend.GetDailyEnergyUsageIntoDataTable("MySql", "t_meter", "M1", Dec31), "TotalRealEnergy"));
            // November 1100 − 1000 = 100; December 1300 − 1100 = 200.
            Assert.Equal(new[] { 100m, 200m }, Column(mTrend.GetMonthlyEnergyUsageIntoDataTable("MySql", "t_meter", "M1", Dec31), "TotalRealEnergy"));
            // The expected values equal the 4000 and 6000 readings divided by 1000.
            Assert.Equal(new[] { 4m, 6m }, Column(mTrend.GetHourlyTotalRealPowerIntoDataTable("MySql", "t_meter", "M1", Dec31), "TotalRealPower"));
            // The day's readings add up first: 2000 on 30 Dec, and 4000 + 6000 on 31 Dec.
            Assert.Equal(new[] { 2m, 10m }, Column(mTrend.GetDailyTotalRealPowerIntoDataTable("MySql", "t_meter", "M1", Dec31), "TotalRealPower"));
            // November 1000; December 2000 + 4000 + 6000.
            Assert.Equal(new[] { 1m, 12m }, Column(mTrend.GetMonthlyTotalRealPowerIntoDataTable("MySql", "t_meter", "M1", Dec31), "TotalRealPower"));
            Assert.Equal(new[] { 0.9m, 0.8m }, Column(mTrend.GetHourlyPowerFactorIntoDataTable("MySql", "t_meter", "M1", Dec31), "TotalPowerFactor"));
            // 30 Dec has one reading of 0.92; 31 Dec is the mean of 0.9 and 0.8.
            Assert.Equal(new[] { 0.92m, 0.85m }, Column(mTrend.GetDailyPowerFactorIntoDataTable("MySql", "t_meter", "M1", Dec31), "TotalPowerFactor"));
            // November 0.95; December (0.92 + 0.9 + 0.8) / 3 ≈ 0.873.
            Assert.Equal(new[] { 0.95m, 0.873m }, Column(mTrend.GetMonthlyPowerFactorIntoDataTable("MySql", "t_meter", "M1", Dec31), "TotalPowerFactor"));
            Assert.Equal(new[] { 20.5m, 25m }, Column(mTrend.GetSensorHourlyEnergyUsageIntoDataTable("MySql", "t_sensor", "S1", Dec31), "Temperature"));
            // The mean of 20.5 and 25; the 1 Jan reading of 18 lies outside both the day and the
            // month.
            Assert.Equal(new[] { 22.75m }, Column(mTrend.GetSensorDailyEnergyUsageIntoDataTable("MySql", "t_sensor", "S1", Dec31), "Temperature"));
            Assert.Equal(new[] { 22.75m }, Column(mTrend.GetSensorMonthlyEnergyUsageIntoDataTable("MySql", "t_sensor", "S1", Dec31), "Temperature"));
            // The name passed in comes back in the DeviceName column.
            Assert.Equal("M1", mTrend.GetHourlyKwhKVARh("MySql", "t_meter", "M1", Dec31).Rows[0]["DeviceName"]);
        }

        [Fact]
        public void DateRangesGiveTheRowsOfTheirDays()
        {
            DateTime to = new DateTime(2026, 1, 1);
            // The end day counts whole, so 31 Dec and 1 Jan give four meter rows.
            Assert.Equal(4, mTrend.GetDeviceInfoRecordsByDateRangeIntoDataTable("MySql", "t_meter", "M1", Dec31, to).Rows.Count);
            // LastRealEnergy summed over those four rows: 100 + 30 + 70 + 100.
            Assert.Equal(300m, Convert.ToDecimal(mTrend.GetSumOfRealEnergyIntoDataTable("MySql", "t_meter", "M1", Dec31, to).Rows[0]["LastRealEnergy"]));
            // Only the 31 Dec relay row is in range; the 2 Jan row lies past it.
            Assert.Equal(new[] { 1.5m }, Column(mTrend.GetRelayDataByDateRangeIntoDataTable("MySql", "t_relay", "R1", Dec31, to), "IL1"));
            // Every meter row was inserted with a CurrentTHDL1 of 3.1.
            Assert.Equal(new[] { 3.1m, 3.1m, 3.1m, 3.1m }, Column(mTrend.GetCurrentHarmonicTHD("MySql", "t_meter", "M1", Dec31, to), "CurrentTHDL1"));
            Assert.Equal(4, mTrend.GetVoltageHarmonicTHD("MySql", "t_meter", "M1", Dec31, to).Rows.Count);
            // All three sensor readings fall between 31 Dec and 1 Jan.
            Assert.Equal(new[] { 20.5m, 25m, 18m }, Column(mTrend.GetSensorInfoRecordsByDateRangeIntoDataTable("MySql", "t_sensor", "S1", Dec31, to), "Temperature"));
            // Energy from each reading of the days to the next reading: together the days' use, 1200 to 1300.
            Assert.Equal(new[] { 30m, 70m }, Column(mTrend.GetEnergyUsageByDateRangeIntoDataTable("MySql", "t_meter", "M1", Dec31, Dec31), "TotalRealEnergy"));
        }

        [Fact]
        public void HarmonicsGiveThePhaseAskedFor()
        {
            // The last argument picks the phase: 1 returns the A columns.
            DataTable a = mTrend.GetCurrentHarmonic("MySql", "t_charm", Dec31, Dec31, 1);
            Assert.Equal(12, Convert.ToInt32(a.Rows[0]["3rdA"]));
            // Phase 3 returns the C columns.
            Assert.Equal(4, Convert.ToInt32(mTrend.GetCurrentHarmonic("MySql", "t_charm", Dec31, Dec31, 3).Rows[0]["15thC"]));
            // For voltage, phase 2 returns the BN columns.
            Assert.Equal(3, Convert.ToInt32(mTrend.GetVoltageHarmonic("MySql", "t_vharm", Dec31, Dec31, 2).Rows[0]["5thBN"]));
            // Voltage phase 3 returns the CN columns together with V3.
            Assert.Equal(229.9m, Convert.ToDecimal(mTrend.GetVoltageHarmonic("MySql", "t_vharm", Dec31, Dec31, 3).Rows[0]["V3"]));
        }

        [Fact]
        public void SensorTemperaturesAndSettings()
        {
            var sensor = new SensorTempDataHelper();
            // Max and min cover 31 Dec only, so the 18 of 1 Jan is not the minimum.
            Assert.Equal(25m, Convert.ToDecimal(sensor.GetMaxTemperatureIntoDataTable("MySql", "t_sensor", Dec31).Rows[0]["max_temp"]));
            Assert.Equal(20.5m, Convert.ToDecimal(sensor.GetMinTemperatureIntoDataTable("MySql", "t_sensor", Dec31).Rows[0]["min_temp"]));
            // Found through paramalertdevices: t-sensor-1 maps to setting t-set-1, whose Value1 is
            // 60.
            DataRow setting = sensor.GetTemperatureSettingIntoDataTable("MySql", "t-sensor-1").Rows[0];
            Assert.Equal(60m, Convert.ToDecimal(setting["Value1"]));
            // The comm GUID leads through commmethoddevice to t-relay-1.
            Assert.Equal("t-relay-1", sensor.GetSensorRelayInfoToTrip("MySql", "t-comm-1").Rows[0]["DeviceID"]);
            // A table name carrying a second statement is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => sensor.GetMaxTemperatureIntoDataTable("MySql", "t_sensor; DROP TABLE t_sensor", Dec31));
        }
    }
}
