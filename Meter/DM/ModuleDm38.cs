/*
 * Adapts one meter device to the host's IModuleMeterService contract. Incoming status and
 * configuration strings are parsed and cached, and a UcDM38 control is built lazily on the first
 * read of MyControl, which then receives the cached data. Its button clicks come back to the host
 * as events, and saved settings travel through OnWriteConfigButtonClickedEvent as serialized JSON.
 * In DPM master mode the general and connection tabs are dropped and the CT primary choices come
 * from a string list. Otherwise the general and connection tabs are filled from the DeviceInfo and
 * the database.
 */
using DevExpress.XtraBars;
using DevExpress.Xpo;
using FenneLix.Common;
using FenneLix.Common.Framework;
using FenneLix.Common.Util;
using FenneLix.Database.DraraTor;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;

namespace FenneLix.Meter.DM38.Win
{
    public class ModuleDm38 : IModuleMeterService
    {
        #region Variables
        /// <summary>
        /// Last parsed configuration. It stays null until UpdateConfig or UpdateConfig_DPM_MASTER
        /// runs, and it is replayed into the control when MyControl first builds it.
        /// </summary>
        private JsonObjMeterConfig mJsonConfig;
        /// <summary>
        /// Last parsed status, cached so it can be shown later and read by GetDeviceThreeValueInfo.
        /// UpdateStatus must run before that method.
        /// </summary>
        private JsonObjMeterStatus mJsonStatus;
        /// <summary>
        /// Null until MyControl is first read. ShowStatusMessage, UpdateStatus, both config updates
        /// and SetDeviceConfigurable skip UI work while it is null.
        /// </summary>
        private UcDM38 mUcDm38;
        /// <summary>
        /// Set only by the DeviceInfo constructor. DeviceModelCode, DeviceName and DeviceAddr fall
        /// back to defaults when it is null, but IsActive, TabPageName, DeviceId and CommGUID need
        /// it set.
        /// </summary>
        private DeviceInfo mDevInfo;
        /// <summary>
        /// CT primary choices for the DPM master drop-down, supplied only through the string-array
        /// constructor.
        /// </summary>
        private string[] DM38_CT_PRIMARY;

        #endregion

        #region Properties
        public string DeviceModelCode { get { return (mDevInfo == null) ? string.Empty : mDevInfo.DeviceModelCode.DeviceModelCode; } }
        public bool DPM_MasterUsed { get; set; }            //used by DPM MASTER
        public bool DPM_MasterShowStatus { get; set; }      //used by DPM MASTER
        public bool DPM_MasterShowConfig { get; set; }      //used by DPM MASTER
        public bool IsSettingRead { get; set; }
        public bool IsActive { get { return Convert.ToBoolean(mDevInfo.Active); } }
        public string LabelStatus
        {
            // Reading or writing either label property needs the control, so MyControl must have
            // been read first.
            get { return mUcDm38.lblStatus1.Caption; }
            set { mUcDm38.lblStatus1.Caption = value; }
        }
        public string LabelDate
        {
            get { return mUcDm38.lblUpdatedDateTime.Caption; }
            set { mUcDm38.lblUpdatedDateTime.Caption = value; }
        }
        public bool UpdateButtonEnabled
        {
            get { return mUcDm38.UpdateButtonEnabled; }
            set { mUcDm38.UpdateButtonEnabled = value; }
        }
        public System.Windows.Forms.Control MyControl
        {
            get
            {
                // The DPM_Master flags must be set before the first read, because InitMainUi uses
                // them to decide which tabs and handlers exist. Cached status is applied first,
                // then the config through the DPM or the standard path.
                if (mUcDm38 == null)
                {
                    InitMainUi();
                    if (mJsonStatus != null)
                        mUcDm38.UpdateStatusUi(mJsonStatus);

                    if (mJsonConfig != null && DPM_MasterUsed)
                        mUcDm38.UpdateConfigUi_DPM_MASTER(mJsonConfig, DPM_MasterUsed);
                    else if (mJsonConfig != null)
                        mUcDm38.UpdateConfigUi(mJsonConfig);
                }
                return mUcDm38;
            }
        }
        public bool DeviceConfigurable { get; set; }

        public string DeviceName
        {
            get { return (mDevInfo == null) ? string.Empty : mDevInfo.DeviceName; }
        }

        public string TabPageName { get { return mDevInfo.DeviceName; } }
        public string DeviceId { get { return mDevInfo.DeviceID; } }

