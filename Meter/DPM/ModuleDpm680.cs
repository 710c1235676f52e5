/*
 * Wraps one DPM680 meter for the host application. It keeps the latest status, config and harmonic
 * data, each deserialised from JSON through MeterBase. The UcDPM680 control is built only on the
 * first read of MyControl, which then replays whatever data was already stored; later Update*
 * calls refresh the control directly. Button clicks on the control are turned into this class's
 * events, and the save button turns the editor values into a serialised JsonObjMeterConfig. The
 * DPM_Master* flags choose between a master layout (list constructor, no DeviceInfo) and a
 * per-device layout (DeviceInfo constructor), and InitMainUi reads them only once, so they must be
 * set before MyControl is first read.
 */
using System;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Globalization;
using DevExpress.XtraEditors;
using FenneLix.Common.Util;
using FenneLix.Common.Framework;
using FenneLix.Common;
using FenneLix.Database.DraraTor;
using DevExpress.Xpo;

namespace FenneLix.Meter.DPM680.Win
{
    public class ModuleDpm680 : IModuleMeterService, IDisposable
    {
        /// <summary>
        /// The last deserialised objects are kept here so that a control created later can be
        /// filled at once; each Update* method replaces one of them.
        /// </summary>
        private JsonObjMeterConfig mJsonConfig;
        private JsonObjMeterStatus mJsonStatus;
        private JsonObjMeterCurrentHarmonic mJsonCurrentHarmonic;
        private JsonObjMeterVoltageHarmonic mJsonVoltageHarmonic;
        private UcDPM680 mUcDpm680;
        private DeviceInfo mDevInfo;

        /// <summary>
        /// These are set only by the list constructor and are used only when the master config
        /// layout loads its drop-downs; with the DeviceInfo constructor they stay null.
        /// </summary>
        private string[] DPM680_CT_SECONDARY;
        private string[] DPM680_POWER_DEMAND_INTERVAL;
        private string[] DPM680_CURRENT_DEMAND_INTERVAL;

        public string DeviceModelCode
        {
            get
            {
                // mDevInfo is null when the object was built with the list constructor.
                if (mDevInfo == null)
                {
                    return string.Empty;
                }
                else
                {
                    return mDevInfo.DeviceModelCode.DeviceModelCode;
                }
            }
        }

        /// <summary>
        /// InitMainUi reads these three flags once, when the control is first created.
        /// DPM_MasterUsed is also read again on each config replay and on each save, so changing it
        /// later affects those paths but does not rebuild the tabs.
        /// </summary>
        public bool DPM_MasterUsed { get; set; }
        public bool DPM_MasterShowStatus { get; set; }
        public bool DPM_MasterShowConfig { get; set; }
        /// <summary>
        /// UpdateConfig and UpdateConfig_DPM_MASTER set this to true, and nothing in this class
        /// sets it back to false.
        /// </summary>
        public bool IsSettingRead { get; set; }
        public bool IsActive
        {
            // Unlike DeviceName and DeviceAddr, this has no null check, so it needs an object
            // built with the DeviceInfo constructor.
            get { return Convert.ToBoolean(mDevInfo.Active); }
        }

        public delegate void OnStatusButtonClickedHandler(Object sender);
        public event OnStatusButtonClickedHandler OnStatusButtonClickedEvent = null;

        public delegate void OnConfigButtonClickedHandler(Object sender);
        public event OnConfigButtonClickedHandler OnConfigButtonClickedEvent = null;

        /// <summary>
        /// SaveSetting_Click raises this with REQMSG_WRITE_DEVICE_CONFIG and the
        /// JavaScriptSerializer text of the config built from the editors.
        /// </summary>
        public delegate void OnWriteConfigButtonClickedHandler(Object sender, RequestMessageTypes reqMsgType, string jsonObjString);
        public event OnWriteConfigButtonClickedHandler OnWriteConfigButtonClickedEvent = null;

