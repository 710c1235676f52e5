/*
 * Wraps one DPM380 meter for a host application. It keeps the last parsed status and config
 * objects and builds its UcDPM380 control only on the first MyControl read, then replays whatever
 * it has already stored into that control. Incoming strings arrive through UpdateStatus,
 * UpdateConfig and UpdateConfig_DPM_MASTER. Each one parses the string, stores the result, and
 * pushes it to the control only if the control already exists. Button clicks on the control become
 * the three public events; the save button sends a serialized JsonObjMeterConfig. The DPM master
 * flags and ratio lists must be set before MyControl is first read, because InitMainUi reads them
 * once to decide which tabs and handlers exist.
 */
using DevExpress.Xpo;
using FenneLix.Common;
using FenneLix.Common.Framework;
using FenneLix.Database.DraraTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using static FenneLix.Common.Util.ClassHelper;

namespace FenneLix.Meter.DPM380.Win
{
    public class ModuleDpm380 : IModuleMeterService
    {
        public string DeviceModelCode
        {
            // Returns an empty string when there is no DeviceInfo, which is the case after the
            // parameterless or ratio-list constructor.
            get { if (mDevInfo == null) return string.Empty; else return mDevInfo.DeviceModelCode.DeviceModelCode; }
        }

        #region IModuleMeterService Interface Methods/Properties

        public bool DPM_MasterUsed { get; set; }

        public bool DPM_MasterShowStatus {get;set;}
        public bool DPM_MasterShowConfig { get; set; }

        public bool IsSettingRead { get; set; }

        public bool IsActive
        {
            get
            {
                // Has no null guard, so it requires an instance built with the DeviceInfo
                // constructor.
                return Convert.ToBoolean(mDevInfo.Active);
            }
        }

        public string LabelStatus
        {
            // Forwards to the control, so it requires MyControl to have been read at least once;
            // the same holds for LabelDate and UpdateButtonEnabled.
            get { return mUcDpm380.lblStatus1.Caption; }
            set { mUcDpm380.lblStatus1.Caption = value; }
        }

        public string LabelDate
        {
            get { return mUcDpm380.lblUpdatedDateTime.Caption; }
            set { mUcDpm380.lblUpdatedDateTime.Caption = value; }
        }

        public bool UpdateButtonEnabled
        {
            get
            {
                return mUcDpm380.UpdateButtonEnabled;
            }
            set
            {
                mUcDpm380.UpdateButtonEnabled = value;
            }
        }

        public Control MyControl
        {
            get 
            {
                // This is a lazy property
                if (mUcDpm380 == null) 
                {
                    // InitMainUi reads DPM_MasterUsed, DPM_MasterShowStatus and
                    // DPM_MasterShowConfig at this moment; changing them later does not rebuild
                    // the tabs.
                    InitMainUi();
                    // After the user control is instantiated, we can again update in case we had
                    // previously gotten an update
                    if(mJsonStatus!=null)mUcDpm380.UpdateStatusUi(mJsonStatus);
                    // The config is replayed through the updater of the mode it was received in;
                    // in DPM master mode that takes the ratio lists.
                    if (mJsonConfig != null && DPM_MasterUsed) mUcDpm380.UpdateConfigUi_DPM_MASTER(mJsonConfig, DPM_MasterUsed, DPM380_PT_PRIMARY, DPM380_PT_SECONDARY, DPM380_CT_PRIMARY, DPM380_CT_SECONDARY);
                    else if(mJsonConfig!=null)mUcDpm380.UpdateConfigUi(mJsonConfig);
                }

                return mUcDpm380; 
            }
        }

        public bool DeviceConfigurable { get; set; }

        public string DeviceName
        {
            get { if (mDevInfo == null) return string.Empty; else return mDevInfo.DeviceName; }
        }

        #endregion

        #region Custom Interface Methodd/Properties

        /// <summary>
        /// TabPageName, DeviceId and CommGUID all dereference mDevInfo without a check, so they
        /// need the DeviceInfo constructor.
        /// </summary>
        public string TabPageName { get { return mDevInfo.DeviceName; } }

        public string DeviceId
        {
            get { return mDevInfo.DeviceID; }
        }

        public uint DeviceAddr
        {
            get
            {
                // Returns 0 when there is no DeviceInfo, so the address cannot be told apart from
                // a real address of 0.
                if (mDevInfo == null) return 0;
                else return Convert.ToUInt32(mDevInfo.DeviceAddr);
            }
        }

