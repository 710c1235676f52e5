using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FenneLix.Tests
{
    /// <summary>
    /// The meter panels as the main window joins them to the sample site's meters (127.0.0.1 ports
    /// 5021-5023), with the device stand-in answering there.
    /// </summary>
    public class MeterPanelTests : IDisposable
    {
        /// <summary>
        /// Slave i serves the i-th file named in the constructor, on port 5021 + i. The theories
        /// pass that index so they compare against the right register file.
        /// </summary>
        private readonly ModbusDevice.Slave[] mSlaves = new ModbusDevice.Slave[3];
        private readonly MainForm mForm;

        public MeterPanelTests()
        {
            string samples = Path.Combine(MeterServiceTests.FindRoot(), "stubs", "ModbusDevice", "samples");
            string[] files = { "dpm680.txt", "dpm380.txt", "dm38.txt" };
            for (int i = 0; i < 3; i++)
            {
                mSlaves[i] = new ModbusDevice.Slave();
                mSlaves[i].Load(Path.Combine(samples, files[i]));
                mSlaves[i].StartTcp(5021 + i);
            }
            TestDb.UseAsDefault();
            mForm = new MainForm();
            mForm.Show();
        }

        public void Dispose()
        {
            mForm.Dispose();
            foreach (var slave in mSlaves)
                slave.Stop();
        }

        private static object Member(object owner, string name)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            // Walks from the runtime type up through its base types, because GetField and
            // GetProperty on a derived type do not return private members declared on a base
            // class. At each level a field wins over a property of the same name. If no level has
            // the name, MissingMemberException is thrown.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, flags);
                if (field != null) return field.GetValue(owner);
                PropertyInfo property = type.GetProperty(name, flags);
                if (property != null) return property.GetValue(owner, null);
            }
            throw new MissingMemberException(name);
        }

        private static void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // Reads and writes complete while the test thread waits, so DoEvents lets queued UI
            // updates land between checks. After 15 seconds the loop ends and the final Assert
            // fails if the condition is still false.
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(15))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>A click as the user makes it, whether or not the button's page is in front.</summary>
        private static void Click(object button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        private object Panel(string model)
        {
            // First throws if no meter has that model code. The panel returned is the module's
            // MyControl.
            return mForm.Meters.First(m => m.Module.DeviceModelCode == model).Module.MyControl;
        }

        [Theory]
        [InlineData("DPM680", 0)]
        [InlineData("DPM380", 1)]
        [InlineData("DM38", 2)]
        public void UpdateShowsTheMetersValuesInItsPanelAndTile(string model, int slave)
        {
            object status = Member(Panel(model), "UiModStatus");
            Click(Member(status, "_ButtonUpdate"));

            // Register 100 holds tenths of a volt, so a raw 2304 is expected as 230.4, formatted
            // to one decimal in the current culture.
            string volts = (mSlaves[slave][1, 100] / 10m).ToString("N01");
            WaitFor(() => ((Control)Member(status, "VoltageV1")).Text == volts);
            var tile = mForm.Tiles.First(t => t._ModelCode == model);
            // The tile shows the same number with " V" appended, under the title Voltage.
            WaitFor(() => tile._Value1 == volts + " V");
            Assert.Equal("Voltage", tile._Value1Title);
            // Frequency comes from register 114 in hundredths and is shown with two decimals.
            Assert.Equal((mSlaves[slave][1, 114] / 100m).ToString("N02"), ((Control)Member(status, "Frequency")).Text);
        }

        [Theory]
        [InlineData("DPM680", 0)]
        [InlineData("DPM380", 1)]
        [InlineData("DM38", 2)]
        public void SettingsAreReadIntoThePanelAndWrittenToTheMeter(string model, int slave)
        {
            object panel = Panel(model);
            var minutes = (NumericUpDown)Member(panel, "seMinutes");
            Click(Member(panel, "btnReadSettingsFromMeter"));
            // The read must put register 510 into seMinutes. The save below must then put 42 back
            // into that same register.
            WaitFor(() => minutes.Value == mSlaves[slave][1, 510]);

            minutes.Value = 42;
            Click(Member(panel, "btnSaveSetting"));
            WaitFor(() => mSlaves[slave][1, 510] == 42);
            Assert.Equal(400, mSlaves[slave][1, 500]);
        }

        [Fact]
        public void ASilentMeterShowsTheServicesMessage()
        {
            mSlaves[1].Stop();
            var meter = mForm.Meters.First(m => m.Module.DeviceModelCode == "DPM380");
            object panel = meter.Module.MyControl;
            Click(Member(Member(panel, "UiModStatus"), "_ButtonUpdate"));

            object label = Member(panel, "lblStatus1");
            // The wait needs both a non-null service message and the label's Caption equal to it,
            // since either can be set after the failed read returns.
            WaitFor(() => meter.Service.MessageToClient != null && (string)Member(label, "Caption") == meter.Service.MessageToClient);
            Assert.NotEqual("Running", meter.Service.LastDeviceCommStatus.ToString());
        }
    }
}