        /// <summary>
        /// LabelStatus, LabelDate and UpdateButtonEnabled reach straight into mUcDpm680, so
        /// MyControl must have been read first.
        /// </summary>
        public string LabelStatus
        {
            get
            {
                return mUcDpm680.lblStatus1.Caption;
            }

            set
            {
                mUcDpm680.lblStatus1.Caption = value;
            }
        }
        public string LabelDate
        {
            get
            {
                return mUcDpm680.lblUpdatedDateTime.Caption;
            }
            set
            {
                mUcDpm680.lblUpdatedDateTime.Caption = value;
            }
        }
        public bool UpdateButtonEnabled
        {
            get
            {
                return mUcDpm680.UpdateButtonEnabled;
            }

            set
            {
                mUcDpm680.UpdateButtonEnabled = value;
            }
        }
        public Control MyControl
        {
            get
            {
                // The control is created lazily, and data received before this point is pushed
                // into it right after creation.
                if (mUcDpm680 == null)
                {
                    InitMainUi();

                    // update UI right away if status JSON string already set
                    if (mJsonStatus != null)
                    {
                        mUcDpm680.UpdateStatusUi(mJsonStatus);
                    }

                    // update UI right away if config JSON string already set, through the
                    // updater of the mode it was received in
                    if (mJsonConfig != null)
                    {
                        if (DPM_MasterUsed)
                            mUcDpm680.UpdateConfigUi_DPM_MASTER(mJsonConfig, DPM_MasterUsed);
                        else
                            mUcDpm680.UpdateConfigUi(mJsonConfig);
                    }
                    // Harmonic data is replayed only when it was received; otherwise those pages
                    // keep their initial state.
                    if (mJsonCurrentHarmonic != null)
                        mUcDpm680.UpdateCurrentHarmonic(mJsonCurrentHarmonic);
                    if (mJsonVoltageHarmonic != null)
                        mUcDpm680.UpdateVoltageHarmonic(mJsonVoltageHarmonic);
                }

                return mUcDpm680;
            }
        }

        public bool DeviceConfigurable { get; set; }

        public string DeviceName
        {
            get
            {
                if (mDevInfo == null)
                {
                    return string.Empty;
                }
                else
                {
                    return mDevInfo.DeviceName;
                }
            }
        }
        public string TabPageName
        {
            get
            {
                return mDevInfo.DeviceName; // this intentionally uses DeviceName instead of DeviceId, because TabPageName is just a display text
            }
        }
        public string DeviceId
        {
            get
            {
                return mDevInfo.DeviceID;
            }
        }
        /// <summary>
        /// Returns 0 when there is no DeviceInfo, as with the master constructor.
        /// </summary>
        public uint DeviceAddr
        {
            get
            {
                if (mDevInfo != null)
                {
                    return Convert.ToUInt32(mDevInfo.DeviceAddr); // human friendly device address number
                }
                else
                {
                    return 0;
                }
            }
        }
        public DeviceInfo DeviceInfo
        {
            get
            {
                return mDevInfo;
            }
        }
        public string CommGUID
        {
            get
            {
                return mDevInfo.CommGUID.CommGUID;
            }
        }

        /// <summary>
        /// This is the master constructor. mDevInfo stays null, so DeviceId, CommGUID, TabPageName
        /// and IsActive cannot be used on such an object.
        /// </summary>
        public ModuleDpm680(string[] CT_SECONDARY_LIST, string[] POWER_DEMAND_INTERVAL_LIST, string[] CURRENT_DEMAND_INTERVAL_LIST)
        {
            IsSettingRead = false;
            DPM680_CT_SECONDARY = CT_SECONDARY_LIST;
            DPM680_POWER_DEMAND_INTERVAL = POWER_DEMAND_INTERVAL_LIST;
            DPM680_CURRENT_DEMAND_INTERVAL = CURRENT_DEMAND_INTERVAL_LIST;
        }