        public DeviceInfo DeviceInfo
        {
            get { return mDevInfo; }
        }

        public string CommGUID { get { return mDevInfo.CommGUID.CommGUID; } }

        #endregion

        public ModuleDpm380() 
        {
            this.IsSettingRead = false;
        }

        /// <summary>
        /// Constructor for DPM master use. The four arrays later feed LoadDropDownsParam_DPM_MASTER
        /// and UpdateConfigUi_DPM_MASTER. No DeviceInfo is set, which is fine for the master save
        /// path because that path never reads DeviceId.
        /// </summary>
        public ModuleDpm380(string[] PT_PRIMARY_LIST,string[] PT_SECONDARY_LIST , string[] CT_PRIMARY_LIST, string[] CT_SECONDARY_LIST) 
        {
            this.IsSettingRead = false;
            DPM380_PT_PRIMARY = PT_PRIMARY_LIST;
            DPM380_PT_SECONDARY = PT_SECONDARY_LIST;
            DPM380_CT_PRIMARY = CT_PRIMARY_LIST;
            DPM380_CT_SECONDARY = CT_SECONDARY_LIST;
        }

        /// <summary>
        /// Constructor for normal use. The ratio lists stay null, and they are read only on the
        /// master paths.
        /// </summary>
        public ModuleDpm380(DeviceInfo deviceInfo)
        {
            this.mDevInfo = deviceInfo;
            this.IsSettingRead = false;
        }

        public void UpdateStatus(string objMeterStatusString)
        {
            // The status is stored even when no control exists yet, so that MyControl can replay
            // it when it builds the control.
            mJsonStatus = MeterBase.GetJsonObjMeterStatus(objMeterStatusString);
            if (mUcDpm380 != null)
                mUcDpm380.UpdateStatusUi(mJsonStatus);
        }
        public void UpdateConfig_DPM_MASTER(string objMeterConfigString)
        {
            mJsonConfig = MeterBase.GetJsonObjMeterConfig(objMeterConfigString);
            if (mUcDpm380 != null)
                mUcDpm380.UpdateConfigUi_DPM_MASTER(mJsonConfig, DPM_MasterUsed,DPM380_PT_PRIMARY, DPM380_PT_SECONDARY, DPM380_CT_PRIMARY, DPM380_CT_SECONDARY);
            // Marks the settings as read even if the control has not been built; the stored config
            // is shown later through MyControl.
            IsSettingRead = true;
        }
        public void UpdateConfig(string objMeterConfigString)
        {
            mJsonConfig = MeterBase.GetJsonObjMeterConfig(objMeterConfigString);
            if (mUcDpm380 != null)
                mUcDpm380.UpdateConfigUi(mJsonConfig);
            IsSettingRead = true;
        }

        public void UpdateCurrentHarmonic(string jsonCurrentHarmonicString)
        {
        }

        public void UpdateVoltageHarmonic(string jsonVoltageHarmonicString)
        { 
        }

        /// <summary>
        /// Looks up each ValueField name as a member of the stored status object using reflection.
        /// For each name found, it formats the first matching member's value with the paired format
        /// string. Example: if Value2ToString is "{0:F1}" and the member holds 12.34, Value2
        /// becomes "12.3". Names that match nothing leave that ValueN unchanged. mJsonStatus must
        /// already be set by UpdateStatus.
        /// </summary>
        public void GetDeviceThreeValueInfo(JsonObjDeviceThreeValues theJsonObj)
        {
            MemberInfo[] memberInfo;

            memberInfo = mJsonStatus.GetType().GetMember(theJsonObj.ValueField1);

            // The communication status is copied whether or not any of the field names match.
            theJsonObj.ComStatus = mJsonStatus.ComStatus;

            if (memberInfo.Any())
            {
                theJsonObj.Value1 = string.Format(theJsonObj.Value1ToString, memberInfo[0].GetClassMemberValue(mJsonStatus));
            }

            memberInfo = mJsonStatus.GetType().GetMember(theJsonObj.ValueField2);

            if (memberInfo.Any())
            {
                theJsonObj.Value2 = string.Format(theJsonObj.Value2ToString, memberInfo[0].GetClassMemberValue(mJsonStatus));
            }

            memberInfo = mJsonStatus.GetType().GetMember(theJsonObj.ValueField3);

            if (memberInfo.Any())
            {
                theJsonObj.Value3 = string.Format(theJsonObj.Value3ToString, memberInfo[0].GetClassMemberValue(mJsonStatus));
            }

        }

