/*
 * Describes one monitored device: its model, communication method, hierarchy node, address,
 * network endpoint, calibration schedule, timeouts and current thresholds. It is the parent in
 * several aggregated associations: communication and parameter alerts, relay alarm alerts,
 * hierarchy nodes, trend dashboards, group memberships and communication method links. XPO deletes
 * all of those rows when the device is deleted. The device is itself aggregated by
 * DeviceModel.DeviceInfoes, so deleting its model removes it as well.
 */
namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    public class DeviceInfo : XPLiteObject {
        string fDeviceID;
        /// <summary>
        /// DeviceID is an assigned string key, and the alert, dashboard and link rows store it as
        /// their foreign key.
        /// </summary>
        [Key, Size(50)]
        public string DeviceID {
            get { return fDeviceID; }
            set { SetPropertyValue("DeviceID", ref fDeviceID, value); }
        }
        string fDeviceName;
        public string DeviceName {
            get { return fDeviceName; }
            set { SetPropertyValue("DeviceName", ref fDeviceName, value); }
        }
        string fDeviceDesc;
        [Size(300)]
        public string DeviceDesc {
            get { return fDeviceDesc; }
            set { SetPropertyValue("DeviceDesc", ref fDeviceDesc, value); }
        }
        DeviceModel fDeviceModelCode;
        /// <summary>
        /// Pairs with DeviceModel.DeviceInfoes, so setting this reference moves the device between
        /// the two models' collections.
        /// </summary>
        [Size(50), Association("DeviceInfoReferencesDeviceModel")]
        public DeviceModel DeviceModelCode {
            get { return fDeviceModelCode; }
            set { SetPropertyValue("DeviceModelCode", ref fDeviceModelCode, value); }
        }
        /// <summary>
        /// The alerts are loaded lazily on first access and are deleted with the device because of
        /// Aggregated.
        /// </summary>
        [Association("DeviceCommAlertReferencesDeviceInfo"), Aggregated]
        public XPCollection<DeviceCommAlert> DeviceCommAlerts { get { return GetCollection<DeviceCommAlert>("DeviceCommAlerts"); } }
        [Association("DeviceParamAlertReferencesDeviceInfo"), Aggregated]
        public XPCollection<DeviceParamAlert> DeviceParamAlerts { get { return GetCollection<DeviceParamAlert>("DeviceParamAlerts"); } }
        short fDeviceAddr;
        public short DeviceAddr {
            get { return fDeviceAddr; }
            set { SetPropertyValue("DeviceAddr", ref fDeviceAddr, value); }
        }
        DateTime fNextCalibrateDate;
        public DateTime NextCalibrateDate {
            get { return fNextCalibrateDate; }
            set { SetPropertyValue("NextCalibrateDate", ref fNextCalibrateDate, value); }
        }
        [Association("RelayAlarmAlertReferencesDeviceInfo"), Aggregated]
        public XPCollection<RelayAlarmAlert> RelayAlarmAlerts { get { return GetCollection<RelayAlarmAlert>("RelayAlarmAlerts"); } }
        short fAllowCalibrate;
        /// <summary>
        /// The SQL default applies only to inserts that omit the column. AfterConstruction assigns
        /// nothing, so a new object built through this class keeps the CLR default of 0.
        /// </summary>
        [ColumnDbDefaultValue("((0))")]
        public short AllowCalibrate {
            get { return fAllowCalibrate; }
            set { SetPropertyValue("AllowCalibrate", ref fAllowCalibrate, value); }
        }
        short fCalibrationReminderDays;
        /// <summary>
        /// The same rule as AllowCalibrate holds here. The column default is 1, but a new object
        /// created here starts at 0 unless CalibrationReminderDays is set before saving.
        /// </summary>
        [ColumnDbDefaultValue("((1))")]
        public short CalibrationReminderDays {
            get { return fCalibrationReminderDays; }
            set { SetPropertyValue("CalibrationReminderDays", ref fCalibrationReminderDays, value); }
        }
        short fActive;
        public short Active {
            get { return fActive; }
            set { SetPropertyValue("Active", ref fActive, value); }
        }
        /// <summary>
        /// This collection and NodeGUID use two different associations. SysNodeHierarchy rows that
        /// reference this device appear here, while NodeGUID is the single node this device
        /// references, so setting one does not change the other.
        /// </summary>
        [Association("SysNodeHierarchyReferencesDeviceInfo"), Aggregated]
        public XPCollection<SysNodeHierarchy> SysNodeHierarchies { get { return GetCollection<SysNodeHierarchy>("SysNodeHierarchies"); } }
        CommMethod fCommGUID;
        /// <summary>
        /// XPO pairs this reference with the CommMethod member that carries the same association
        /// name, and the string must match on both sides.
        /// </summary>
        [Size(50), Association("DeviceInfoReferencesCommMethod")]
        public CommMethod CommGUID {
            get { return fCommGUID; }
            set { SetPropertyValue("CommGUID", ref fCommGUID, value); }
        }
        SysNodeHierarchy fNodeGUID;
        [Size(50), Association("DeviceInfoReferencesSysNodeHierarchy")]
        public SysNodeHierarchy NodeGUID {
            get { return fNodeGUID; }
            set { SetPropertyValue("NodeGUID", ref fNodeGUID, value); }
        }
        short fDeviceTimeOut;
        /// <summary>
        /// DeviceTimeOut and UsedDeviceTimeOut are stored as separate shorts, so neither can hold a
        /// value above 32767.
        /// </summary>
        public short DeviceTimeOut {
            get { return fDeviceTimeOut; }
            set { SetPropertyValue("DeviceTimeOut", ref fDeviceTimeOut, value); }
        }
        short fUsedDeviceTimeOut;
        public short UsedDeviceTimeOut {
            get { return fUsedDeviceTimeOut; }
            set { SetPropertyValue("UsedDeviceTimeOut", ref fUsedDeviceTimeOut, value); }
        }
        string fREC_REVISOR;
        public string REC_REVISOR {
            get { return fREC_REVISOR; }
            set { SetPropertyValue("REC_REVISOR", ref fREC_REVISOR, value); }
        }
        string fREC_CREATOR;
        public string REC_CREATOR {
            get { return fREC_CREATOR; }
            set { SetPropertyValue("REC_CREATOR", ref fREC_CREATOR, value); }
        }
        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE {
            get { return fREC_CREDATE; }
            set { SetPropertyValue("REC_CREDATE", ref fREC_CREDATE, value); }
        }
        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE {
            get { return fREC_REVDATE; }
            set { SetPropertyValue("REC_REVDATE", ref fREC_REVDATE, value); }
        }
        [Association("TrendDashboardReferencesDeviceInfo"), Aggregated]
        public XPCollection<TrendDashboard> TrendDashboards { get { return GetCollection<TrendDashboard>("TrendDashboards"); } }
        string fIPAddr;
        [Size(15)]
        public string IPAddr {
            get { return fIPAddr; }
            set { SetPropertyValue("IPAddr", ref fIPAddr, value); }
        }
        int fPortNo;
        public int PortNo {
            get { return fPortNo; }
            set { SetPropertyValue("PortNo", ref fPortNo, value); }
        }
        int fAllowCurrLeakSetting;
        public int AllowCurrLeakSetting {
            get { return fAllowCurrLeakSetting; }
            set { SetPropertyValue("AllowCurrLeakSetting", ref fAllowCurrLeakSetting, value); }
        }
        decimal fThreshold_IL0;
        /// <summary>
        /// The three thresholds are decimals, so values keep exact decimal fractions without binary
        /// rounding.
        /// </summary>
        public decimal Threshold_IL0 {
            get { return fThreshold_IL0; }
            set { SetPropertyValue("Threshold_IL0", ref fThreshold_IL0, value); }
        }
        decimal fThreshold_IL1_2_3;
        public decimal Threshold_IL1_2_3 {
            get { return fThreshold_IL1_2_3; }
            set { SetPropertyValue("Threshold_IL1_2_3", ref fThreshold_IL1_2_3, value); }
        }
        decimal fThreshold_LeakageCurr;
        public decimal Threshold_LeakageCurr {
            get { return fThreshold_LeakageCurr; }
            set { SetPropertyValue("Threshold_LeakageCurr", ref fThreshold_LeakageCurr, value); }
        }
        string fRecTableName;
        public string RecTableName {
            get { return fRecTableName; }
            set { SetPropertyValue("RecTableName", ref fRecTableName, value); }
        }
        /// <summary>
        /// GroupInfoDevice membership rows are owned by the device, so XPO deletes them with it.
        /// The string passed to GetCollection must equal the property name.
        /// </summary>
        [Association("GroupInfoDeviceReferencesDeviceInfo"), Aggregated]
        public XPCollection<GroupInfoDevice> DeviceGroupInfoes { get { return GetCollection<GroupInfoDevice>("DeviceGroupInfoes"); } }
        /// <summary>
        /// CommMethodDevice links are also aggregated and removed with the device. The lowercase
        /// property name is the one GetCollection and the association use, so it must stay in step
        /// with the string argument.
        /// </summary>
        [Association("CommMethodDeviceReferencesDeviceInfo"), Aggregated]
        public XPCollection<CommMethodDevice> commmethoddevices { get { return GetCollection<CommMethodDevice>("commmethoddevices"); } }
        /// <summary>
        /// Attaches the device to the given Session. AfterConstruction runs only for newly created
        /// objects, not for ones loaded from the database, and here it only calls the base.
        /// </summary>
        public DeviceInfo(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
