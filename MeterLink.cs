using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using FenneLix.Common.Controls;
using FenneLix.Common.ExceptionMgmt;
using FenneLix.Common.Framework;
using FenneLix.Database.DraraTor;
using FenneLix.Meter.DM38.Win;
using FenneLix.Meter.DPM380.Win;
using FenneLix.Meter.DPM680.Win;

namespace FenneLix
{
    /// <summary>
    /// Joins one meter of the site to the main window: its meter service, its module (the panel on
    /// the device's tab) and its home tile. The module's buttons are answered here; the device is
    /// talked to on a worker thread, one request at a time, and the answers reach the panel and the
    /// tile on the UI thread.
    /// </summary>
    public class MeterLink
    {
        private readonly Control mOwner;
        private readonly UcDeviceItemValues mTile;
        private readonly XElement mThreeValues;
        private readonly object mDeviceLock = new object();

        public MeterLink(DeviceInfo device, Control owner, UcDeviceItemValues tile, XElement threeValuesSetting)
        {
            mOwner = owner;
            mTile = tile;
            mThreeValues = threeValuesSetting;
            Service = new MeterService(device);
            switch (device.DeviceModelCode.DeviceModelCode)
            {
                case "DPM680":
                    var dpm680 = new ModuleDpm680(device);
                    dpm680.OnStatusButtonClickedEvent += sender => RequestStatus();
                    dpm680.OnConfigButtonClickedEvent += sender => RequestSettings();
                    dpm680.OnWriteConfigButtonClickedEvent += (sender, type, json) => WriteSettings(json);
                    Module = dpm680;
                    break;
                case "DPM380":
                    var dpm380 = new ModuleDpm380(device);
                    dpm380.OnStatusButtonClickedEvent += sender => RequestStatus();
                    dpm380.OnConfigButtonClickedEvent += sender => RequestSettings();
                    dpm380.OnWriteConfigButtonClickedEvent += (sender, type, json) => WriteSettings(json);
                    Module = dpm380;
                    break;
                default:
                    var dm38 = new ModuleDm38(device);
                    dm38.OnStatusButtonClickedEvent += sender => RequestStatus();
                    dm38.OnConfigButtonClickedEvent += sender => RequestSettings();
                    dm38.OnWriteConfigButtonClickedEvent += (sender, type, json) => WriteSettings(json);
                    Module = dm38;
                    break;
            }
        }

        public IMeterServiceCallee Service { get; private set; }

        public IModuleMeterService Module { get; private set; }

        /// <summary>Update: the status (and a DPM680's harmonics) into the panel and the tile.</summary>
        public void RequestStatus()
        {
            OnDevice(() =>
            {
                bool read = Service.ReadAndParseStatusData();
                string status = read ? Service.GetJsonObjStatus() : null;
                bool harmonics = read && Module is ModuleDpm680;
                string current = harmonics ? Service.GetJsonCurrentHarmonic() : null;
                string voltage = harmonics ? Service.GetJsonVoltageHarmonic() : null;
                string message = Service.MessageToClient;
                return () =>
                {
                    if (read)
                    {
                        Module.UpdateStatus(status);
                        if (harmonics)
                        {
                            Module.UpdateCurrentHarmonic(current);
                            Module.UpdateVoltageHarmonic(voltage);
                        }
                        ShowThreeValues();
                    }
                    mTile._LabelColor = read ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Red;
                    Module.ShowStatusMessage(message);
                };
            });
        }

        /// <summary>Read Settings: the meter's settings into the configuration page.</summary>
        public void RequestSettings()
        {
            OnDevice(ReadSettings);
        }

        /// <summary>Write Settings: the page's values to the meter, then the settings read back.</summary>
        public void WriteSettings(string jsonConfig)
        {
            OnDevice(() =>
            {
                JsonObjMeterConfig config = MeterBase.GetJsonObjMeterConfig(jsonConfig);
                if (!Service.WriteSettingData(config))
                {
                    string message = Service.MessageToClient;
                    return () => Module.ShowStatusMessage(message);
                }
                return ReadSettings();
            });
        }

        /// <summary>Reads the meter and saves its readings and harmonics into its readings tables.</summary>
        public void SaveReadings()
        {
            OnDevice(() =>
            {
                if (Service.ReadAndParseStatusData())
                {
                    DateTime now = DateTime.Now;
                    Service.SaveDataToDB(now);
                    Service.SaveHarmonicToDB(now);
                }
                return null;
            });
        }

        private Action ReadSettings()
        {
            bool read = Service.ReadAndParseSettingData();
            string config = read ? Service.GetJsonObjConfig() : null;
            string message = Service.MessageToClient;
            return () =>
            {
                if (read)
                    Module.UpdateConfig(config);
                Module.ShowStatusMessage(message);
            };
        }

        /// <summary>The tile's three values, fields, titles and formats from the model's ThreeValuesLib setting.</summary>
        private void ShowThreeValues()
        {
            if (mThreeValues == null)
                return;
            var values = new JsonObjDeviceThreeValues { DeviceId = Module.DeviceId };
            XElement[] rows = { mThreeValues.Element("Value1"), mThreeValues.Element("Value2"), mThreeValues.Element("Value3") };
            values.ValueField1 = (string)rows[0].Attribute("valueMember");
            values.Value1ToString = (string)rows[0].Attribute("toString");
            values.ValueField2 = (string)rows[1].Attribute("valueMember");
            values.Value2ToString = (string)rows[1].Attribute("toString");
            values.ValueField3 = (string)rows[2].Attribute("valueMember");
            values.Value3ToString = (string)rows[2].Attribute("toString");
            Module.GetDeviceThreeValueInfo(values);

            mTile._Value1Title = (string)rows[0].Attribute("title");
            mTile._Value1 = values.Value1;
            mTile._Value1Visible = (bool)rows[0].Attribute("visible");
            mTile._Value2Title = (string)rows[1].Attribute("title");
            mTile._Value2 = values.Value2;
            mTile._Value2Visible = (bool)rows[1].Attribute("visible");
            mTile._Value3Title = (string)rows[2].Attribute("title");
            mTile._Value3 = values.Value3;
            mTile._Value3Visible = (bool)rows[2].Attribute("visible");
        }

        /// <summary>
        /// Runs a request on a worker thread, one at a time for this device, and the UI work it
        /// returns (if any) on the UI thread.
        /// </summary>
        private void OnDevice(Func<Action> request)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                Action onUi;
                try
                {
                    lock (mDeviceLock)
                        onUi = request();
                }
                catch (Exception ex)
                {
                    onUi = () => ExceptionHandler.Handle(ex);
                }
                if (onUi != null && !mOwner.IsDisposed)
                    mOwner.BeginInvoke(onUi);
            });
        }
    }
}