        public void ShowStatusMessage(string message)
        {
            // Messages sent before the control exists are dropped and are not replayed later.
            if(mUcDpm380 == null) return;
            mUcDpm380.ShowStatusMessage(message);            
        }

        public void SetDeviceConfigurable(bool isDeviceConfigurable)
        {
            if (mUcDpm380 == null) return;
            // Like ShowStatusMessage, the setting is lost if the control has not been built yet.
            // The DeviceConfigurable property is separate and is not read here.
            mUcDpm380.IsDeviceConfigurable = isDeviceConfigurable;
        }

        #region Event Handlers

        /// <summary>
        /// Does nothing unless a write handler is subscribed. Otherwise it builds a config object
        /// from the UI, serializes it with JavaScriptSerializer, and raises the write event with
        /// REQMSG_WRITE_DEVICE_CONFIG.
        /// </summary>
        private void SaveSetting_Click(object sender, EventArgs e)
        {

            if (OnWriteConfigButtonClickedEvent != null)
            {
                JavaScriptSerializer jSerializer = new JavaScriptSerializer();

                JsonObjMeterConfig myObj = new JsonObjMeterConfig();
            

                // Populate the Config object with the latest data from the UI

                try 
                {
                    // When nothing is selected, SelectedIndex is -1, and Convert.ToUInt32 of -1
                    // throws OverflowException. The catch below turns that into the fail caption.
                    myObj.SystemScroll = Convert.ToUInt32(mUcDpm380.rgSystemScroll.SelectedIndex).ToString(CultureInfo.CurrentCulture);
                    myObj.NeutralSet = Convert.ToUInt32(mUcDpm380.rgNeutralSetting.SelectedIndex).ToString(CultureInfo.CurrentCulture);
                    // Convert.ToInt32 of a null EditValue gives 0, so an empty spin edit sends
                    // "0".
                    myObj.Minutes = Convert.ToInt32(mUcDpm380.seMinutes.EditValue).ToString(CultureInfo.CurrentCulture);
                    myObj.Days = Convert.ToInt32(mUcDpm380.seDays.EditValue).ToString(CultureInfo.CurrentCulture);
                    myObj.Hours = Convert.ToInt32(mUcDpm380.seHours.EditValue).ToString(CultureInfo.CurrentCulture);

                    if (DPM_MasterUsed)
                    {
                        // In master mode the lookups hold plain values taken from the ratio lists.
                        // A null value stops the save with a caption and no event is raised. Only
                        // PT primary, PT secondary and CT primary are checked and written.
                        if (mUcDpm380.lookUpPTPrimary.EditValue == null)
                        {
                            mUcDpm380.lblStatus1.Caption = "PT Primary value is null...";
                            return;
                        }
                        else
                            myObj.PtPrimary = mUcDpm380.lookUpPTPrimary.EditValue.ToString().ToString(CultureInfo.CurrentCulture);


                        if (mUcDpm380.lookUpPTSecondary.EditValue == null)
                        {
                            mUcDpm380.lblStatus1.Caption = "PT Secondary value is null...";
                            return;
                        }
                        else
                            myObj.PtSecondary = mUcDpm380.lookUpPTSecondary.EditValue.ToString().ToString(CultureInfo.CurrentCulture);

                        if (mUcDpm380.lookUpCTPrimary.EditValue == null)
                        {
                            mUcDpm380.lblStatus1.Caption = "CT Primary value is null...";
                            return;
                        }
                        else
                            myObj.CtRatioPrimary = mUcDpm380.lookUpCTPrimary.EditValue.ToString().ToString(CultureInfo.CurrentCulture);
                    }
                    else 
                    {
       
                        // In normal mode each lookup holds a SysDropDownParam record, and
                        // CompoundKey1.DropDownValue is parsed as an unsigned number. If the cast
                        // gives null, the dereference throws and the catch shows the fail caption.
                        // DeviceId is sent only in this mode.
                        myObj.DeviceId = DeviceId;

                        SysDropDownParam sddp;

                        sddp = mUcDpm380.lookUpPTPrimary.EditValue as SysDropDownParam;

                        myObj.PtPrimary = Convert.ToUInt32(sddp.CompoundKey1.DropDownValue).ToString(CultureInfo.CurrentCulture);

                        sddp = mUcDpm380.lookUpPTSecondary.EditValue as SysDropDownParam;

                        myObj.PtSecondary = Convert.ToUInt32(sddp.CompoundKey1.DropDownValue).ToString(CultureInfo.CurrentCulture);

                        sddp = mUcDpm380.lookUpCTPrimary.EditValue as SysDropDownParam ;

                        myObj.CtRatioPrimary = Convert.ToUInt32(sddp.CompoundKey1.DropDownValue).ToString(CultureInfo.CurrentCulture);
                    }

                    // The caption is set before the event is raised, so the handler or a later
                    // update can replace it.
                    mUcDpm380.lblStatus1.Caption = "Updating Settings...";
                    OnWriteConfigButtonClickedEvent(this, RequestMessageTypes.REQMSG_WRITE_DEVICE_CONFIG, jSerializer.Serialize(myObj));
					
                }
                catch (Exception) 
                {
                    // Every exception here is swallowed, including one thrown by the event
                    // handler, and the user sees only this caption.
                    mUcDpm380.lblStatus1.Caption = "Updating Settings fail...";
                }
                finally 
                {
                    
                }
                
            }
        }

