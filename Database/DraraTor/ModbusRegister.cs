namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    /// <summary>
    /// A Modbus register of a device model, of one register type, keyed by RegisterID.
    /// </summary>
    public class ModbusRegister : XPLiteObject {
        string fRegisterID;
        [Key, Size(50)]
        public string RegisterID {
            get { return fRegisterID; }
            set { SetPropertyValue("RegisterID", ref fRegisterID, value); }
        }
        DeviceModel fDeviceModelCode;
        [Size(50), Association("ModbusRegisterReferencesDeviceModel")]
        public DeviceModel DeviceModelCode {
            get { return fDeviceModelCode; }
            set { SetPropertyValue("DeviceModelCode", ref fDeviceModelCode, value); }
        }
        SysRegisterType fRegisterType;
        [Size(50), Association("ModbusRegisterReferencesSysRegisterType")]
        public SysRegisterType RegisterType {
            get { return fRegisterType; }
            set { SetPropertyValue("RegisterType", ref fRegisterType, value); }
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
        public ModbusRegister(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
