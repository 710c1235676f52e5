/*
 * Defines a device model: its code and names, the group it belongs to, a protocol string and an
 * unlimited-length XML configuration. It aggregates its devices, UI layout items, Modbus registers
 * and parameter alert settings. It is itself aggregated by DeviceGroup.DeviceModels, so deletes
 * cascade from group to model to device.
 */
namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    public class DeviceModel : XPLiteObject {
        string fDeviceModelCode;
        /// <summary>
        /// This is an assigned string key, and DeviceInfo, DeviceModelUILayout, ModbusRegister and
        /// ParamAlertSetting rows hold it as their foreign key.
        /// </summary>
        [Key, Size(50)]
        public string DeviceModelCode {
            get { return fDeviceModelCode; }
            set { SetPropertyValue("DeviceModelCode", ref fDeviceModelCode, value); }
        }
        string fDeviceModelName;
        public string DeviceModelName {
            get { return fDeviceModelName; }
            set { SetPropertyValue("DeviceModelName", ref fDeviceModelName, value); }
        }
        string fDeviceModelDesc;
        [Size(300)]
        public string DeviceModelDesc {
            get { return fDeviceModelDesc; }
            set { SetPropertyValue("DeviceModelDesc", ref fDeviceModelDesc, value); }
        }
        DeviceGroup fDeviceGrpCode;
        /// <summary>
        /// Pairs with DeviceGroup.DeviceModels, so reassigning the group moves this model between
        /// the two groups' collections. The model's own aggregated children move with it, since
        /// they reference the model rather than the group.
        /// </summary>
        [Size(50), Association("DeviceModelReferencesDeviceGroup")]
        public DeviceGroup DeviceGrpCode {
            get { return fDeviceGrpCode; }
            set { SetPropertyValue("DeviceGrpCode", ref fDeviceGrpCode, value); }
        }
        string fDeviceConfigXML;
        /// <summary>
        /// Unlimited size maps to the provider's large text type, so the XML is not cut at the
        /// default string length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string DeviceConfigXML {
            get { return fDeviceConfigXML; }
            set { SetPropertyValue("DeviceConfigXML", ref fDeviceConfigXML, value); }
        }
        /// <summary>
        /// Deleting a model through XPO deletes every device in this collection, and that in turn
        /// deletes each device's aggregated alerts and links.
        /// </summary>
        [Association("DeviceInfoReferencesDeviceModel"), Aggregated]
        public XPCollection<DeviceInfo> DeviceInfoes { get { return GetCollection<DeviceInfo>("DeviceInfoes"); } }
        string fDeviceProtocol;
        [Size(300)]
        public string DeviceProtocol {
            get { return fDeviceProtocol; }
            set { SetPropertyValue("DeviceProtocol", ref fDeviceProtocol, value); }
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
        [Association("DeviceModelUILayoutReferencesDeviceModel"), Aggregated]
        public XPCollection<DeviceModelUILayout> DeviceModelUILayouts { get { return GetCollection<DeviceModelUILayout>("DeviceModelUILayouts"); } }
        [Association("ModbusRegisterReferencesDeviceModel"), Aggregated]
        public XPCollection<ModbusRegister> ModbusRegisters { get { return GetCollection<ModbusRegister>("ModbusRegisters"); } }
        /// <summary>
        /// A ParamAlertSetting can be reached from a model here and from a group through
        /// DeviceGroup.ParamAlertSettings. These are separate associations, each aggregated by its
        /// own owner.
        /// </summary>
        [Association("ParamAlertSettingReferencesDeviceModel"), Aggregated]
        public XPCollection<ParamAlertSetting> ParamAlertSettings { get { return GetCollection<ParamAlertSetting>("ParamAlertSettings"); } }
        public DeviceModel(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