        /// <summary>
        /// Wired only in normal mode. It fills the General tab from the DeviceInfo, after
        /// InitCombos has populated the combos whose values are set below.
        /// </summary>
        void UiModGeneral_Load(object sender, EventArgs e)
        {
            // Populate the dropdowns

            mUcDpm380.UiModGeneral.InitCombos();

            mUcDpm380.UiModGeneral._CategoryName = mDevInfo.DeviceModelCode.DeviceGrpCode.DeviceGrpCode;
            
            mUcDpm380.UiModGeneral._DeviceName = mDevInfo.DeviceModelCode.DeviceModelCode;

            mUcDpm380.UiModGeneral._AreaEdit.EditValue = mDevInfo.NodeGUID.NodeGUID;

            mUcDpm380.UiModGeneral._ItemName = mDevInfo.DeviceName; 

            mUcDpm380.UiModGeneral._ItemDescription = mDevInfo.DeviceDesc;
            
            mUcDpm380.UiModGeneral._IsActive = Convert.ToBoolean(mDevInfo.Active);
        }
        
        /// <summary>
        /// Wired only in normal mode. First throws InvalidOperationException if no CommMethod has
        /// the device's CommGUID, and nothing here catches it. The combo is filled from a second
        /// collection on the same UnitOfWork, then the gateway is selected by matching cm.CommName
        /// as display text.
        /// </summary>
        void UiModConnection_Load(object sender, EventArgs e)
        {
            // Fill Comm Method Combo

            using (var uow = new UnitOfWork())
            {
                var collCommMethod = new XPCollection<CommMethod>(uow);

                CommMethod cm = collCommMethod.First(a => a.CommGUID == mDevInfo.CommGUID.CommGUID);
                
                mUcDpm380.FillCommMethodCombo(new XPCollection<CommMethod>(uow));

                mUcDpm380.UiModConnection._GatewayEdit.EditValue = mUcDpm380.UiModConnection._GatewayEdit.Properties.GetKeyValueByDisplayText(cm.CommName);

                // Enum.Parse throws if the device's CommType text is not a CommunicationTypes
                // name. The branch below compares the CommMethod's own CommType, and any value
                // other than Serial is treated as IP.
                mUcDpm380.UiModConnection.CommunicationType = (CommunicationTypes)Enum.Parse(typeof(CommunicationTypes), mDevInfo.CommGUID.CommType);

                if (cm.CommType == CommunicationTypes.Serial.ToString())
                {
                    mUcDpm380.UiModConnection._BaudRate = cm.BaudRate;

                    mUcDpm380.UiModConnection._ComPort = cm.COMPort;

                    mUcDpm380.UiModConnection._Parity = cm.ParityBit;

                    mUcDpm380.UiModConnection._StopBit = cm.StopBit;
                }
                else
                {
                    mUcDpm380.UiModConnection._IPAddress = cm.IPAddr;

                    mUcDpm380.UiModConnection._PortNo = cm.PortNo.ToString();

                    mUcDpm380.UiModConnection._IsDirectIp = Convert.ToBoolean(cm.DirectIP);
                }
            }
        }

