/*
 * Checks how XPO loads the site database's device, comm-method and drop-down tables through the
 * default data layer. The seeded DEV- meters must come back with their model, group and comm
 * method. A comm method must lead back to its three devices. The EM220 drop-down list must hold a
 * CT secondary of 5. A deviceinfo row whose model and comm keys match no rows loads with null
 * references, which throw on the next dereference.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using FenneLix.Database.DraraTor;
using MySql.Data.MySqlClient;
using Xunit;

namespace FenneLix.Tests
{
    public class SiteDatabaseTests
    {
        public SiteDatabaseTests()
        {
            // xUnit builds a new instance for each test, so the default layer is set before every
            // test.
            TestDb.UseAsDefault();
        }

        [Fact]
        public void DevicesLoadWithTheirModelAndCommMethod()
        {
            using (var uow = new UnitOfWork())
            {
                // The DEV- prefix leaves out rows other tests add, such as TEST- and t-sensor-1.
                // Ordering by PortNo lines the devices up with the expected arrays.
                var devices = new XPCollection<DeviceInfo>(uow).Where(d => d.DeviceID.StartsWith("DEV-")).OrderBy(d => d.PortNo).ToList();

                Assert.Equal(new[] { "DPM680", "DPM380", "DM38" }, devices.Select(d => d.DeviceModelCode.DeviceModelCode));
                Assert.All(devices, d => Assert.Equal("METER", d.DeviceModelCode.DeviceGrpCode.DeviceGrpCode));
                Assert.Equal(new[] { 5021, 5022, 5023 }, devices.Select(d => d.PortNo));
                // The modules look the comm method up again by key in their own unit of work.
                var cm = new XPCollection<CommMethod>(uow).First(a => a.CommGUID == devices[0].CommGUID.CommGUID);
                Assert.Equal("Tcpip", cm.CommType);
                Assert.True(Convert.ToBoolean(cm.DirectIP));
                // Counts the DEV- devices found through the comm method's own collection.
                Assert.Equal(3, cm.DeviceInfoes.Count(d => d.DeviceID.StartsWith("DEV-")));
            }
        }

        [Fact]
        public void Dpm680DropDownsHoldTheCtSecondaryItTakesForGranted()
        {
            using (var uow = new UnitOfWork())
            {
                var values = new XPCollection<SysDropDownParam>(uow)
                    .Where(a => a.CompoundKey1.DeviceModelCode == "EM220" && a.CompoundKey1.DropDownCode == "CT_SECONDARY")
                    .OrderBy(a => Convert.ToInt32(a.CompoundKey1.DropDownValue)).Select(a => a.CompoundKey1.DropDownValue);
                // Only membership is checked, so the numeric ordering of the values does not
                // affect the result.
                Assert.Contains("5", values);
            }
        }

        [Fact]
        public void DeviceWithoutModelOrCommMethodRowLoadsWithNullReferences()
        {
            // A fresh GUID keeps each run's row apart from anything an earlier run left behind.
            var id = "TEST-" + Guid.NewGuid().ToString("N");
            // Plain SQL writes keys that point at no model or comm row, which the test then loads
            // through XPO.
            Exec("INSERT INTO deviceinfo (DeviceID, DeviceName, DeviceModelCode, CommGUID) VALUES (@id, 'orphan', 'NO-SUCH-MODEL', 'NO-SUCH-COMM')", id);
            try
            {
                using (var uow = new UnitOfWork())
                {
                    var device = new XPCollection<DeviceInfo>(uow).First(d => d.DeviceID == id);
                    Assert.Null(device.DeviceModelCode);
                    Assert.Null(device.CommGUID);
                    // What a module's CommGUID property (mDevInfo.CommGUID.CommGUID) then meets.
                    Assert.Throws<NullReferenceException>(() => device.CommGUID.CommGUID);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the orphan row never stays in the table.
                Exec("DELETE FROM deviceinfo WHERE DeviceID = @id", id);
            }
        }

        static void Exec(string sql, string id)
        {
            using (var connection = new MySqlConnection(TestDb.ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@id", id);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