        public uint DeviceAddr
        {
            get
            {
                // Convert.ToUInt32 throws OverflowException for a negative stored address, for
                // example -1.
                if (mDevInfo != null)
                    return Convert.ToUInt32(mDevInfo.DeviceAddr);

                return (uint)0;
            }
        }

        public DeviceInfo DeviceInfo
        {
            get
            {
                return this.mDevInfo;
            }
        }
        public string CommGUID { get { return mDevInfo.CommGUID.CommGUID; } }
        #endregion

        #region Event Declarations
        public delegate void OnStatusButtonClickedHandler(object sender);
        /// <summary>
        /// Every event passes this module as the sender, so one host handler can tell modules
        /// apart.
        /// </summary>
        public event OnStatusButtonClickedHandler OnStatusButtonClickedEvent;

        public delegate void OnConfigButtonClickedHandler(object sender);
        public event OnConfigButtonClickedHandler OnConfigButtonClickedEvent;

        public delegate void OnWriteConfigButtonClickedHandler(object sender, RequestMessageTypes reqMsgType, string jsonObjString);
        public event OnWriteConfigButtonClickedHandler OnWriteConfigButtonClickedEvent;
        #endregion

        #region Construction
        //used by: DPM MASTER
        public ModuleDm38()
        {
            IsSettingRead = false;
        }
        /// <summary>
        /// DPM master construction: there is no DeviceInfo, and the CT list feeds
        /// LoadDropDownsParam_DPM_MASTER.
        /// </summary>
        public ModuleDm38(string[] CT_PRIMARY_LIST)
        {
            IsSettingRead = false;
            DM38_CT_PRIMARY = CT_PRIMARY_LIST;
        }

        public ModuleDm38(DeviceInfo deviceInfo)
        {
            mDevInfo = deviceInfo;
            IsSettingRead = false;
        }
        #endregion

        #region Module Contract Override
        public void ShowStatusMessage(string message)
        {
            if (mUcDm38 == null)
                return;
            mUcDm38.ShowStatusMessage(message);
        }

        public void UpdateStatus(string objMeterStatusString)
        {
            // Parsing happens even without a control, so an update that arrives before MyControl
            // is read is not lost.
            mJsonStatus = MeterBase.GetJsonObjMeterStatus(objMeterStatusString);
            if (mUcDm38 != null)
            {
                mUcDm38.UpdateStatusUi(mJsonStatus);
            }
        }

        public void UpdateConfig_DPM_MASTER(string objMeterConfigString)
        {
            mJsonConfig = MeterBase.GetJsonObjMeterConfig(objMeterConfigString);
            if (mUcDm38 != null)
            {
                mUcDm38.UpdateConfigUi_DPM_MASTER(mJsonConfig, DPM_MasterUsed);
            }
            // IsSettingRead becomes true whether or not the control exists yet.
            this.IsSettingRead = true;
        }

        public void UpdateConfig(string objMeterConfigString)
        {
            mJsonConfig = MeterBase.GetJsonObjMeterConfig(objMeterConfigString);
            if (mUcDm38 != null)
            {
                mUcDm38.UpdateConfigUi(mJsonConfig);
            }
            this.IsSettingRead = true;
        }

        /// <summary>
        /// Harmonic updates are accepted but ignored by this meter module.
        /// </summary>
        public void UpdateCurrentHarmonic(string jsonCurrentHarmonicString)
        {
        }

        public void UpdateVoltageHarmonic(string jsonVoltageHarmonicString)
        {
        }

        /// <summary>
        /// Each of the three field names is looked up on the status type by reflection. A member
        /// that is found has its value formatted with the matching format string, and the first
        /// match is used if there are several. For example, a member holding 230 with the format
        /// "{0:F1}" yields "230.0". A name with no match leaves that value unchanged, and ComStatus
        /// is copied in every case.
        /// </summary>
        public void GetDeviceThreeValueInfo(JsonObjDeviceThreeValues theJsonObj)
        {
            MemberInfo[] memInfo = mJsonStatus.GetType().GetMember(theJsonObj.ValueField1);
            theJsonObj.ComStatus = mJsonStatus.ComStatus;

            if (memInfo.Any())
                theJsonObj.Value1 = string.Format(theJsonObj.Value1ToString, memInfo[0].GetClassMemberValue(mJsonStatus));

            memInfo = mJsonStatus.GetType().GetMember(theJsonObj.ValueField2);
            if (memInfo.Any())
                theJsonObj.Value2 = string.Format(theJsonObj.Value2ToString, memInfo[0].GetClassMemberValue(mJsonStatus));

            memInfo = mJsonStatus.GetType().GetMember(theJsonObj.ValueField3);
            if (memInfo.Any())
                theJsonObj.Value3 = string.Format(theJsonObj.Value3ToString, memInfo[0].GetClassMemberValue(mJsonStatus));
        }