        /// <summary>
        /// Raises the read-config event only when a handler is subscribed, setting the caption
        /// first.
        /// </summary>
        private void ButtonReadSetting_Click(object sender, EventArgs e)
        {
            if (OnConfigButtonClickedEvent != null)
            {
                mUcDpm380.lblStatus1.Caption = "Requesting Settings...";
                OnConfigButtonClickedEvent(this);
            }
        }

        /// <summary>
        /// Same pattern as ButtonReadSetting_Click, for the status request.
        /// </summary>
        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            if (OnStatusButtonClickedEvent != null)
            {
                mUcDpm380.lblStatus1.Caption = "Requesting Status...";
                OnStatusButtonClickedEvent(this);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// In master mode the General and Connection tabs are removed. ShowStatus takes precedence
        /// over ShowConfig. If neither flag is set, both the Status and Config tabs remain but no
        /// click handlers are attached. Normal mode attaches every handler and needs mDevInfo for
        /// the device address.
        /// </summary>
        void InitMainUi()
        {
            mUcDpm380 = new UcDPM380();

            if (DPM_MasterUsed)
            {
                mUcDpm380.Tabs.TabPages.Remove(mUcDpm380.GeneralPage);
                mUcDpm380.Tabs.TabPages.Remove(mUcDpm380.ConnectionPage);

                if (DPM_MasterShowStatus)
                {
                    mUcDpm380.Tabs.TabPages.Remove(mUcDpm380.ConfigPage);

                    // Assign Event Handlers

                    mUcDpm380.UiModStatus._ButtonUpdate.Click += ButtonUpdate_Click;
                }
                else if (DPM_MasterShowConfig)
                {
                    mUcDpm380.Tabs.TabPages.Remove(mUcDpm380.StatusPage);

                    // Assign Event Handlers
                    mUcDpm380.btnReadSettingsFromMeter.Click += ButtonReadSetting_Click;

                    mUcDpm380.btnSaveSetting.Click += SaveSetting_Click;

                    mUcDpm380.LoadDropDownsParam_DPM_MASTER(DPM380_PT_PRIMARY, DPM380_PT_SECONDARY, DPM380_CT_PRIMARY, DPM380_CT_SECONDARY);
                }
            }
            else
            {
                // Assign Event Handlers

                mUcDpm380.UiModStatus._ButtonUpdate.Click += ButtonUpdate_Click;

                mUcDpm380.btnReadSettingsFromMeter.Click += ButtonReadSetting_Click;

                // Dereferences mDevInfo, so normal mode needs the DeviceInfo constructor.
                mUcDpm380.UiModConnection._DeviceAddress = (decimal)mDevInfo.DeviceAddr;

                mUcDpm380.btnSaveSetting.Click += SaveSetting_Click;

                mUcDpm380.UiModConnection.Load += UiModConnection_Load;

                mUcDpm380.UiModGeneral.Load += UiModGeneral_Load;

                mUcDpm380.LoadDropDownsParam();
             }
        }

        #endregion

        #region Instance Variables

        /// <summary>
        /// The last parsed config and status. MyControl replays them into the control when it
        /// builds it, and GetDeviceThreeValueInfo reads the status.
        /// </summary>
        JsonObjMeterConfig mJsonConfig;

        JsonObjMeterStatus mJsonStatus;

        UcDPM380 mUcDpm380;

        DeviceInfo mDevInfo;

        /// <summary>
        /// The ratio lists, set only by the list constructor and used only in master mode.
        /// </summary>
        string[] DPM380_PT_PRIMARY;
        string[] DPM380_PT_SECONDARY;
        string[] DPM380_CT_PRIMARY;
        string[] DPM380_CT_SECONDARY;

        #endregion


        #region Custom EVENT HANDLERS...

        /// <summary>
        /// The host subscribes to these three events; the sender passed is this module.
        /// </summary>
        public event OnStatusButtonClickedHandler OnStatusButtonClickedEvent;

        public delegate void OnStatusButtonClickedHandler(object sender);

        public event OnConfigButtonClickedHandler OnConfigButtonClickedEvent;

        public delegate void OnConfigButtonClickedHandler(object sender);

        public event OnWriteConfigButtonClickedHandler OnWriteConfigButtonClickedEvent;

        /// <summary>
        /// From this class, reqMsgType is always REQMSG_WRITE_DEVICE_CONFIG and jsonObjString is
        /// the serialized JsonObjMeterConfig.
        /// </summary>
        public delegate void OnWriteConfigButtonClickedHandler(object sender, RequestMessageTypes reqMsgType, string jsonObjString);

        #endregion

	}
}
