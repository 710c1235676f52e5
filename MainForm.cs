/*
 * Builds the main window: a Home tab holding a scrolling panel of tiles, then one tab per active
 * device, in device-name order. The constructor loads the three-values library from the app
 * settings before the devices, because AddDevice looks up each meter's entry in it. For a device
 * of a listed meter model that has a comm GUID, AddDevice creates a MeterLink and places its
 * module control in the device's tab. A timer then saves every meter's readings at the configured
 * interval.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using FenneLix.Common;
using FenneLix.Common.Controls;
using FenneLix.Database.DraraTor;

namespace FenneLix
{
    /// <summary>
    /// The main window: a home page with one tile per device of the site, and one tab per device.
    /// A double-click on a tile opens its device's tab.
    /// </summary>
    public class MainForm : XtraForm
    {
        private readonly UnitOfWork mUnitOfWork = new UnitOfWork();
        private readonly XtraTabControl mTabs = new XtraTabControl { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel mHome = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(8) };

        public MainForm()
        {
            Text = "FenneLix";
            ClientSize = new Size(1100, 850);
            var homePage = new XtraTabPage { Text = "Home" };
            homePage.Controls.Add(mHome);
            mTabs.TabPages.Add(homePage);
            Controls.Add(mTabs);

            // Each matching setting's value is parsed as XML, so a value that is not well-formed
            // XML throws here and the form is not built.
            mThreeValuesLib = new XPCollection<AppSetting>(mUnitOfWork)
                .Where(a => a.SettingCode == CommonConstant.APP_SETTING_DIAGRAM_DEVICE_THREE_VALUES_LIB)
                .Select(a => XElement.Parse(a.SettingValue)).ToList();
            Devices = new XPCollection<DeviceInfo>(mUnitOfWork).Where(d => d.Active == 1).OrderBy(d => d.DeviceName).ToList();
            foreach (DeviceInfo device in Devices)
                AddDevice(device);

            // Readings go to the database every MeterSaveDBInterval seconds; 0 saves none.
            if (AppConfig.MeterSaveDBInterval > 0)
            {
                // Converts seconds to milliseconds, so an interval of 5 gives 5000.
                mSaveTimer.Interval = AppConfig.MeterSaveDBInterval * 1000;
                mSaveTimer.Tick += (sender, e) => Meters.ForEach(m => m.SaveReadings());
                mSaveTimer.Start();
            }
        }

        private static readonly string[] MeterModels = { "DPM680", "DPM380", "DM38" };
        private readonly List<XElement> mThreeValuesLib;
        private readonly Timer mSaveTimer = new Timer();

        /// <summary>The meters of the site, each with its service, module and tile.</summary>
        public List<MeterLink> Meters { get; } = new List<MeterLink>();

        /// <summary>The site's active devices, with their model and comm method.</summary>
        public IList<DeviceInfo> Devices { get; private set; }

        public XtraTabControl Tabs { get { return mTabs; } }

        /// <summary>
        /// Yields tiles in the order they were added, which is device-name order.
        /// </summary>
        public IEnumerable<UcDeviceItemValues> Tiles { get { return mHome.Controls.OfType<UcDeviceItemValues>(); } }

        private void AddDevice(DeviceInfo device)
        {
            var page = new XtraTabPage { Text = device.DeviceName };
            mTabs.TabPages.Add(page);

            var tile = new UcDeviceItemValues
            {
                _DeviceID = device.DeviceID,
                _DeviceName = device.DeviceName,
                _DeviceDesc = device.DeviceDesc,
                _ModelCode = device.DeviceModelCode == null ? string.Empty : device.DeviceModelCode.DeviceModelCode,
                Margin = new Padding(6)
            };
            // Until the device's readings arrive, the first row shows its model.
            tile._Value1Title = "Model";
            tile._Value1 = tile._ModelCode;
            tile.SetToolTip(device.DeviceName, tile._ModelCode, device.DeviceDesc);
            // The handler captures this device's page, so each tile selects its own tab.
            tile.OnItemDoubleEvent += sender => mTabs.SelectedTabPage = page;
            mHome.Controls.Add(tile);

            // The model code must match one of MeterModels exactly. Other devices keep a tab
            // titled with the device name and no content.
            if (MeterModels.Contains(tile._ModelCode) && device.CommGUID != null)
            {
                // Casting a missing "code" attribute to string gives null, so elements without one
                // never match. When nothing matches, the library entry passed is null.
                var meter = new MeterLink(device, this, tile, mThreeValuesLib.FirstOrDefault(x => (string)x.Attribute("code") == tile._ModelCode));
                page.Text = meter.Module.TabPageName;
                Control panel = meter.Module.MyControl;
                panel.Dock = DockStyle.Fill;
                page.Controls.Add(panel);
                Meters.Add(meter);
            }
        }
    }
}