        /// <summary>
        /// This is the per-device constructor. The drop-down lists stay null, and InitMainUi's
        /// device branch fills its drop-downs through LoadDropDownsParam instead.
        /// </summary>
        public ModuleDpm680(DeviceInfo deviceInfo)
        {
            mDevInfo = deviceInfo;
            IsSettingRead = false;
        }
        /// <summary>
        /// A message sent before the control exists is dropped, not queued.
        /// </summary>
        public void ShowStatusMessage(string message)
        {
            if (mUcDpm680 == null)
            {
                return;
            }

            mUcDpm680.ShowStatusMessage(message);
        }
        /// <summary>
        /// The status is stored even when there is no control yet, so MyControl can show it later,
        /// and GetDeviceThreeValueInfo reads from this stored object.
        /// </summary>
        public void UpdateStatus(string objMeterStatusString)
        {
            // deserialise Json status string, then store it into the status object in memory
            mJsonStatus = MeterBase.GetJsonObjMeterStatus(objMeterStatusString);
            if (mUcDpm680 != null)
            {
                mUcDpm680.UpdateStatusUi(mJsonStatus);
            }
        }
        /// <summary>
        /// The master-mode config path passes DPM_MasterUsed on to the control's updater. Both
        /// config paths mark the settings as read once the JSON has been parsed.
        /// </summary>
        public void UpdateConfig_DPM_MASTER(string objMeterConfigString)
        {
            // deserialise Json config string, then store it into the config object in memory
            mJsonConfig = MeterBase.GetJsonObjMeterConfig(objMeterConfigString);
            if (mUcDpm680 != null)
            {
                mUcDpm680.UpdateConfigUi_DPM_MASTER(mJsonConfig, DPM_MasterUsed);
            }
            IsSettingRead = true;
        }
        public void UpdateConfig(string objMeterConfigString)
        {
            // deserialise Json config string, then store it into the config object in memory
            mJsonConfig = MeterBase.GetJsonObjMeterConfig(objMeterConfigString);
            if (mUcDpm680 != null)
            {
                mUcDpm680.UpdateConfigUi(mJsonConfig);
            }
            IsSettingRead = true;
        }
        public void UpdateCurrentHarmonic(string jsonCurrentHarmonicString)
        {
            // deserialise Json current harmonic string, then store it into the current harmonic object in memory
            mJsonCurrentHarmonic = MeterBase.GetJsonObjMeterCurrentHarmonic(jsonCurrentHarmonicString);
            if (mUcDpm680 != null)
            {
                mUcDpm680.UpdateCurrentHarmonic(mJsonCurrentHarmonic);
            }
        }
        public void UpdateVoltageHarmonic(string jsonVoltageHarmonicString)
        {
            // deserialise Json voltage harmonic string, then store it into the voltage harmonic object in memory
            mJsonVoltageHarmonic = MeterBase.GetJsonObjMeterVoltageHarmonic(jsonVoltageHarmonicString);
            if (mUcDpm680 != null)
            {
                mUcDpm680.UpdateVoltageHarmonic(mJsonVoltageHarmonic);
            }
        }

        /// <summary>
        /// Uses reflection to look up each of the three field names on the stored status object.
        /// The first matching member's value is formatted with the paired ValueNToString pattern
        /// under the current culture; for example, a value of 230.456 with "{0:F2}" becomes
        /// "230.46" in an invariant-style culture. A name with no match leaves that Value
        /// unchanged, while ComStatus is copied every time. UpdateStatus must have run before this,
        /// or mJsonStatus is null.
        /// </summary>
        public void GetDeviceThreeValueInfo(JsonObjDeviceThreeValues theJsonObj)
        {
            MemberInfo[] theValueMembers = mJsonStatus.GetType().GetMember(theJsonObj.ValueField1);
            theJsonObj.ComStatus = mJsonStatus.ComStatus;
            if (theValueMembers.Any())
            {
                theJsonObj.Value1 = string.Format(theJsonObj.Value1ToString, ClassHelper.GetClassMemberValue(theValueMembers[0], mJsonStatus));
            }

            theValueMembers = mJsonStatus.GetType().GetMember(theJsonObj.ValueField2);
            if (theValueMembers.Any())
            {
                theJsonObj.Value2 = string.Format(theJsonObj.Value2ToString, ClassHelper.GetClassMemberValue(theValueMembers[0], mJsonStatus));
            }

            theValueMembers = mJsonStatus.GetType().GetMember(theJsonObj.ValueField3);
            if (theValueMembers.Any())
            {
                theJsonObj.Value3 = string.Format(theJsonObj.Value3ToString, ClassHelper.GetClassMemberValue(theValueMembers[0], mJsonStatus));
            }
        }

