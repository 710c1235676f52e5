/*
 * Opens the main window over the test database and checks that each device gets a tile, and a tab
 * after Home, in the same order. It then checks that double-clicking a tile's lblColor label
 * selects that device's tab.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FenneLix.Tests
{
    public class MainWindowTests
    {
        internal static void DoubleClick(Control control)
        {
            // OnMouseDoubleClick is protected, so reflection raises it. The event is a left-button
            // double click at (5, 5) with no wheel delta, and it runs the control's
            // MouseDoubleClick handlers as a user's double click would.
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
        }

        [Fact]
        public void MainWindowShowsATileAndATabPerDeviceAndATileOpensItsTab()
        {
            TestDb.UseAsDefault();
            using (var form = new MainForm())
            {
                form.Show();
                var names = form.Devices.Select(d => d.DeviceName).ToList();
                Assert.Contains("DPM680-1", names);
                Assert.Equal(names, form.Tiles.Select(t => t._DeviceName));
                Assert.Equal(new[] { "Home" }.Concat(names), ((TabControl)form.Tabs).TabPages.Cast<TabPage>().Select(p => p.Text));

                var tile = form.Tiles.First(t => t._DeviceName == "DPM680-1");
                Assert.Equal("DPM680", tile._ModelCode);
                DoubleClick((Control)tile.GetType().GetField("lblColor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tile));
                Assert.Equal("DPM680-1", form.Tabs.SelectedTabPage.Text);
            }
        }
    }
}