        public void SetDeviceConfigurable(bool isDeviceConfigurable)
        {
            if (mUcDm38 == null)
                return;
            // The flag only reaches the control if it already exists; it is not remembered for a
            // later build.
            mUcDm38.IsDeviceConfigurable = isDeviceConfigurable;
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Nothing happens unless a write handler is subscribed. A fresh config object carries only
        /// the scroll, time and CT primary fields; any conversion error is caught and shown as a
        /// failure on the status label, and no write is sent.
        /// </summary>
        void SaveSetting_Click(object sender, EventArgs e)
        {
            if (OnWriteConfigButtonClickedEvent != null)
            {
                JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
                JsonObjMeterConfig jsonDM38Comm = new JsonObjMeterConfig();

                try
                {
                    // SelectedIndex is -1 when nothing is selected, and Convert.ToUInt32(-1)
                    // throws, so the catch below handles it.
                    jsonDM38Comm.SystemScroll = Convert.ToUInt32(mUcDm38.rgSystemScroll.SelectedIndex).ToString(CultureInfo.CurrentCulture);
                    jsonDM38Comm.Minutes = Convert.ToInt32(mUcDm38.seMinutes.EditValue).ToString(CultureInfo.CurrentCulture);
                    jsonDM38Comm.Days = Convert.ToInt32(mUcDm38.seDays.EditValue).ToString(CultureInfo.CurrentCulture);
                    jsonDM38Comm.Hours = Convert.ToInt32(mUcDm38.seHours.EditValue).ToString(CultureInfo.CurrentCulture);

                    if (DPM_MasterUsed == true)
                    {
                        // In DPM mode an empty CT selection stops the save before the event is
                        // raised.
                        if (mUcDm38.lookUpCTPrimary.EditValue == null)
                        {
                            mUcDm38.lblStatus1.Caption = "CTPrimary value is null...";
                            return;
                        }

                        jsonDM38Comm.CtRatioPrimary = (mUcDm38.lookUpCTPrimary.EditValue).ToString().ToString(CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonDM38Comm.DeviceId = DeviceId;
                        // If EditValue is not a SysDropDownParam, ddpCTPrimary is null and the
                        // dereference below throws into the catch.
                        SysDropDownParam ddpCTPrimary = mUcDm38.lookUpCTPrimary.EditValue as SysDropDownParam;
                        jsonDM38Comm.CtRatioPrimary = (Convert.ToUInt32(ddpCTPrimary.CompoundKey1.DropDownValue)).ToString(CultureInfo.CurrentCulture);
                    }                    

                    // The label is set before the event is raised, so the host's handler can
                    // replace it with the outcome.
                    mUcDm38.lblStatus1.Caption = "Updating Settings...";
                    OnWriteConfigButtonClickedEvent(this, RequestMessageTypes.REQMSG_WRITE_DEVICE_CONFIG, jsonSerializer.Serialize(jsonDM38Comm));
                }
                catch (Exception)
                {
                    mUcDm38.lblStatus1.Caption = "Updating Settings fail...";
                }
            }
        }

        void UiModGeneral_Load(object sender, EventArgs e)
        {
            //Init the combo
            this.mUcDm38.UiModGeneral.InitCombos();

            mUcDm38.UiModGeneral._CategoryName = mDevInfo.DeviceModelCode.DeviceGrpCode.DeviceGrpCode;
            mUcDm38.UiModGeneral._DeviceName = mDevInfo.DeviceModelCode.DeviceModelCode;
            mUcDm38.UiModGeneral._AreaEdit.EditValue = mDevInfo.NodeGUID.NodeGUID;
            mUcDm38.UiModGeneral._ItemName = mDevInfo.DeviceName;
            mUcDm38.UiModGeneral._ItemDescription = mDevInfo.DeviceDesc;
            mUcDm38.UiModGeneral._IsActive = Convert.ToBoolean(mDevInfo.Active);
        }

        void UiModConnection_Load(object sender, EventArgs e)
        {
            // Each load opens its own UnitOfWork, which is disposed when the block ends.
            using (UnitOfWork uow = new UnitOfWork())
            {
                // First throws InvalidOperationException when no CommMethod matches the device's
                // CommGUID, and nothing here catches it.
                CommMethod cmWhere = new DevExpress.Xpo.XPCollection<CommMethod>(uow).Where(b => (b.CommGUID == mDevInfo.CommGUID.CommGUID)).First();

                mUcDm38.FillCommMethodCombo(new DevExpress.Xpo.XPCollection<CommMethod>(uow));
                // The gateway is selected by mapping the comm method's display name back to its
                // key.
                mUcDm38.UiModConnection._GatewayEdit.EditValue = mUcDm38.UiModConnection._GatewayEdit.Properties.GetKeyValueByDisplayText(cmWhere.CommName);
                // Enum.Parse throws if the stored CommType string is not a CommunicationTypes
                // name.
                mUcDm38.UiModConnection.CommunicationType = (CommunicationTypes)Enum.Parse(typeof(CommunicationTypes), mDevInfo.CommGUID.CommType); ;

                // Any type other than Serial is shown with the network fields.
                if (cmWhere.CommType == CommunicationTypes.Serial.ToString())
                {
                    mUcDm38.UiModConnection._BaudRate = cmWhere.BaudRate;
                    mUcDm38.UiModConnection._ComPort = cmWhere.COMPort;
                    mUcDm38.UiModConnection._Parity = cmWhere.ParityBit;
                    mUcDm38.UiModConnection._StopBit = cmWhere.StopBit;
                }
                else
                {
                    mUcDm38.UiModConnection._IPAddress = cmWhere.IPAddr;
                    mUcDm38.UiModConnection._PortNo = cmWhere.PortNo.ToString();
                    mUcDm38.UiModConnection._IsDirectIp = Convert.ToBoolean(cmWhere.DirectIP);
                }
            }
        }

        private void ButtonReadSetting_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing and the label is left as it was.
            if (OnConfigButtonClickedEvent != null)
            {
                mUcDm38.lblStatus1.Caption = "Requesting Settings...";
                OnConfigButtonClickedEvent(this);
            }
        }

        void ButtonUpdate_Click(object sender, EventArgs e)
        {
            // Same pattern as the settings read: the label is set first, then the host is asked
            // for status.
            if (OnStatusButtonClickedEvent != null)
            {
                mUcDm38.lblStatus1.Caption = "Requesting Status...";
                OnStatusButtonClickedEvent(this);
            }
        }
        #endregion

        #region Control Initialization
        private void InitMainUi()
        {
            mUcDm38 = new UcDM38();

            // In DPM mode ShowStatus wins when both flags are set. If neither is set, the status
            // and config pages both stay but no button handlers are wired.
            if (DPM_MasterUsed)
            {
                mUcDm38.Tabs.TabPages.Remove(mUcDm38.GeneralPage);
                mUcDm38.Tabs.TabPages.Remove(mUcDm38.ConnectionPage);

                if (DPM_MasterShowStatus)
                {
                    mUcDm38.Tabs.TabPages.Remove(mUcDm38.ConfigPage);
                    mUcDm38.UiModStatus._ButtonUpdate.Click += new EventHandler(ButtonUpdate_Click);
                }
                else if (DPM_MasterShowConfig)
                {
                    mUcDm38.Tabs.TabPages.Remove(mUcDm38.StatusPage);
                    mUcDm38.btnReadSettingsFromMeter.Click += new EventHandler(ButtonReadSetting_Click);
                    mUcDm38.btnSaveSetting.Click += new EventHandler(SaveSetting_Click);
                    // The CT drop-down is filled from the list given at construction; it is null
                    // with the other constructors.
                    mUcDm38.LoadDropDownsParam_DPM_MASTER(DM38_CT_PRIMARY);
                }
            }
            else
            {
                mUcDm38.UiModStatus._ButtonUpdate.Click += new EventHandler(ButtonUpdate_Click);
                mUcDm38.btnReadSettingsFromMeter.Click += new EventHandler(ButtonReadSetting_Click);

                // The standard branch dereferences mDevInfo here, so it needs the DeviceInfo
                // constructor.
                mUcDm38.UiModConnection._DeviceAddress = mDevInfo.DeviceAddr;

                mUcDm38.btnSaveSetting.Click += new EventHandler(SaveSetting_Click);
                // The connection and general tabs fill themselves on their own Load events, which
                // read mDevInfo and the database.
                mUcDm38.UiModConnection.Load += new EventHandler(UiModConnection_Load);
                mUcDm38.UiModGeneral.Load += new EventHandler(UiModGeneral_Load);
                mUcDm38.LoadDropDownsParam();
            }
        }

        #endregion
    }
}
