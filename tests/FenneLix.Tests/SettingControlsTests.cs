/*
 * Tests three setting controls by writing to their properties and text boxes and reading them
 * back. The threshold control keeps its three limits while its save flag is on, and shows zeros
 * after the flag goes off and back on. The temperature display's boxes are read-only. The
 * temperature setting's boxes stay read-only until _ReadOnly is set false.
 */
using System.Linq;
using System.Windows.Forms;
using FenneLix.Common.Controls;
using Xunit;

namespace FenneLix.Tests
{
    public class SettingControlsTests
    {
        [Fact]
        public void ThresholdBoxGivesItsLimitsWhileCheckedAndZerosOnceUnchecked()
        {
            // Object initializers assign in written order, so the flag is already on when the
            // three limits are set.
            var uc = new UcDeviceThresholdSetting { _IsSetThreshold_SaveToDBEnabled = true, _Threshold_IL1_2_3 = 12.5m, _Threshold_IL0 = 3m, _Threshold_LeakageCurrent = 0.3m };
            Assert.Equal(new[] { 12.5m, 3m, 0.3m }, new[] { uc._Threshold_IL1_2_3, uc._Threshold_IL0, uc._Threshold_LeakageCurrent });

            // The flag goes off and then on again; only the state after the second change is
            // checked.
            uc._IsSetThreshold_SaveToDBEnabled = false;
            uc._IsSetThreshold_SaveToDBEnabled = true;
            Assert.Equal(new[] { 0m, 0m, 0m }, new[] { uc._Threshold_IL1_2_3, uc._Threshold_IL0, uc._Threshold_LeakageCurrent });
        }

        [Fact]
        public void SensorTemperatureShowsWhatTheHostWritesAndStaysReadOnly()
        {
            var uc = new UcSensorTemperature();
            var boxes = new[] { uc.MinTempControl, uc.MaxTempControl, uc.CurrTempControl };
            boxes[0].Text = "21.5"; boxes[1].Text = "38.2"; boxes[2].Text = "30.1";
            Assert.Equal(new[] { "21.5", "38.2", "30.1" }, boxes.Select(b => b.Text));
            // Each box must be a TextBoxBase; if it is not, the cast throws InvalidCastException
            // and the test fails.
            Assert.All(boxes, b => Assert.True(((TextBoxBase)b).ReadOnly));
        }

        [Fact]
        public void SensorTemperatureSettingShowsWhatTheHostWritesAndOpensForEditing()
        {
            var uc = new UcSensorTemperatureSetting();
            var boxes = new[] { uc.PreTempAlarmControl1, uc.PreTempAlarmControl2, uc.OverTempAlarmControl, uc.ResetAlarmControl };
            for (int i = 0; i < 4; i++) boxes[i].Text = new[] { "60", "70", "80", "5" }[i];
            Assert.Equal(new[] { "60", "70", "80", "5" }, boxes.Select(b => b.Text));
            Assert.All(boxes, b => Assert.True(((TextBoxBase)b).ReadOnly));

            // One property change must unlock all four boxes at once.
            uc._ReadOnly = false;
            Assert.All(boxes, b => Assert.False(((TextBoxBase)b).ReadOnly));
        }
    }
}