        /// <summary>
        /// When no control exists yet, the flag is ignored rather than stored.
        /// </summary>
        public void SetDeviceConfigurable(bool isDeviceConfigurable)
        {
            if (mUcDpm680 == null)
            {
                return;
            }

            mUcDpm680.IsDeviceConfigurable = isDeviceConfigurable;
        }
        /// <summary>
        /// Nothing happens unless a write handler is subscribed. Any conversion failure inside the
        /// try, including one thrown by a subscriber, ends with the fail caption and no retry.
        /// </summary>
        private void SaveSetting_Click(object sender, EventArgs e)
        {
            if (OnWriteConfigButtonClickedEvent != null)
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                JsonObjMeterConfig theJsonObject = new JsonObjMeterConfig();

                try
                {
                    // update json config object from UI component
                    theJsonObject.PtPrimary = Convert.ToUInt32(mUcDpm680.sePTRatioPrimary.Text).ToString(CultureInfo.CurrentCulture);
                    theJsonObject.PtSecondary = Convert.ToUInt32(mUcDpm680.sePTRatioSecondary.Text).ToString(CultureInfo.CurrentCulture);
                    theJsonObject.CtRatioPrimary = Convert.ToUInt32(mUcDpm680.seCTRatioPrimary.Text).ToString(CultureInfo.CurrentCulture);
                    theJsonObject.CtRatioSecondary = Convert.ToUInt32(mUcDpm680.lookUpCTSecondary.Text).ToString(CultureInfo.CurrentCulture);

                    // Convert.ToInt32 on a null EditValue gives 0, so an empty spin editor sends
                    // "0" instead of failing.
                    theJsonObject.Minutes = Convert.ToInt32(mUcDpm680.seMinutes.EditValue).ToString(CultureInfo.CurrentCulture);
                    theJsonObject.Days = Convert.ToInt32(mUcDpm680.seDays.EditValue).ToString(CultureInfo.CurrentCulture);
                    theJsonObject.Hours = Convert.ToInt32(mUcDpm680.seHours.EditValue).ToString(CultureInfo.CurrentCulture);

                    if (DPM_MasterUsed)
                    {
                        // In master mode each interval editor value is sent as its plain string. A
                        // null value stops the save inside the try with a specific caption, and no
                        // event is raised.
                        if (mUcDpm680.lookUpPowerDemandInterval.EditValue == null)
                        {
                            mUcDpm680.lblStatus1.Caption = "Power Demand Interval value is null...";
                            return;
                        }
                        theJsonObject.PowerDemandInterval = mUcDpm680.lookUpPowerDemandInterval.EditValue.ToString().ToString(CultureInfo.CurrentCulture);

                        if (mUcDpm680.lookUpPowerDemandSubInterval.EditValue == null)
                        {
                            mUcDpm680.lblStatus1.Caption = "Power Demand SubInterval value is null...";
                            return;
                        }
                        theJsonObject.PowerDemandSubInterval = mUcDpm680.lookUpPowerDemandSubInterval.EditValue.ToString().ToString(CultureInfo.CurrentCulture);

                        if (mUcDpm680.lookUpCurrentDemandInterval.EditValue == null)
                        {
                            mUcDpm680.lblStatus1.Caption = "Current Demand Interval value is null...";
                            return;
                        }
                        theJsonObject.CurrentDemandInterval = mUcDpm680.lookUpCurrentDemandInterval.EditValue.ToString().ToString(CultureInfo.CurrentCulture);

                        if (mUcDpm680.lookUpCurrentDemandSubInterval.EditValue == null)
                        {
                            mUcDpm680.lblStatus1.Caption = "Current Demand SubInterval value is null...";
                            return;
                        }
                        theJsonObject.CurrentDemandSubInterval = mUcDpm680.lookUpCurrentDemandSubInterval.EditValue.ToString().ToString(CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        // In device mode the two interval lookups hold SysDropDownParam items, and
                        // the number comes from CompoundKey1.DropDownValue. If EditValue is not a
                        // SysDropDownParam, the as-cast gives null, the next line throws, and the
                        // catch shows the fail caption. The sub-interval editors are converted
                        // directly, so a null value becomes 0.
                        theJsonObject.DeviceId = DeviceId;

                        SysDropDownParam tempDemandInt = mUcDpm680.lookUpPowerDemandInterval.EditValue as SysDropDownParam;
                        theJsonObject.PowerDemandInterval = Convert.ToUInt32(tempDemandInt.CompoundKey1.DropDownValue).ToString(CultureInfo.CurrentCulture);
                        theJsonObject.PowerDemandSubInterval = Convert.ToUInt32(mUcDpm680.lookUpPowerDemandSubInterval.EditValue).ToString(CultureInfo.CurrentCulture);
                        tempDemandInt = mUcDpm680.lookUpCurrentDemandInterval.EditValue as SysDropDownParam;
                        theJsonObject.CurrentDemandInterval = Convert.ToUInt32(tempDemandInt.CompoundKey1.DropDownValue).ToString(CultureInfo.CurrentCulture);
                        theJsonObject.CurrentDemandSubInterval = Convert.ToUInt32(mUcDpm680.lookUpCurrentDemandSubInterval.EditValue).ToString(CultureInfo.CurrentCulture);
                    }

                    // The caption is set before the event is raised, so a subscriber can replace
                    // it with its own result.
                    mUcDpm680.lblStatus1.Caption = "Updating Settings...";
                    OnWriteConfigButtonClickedEvent(this, RequestMessageTypes.REQMSG_WRITE_DEVICE_CONFIG,
                        serializer.Serialize(theJsonObject));
                }
                catch (Exception)
                {
                    mUcDpm680.lblStatus1.Caption = "Updating Settings fail...";
                }
            }
        }
        /// <summary>
        /// This is wired only in device mode and runs when the general page loads. It fills the
        /// page from DeviceInfo after the combos have been initialised.
        /// </summary>
        private void UiModGeneral_Load(object sender, EventArgs e)
        {
            mUcDpm680.UiModGeneral.InitCombos();

            mUcDpm680.UiModGeneral._CategoryName = mDevInfo.DeviceModelCode.DeviceGrpCode.DeviceGrpCode;
            mUcDpm680.UiModGeneral._DeviceName = mDevInfo.DeviceModelCode.DeviceModelCode;
            mUcDpm680.UiModGeneral._AreaEdit.EditValue = mDevInfo.NodeGUID.NodeGUID;
            mUcDpm680.UiModGeneral._ItemName = mDevInfo.DeviceName;
            mUcDpm680.UiModGeneral._ItemDescription = mDevInfo.DeviceDesc;
            mUcDpm680.UiModGeneral._IsActive = Convert.ToBoolean(mDevInfo.Active);
        }
        private void UiModConnection_Load(object sender, EventArgs e)
        {
            // The UnitOfWork is disposed when this block ends, so every XPO object is read inside
            // it. First throws InvalidOperationException when no CommMethod matches the device's
            // CommGUID, and this handler does not catch it.
            using (UnitOfWork unitWork = new UnitOfWork())
            {
                var query = new XPCollection<CommMethod>(unitWork);
                var one = query.First(b => b.CommGUID == mDevInfo.CommGUID.CommGUID);

                // The combo is filled from a fresh collection, and the gateway is then selected by
                // looking up the key whose display text equals the matched CommMethod's CommName.
                mUcDpm680.FillCommMethodCombo(new XPCollection<CommMethod>(unitWork));
                mUcDpm680.UiModConnection._GatewayEdit.EditValue = mUcDpm680.UiModConnection._GatewayEdit.Properties.GetKeyValueByDisplayText(one.CommName);

                // Enum.Parse throws ArgumentException when the device's CommType string is not a
                // CommunicationTypes name. The serial/network branch below is chosen from the
                // CommMethod's own CommType.
                mUcDpm680.UiModConnection.CommunicationType = (CommunicationTypes)Enum.Parse(typeof(CommunicationTypes), mDevInfo.CommGUID.CommType);
                if (one.CommType == CommunicationTypes.Serial.ToString())
                {
                    mUcDpm680.UiModConnection._BaudRate = one.BaudRate;
                    mUcDpm680.UiModConnection._ComPort = one.COMPort;
                    mUcDpm680.UiModConnection._Parity = one.ParityBit;
                    mUcDpm680.UiModConnection._StopBit = one.StopBit;
                }
                else
                {
                    // With direct IP the device's own address and port are shown; otherwise the
                    // gateway CommMethod's address and port are shown.
                    mUcDpm680.UiModConnection._IsDirectIp = Convert.ToBoolean(one.DirectIP);
                    if (mUcDpm680.UiModConnection._IsDirectIp == true)
                    {
                        mUcDpm680.UiModConnection._IPAddress = mDevInfo.IPAddr;
                        mUcDpm680.UiModConnection._PortNo = mDevInfo.PortNo.ToString();
                    }
                    else
                    {
                        mUcDpm680.UiModConnection._IPAddress = one.IPAddr;
                        mUcDpm680.UiModConnection._PortNo = one.PortNo.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// The read and update buttons only change the caption and raise their event when a
        /// subscriber exists; the reply comes back later through UpdateConfig or UpdateStatus.
        /// </summary>
        private void ButtonReadSetting_Click(object sender, EventArgs e)
        {
            if (OnConfigButtonClickedEvent != null)
            {
                mUcDpm680.lblStatus1.Caption = "Requesting Settings..."; // display to UI
                this.OnConfigButtonClickedEvent(this);
            }
        }
        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            if (OnStatusButtonClickedEvent != null)
            {
                mUcDpm680.lblStatus1.Caption = "Requesting Status..."; // display to UI
                this.OnStatusButtonClickedEvent(this);
            }
        }
        /// <summary>
        /// Master mode removes the harmonic, general and connection pages. It then keeps only
        /// status (which wins if both flags are set) or only config. If neither flag is set, both
        /// pages stay but no button handlers are wired.
        /// </summary>
        private void InitMainUi()
        {
            mUcDpm680 = new UcDPM680();          
            mUcDpm680.DPM_MasterUsed = DPM_MasterUsed;

            if (DPM_MasterUsed)
            {
                mUcDpm680.Tabs.TabPages.Remove(mUcDpm680.VoltageHarmonicPage);
                mUcDpm680.Tabs.TabPages.Remove(mUcDpm680.CurrentHarmonicPage);
                mUcDpm680.Tabs.TabPages.Remove(mUcDpm680.GeneralPage);
                mUcDpm680.Tabs.TabPages.Remove(mUcDpm680.ConnectionPage);
                if (DPM_MasterShowStatus)
                {
                    mUcDpm680.Tabs.TabPages.Remove(mUcDpm680.ConfigPage);
                    mUcDpm680.UiModStatus._ButtonUpdate.Click += new EventHandler(ButtonUpdate_Click); // button refresh event handler assign
                }
                else if (DPM_MasterShowConfig)
                {
                    mUcDpm680.Tabs.TabPages.Remove(mUcDpm680.StatusPage);
                    mUcDpm680.btnReadSettingsFromMeter.Click += new EventHandler(ButtonReadSetting_Click);
                    mUcDpm680.btnSaveSetting.Click += new EventHandler(SaveSetting_Click);
                    mUcDpm680.LoadDropDownsParam_DPM_MASTER(DPM680_CT_SECONDARY, DPM680_POWER_DEMAND_INTERVAL, DPM680_CURRENT_DEMAND_INTERVAL);
                }
            }
            else
            {
                // The device branch reads mDevInfo, so it needs the DeviceInfo constructor. It
                // wires every button and page-load handler and loads the default drop-downs.
                mUcDpm680.UiModConnection._DeviceAddress = Convert.ToDecimal(mDevInfo.DeviceAddr);
                mUcDpm680.UiModStatus._ButtonUpdate.Click += new EventHandler(ButtonUpdate_Click); // button refresh event handler assign
                mUcDpm680.btnReadSettingsFromMeter.Click += new EventHandler(ButtonReadSetting_Click);
                mUcDpm680.btnSaveSetting.Click += new EventHandler(SaveSetting_Click);
                mUcDpm680.UiModConnection.Load += new EventHandler(UiModConnection_Load);
                mUcDpm680.UiModGeneral.Load += new EventHandler(UiModGeneral_Load);

                mUcDpm680.LoadDropDownsParam();
            }
            
        }

        /// <summary>
        /// Does nothing if the control was never created through MyControl.
        /// </summary>
        public void Dispose()
        {
            if (mUcDpm680 != null)
            {
                mUcDpm680.Dispose();
            }
        }
    }
}
