namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    /// <summary>
    /// An alert threshold on one parameter (ParameterValueMember, CheckType, Value1) for a device group and
    /// model, keyed by ParamSettingGUID. The devices it applies to are rows of paramalertdevices.
    /// </summary>
    public class ParamAlertSetting : XPLiteObject {
        string fParamSettingGUID;
        [Key, Size(50)]
        public string ParamSettingGUID {
            get { return fParamSettingGUID; }
            set { SetPropertyValue("ParamSettingGUID", ref fParamSettingGUID, value); }
        }
        DeviceGroup fDeviceGrpCode;
        [Size(50), Association("ParamAlertSettingReferencesDeviceGroup")]
        public DeviceGroup DeviceGrpCode {
            get { return fDeviceGrpCode; }
            set { SetPropertyValue("DeviceGrpCode", ref fDeviceGrpCode, value); }
        }
        DeviceModel fDeviceModelCode;
        [Size(50), Association("ParamAlertSettingReferencesDeviceModel")]
        public DeviceModel DeviceModelCode {
            get { return fDeviceModelCode; }
            set { SetPropertyValue("DeviceModelCode", ref fDeviceModelCode, value); }
        }
        string fParameterValueMember;
        [Size(200)]
        public string ParameterValueMember {
            get { return fParameterValueMember; }
            set { SetPropertyValue("ParameterValueMember", ref fParameterValueMember, value); }
        }
        string fCheckType;
        [Size(50)]
        public string CheckType {
            get { return fCheckType; }
            set { SetPropertyValue("CheckType", ref fCheckType, value); }
        }
        decimal fValue1;
        public decimal Value1 {
            get { return fValue1; }
            set { SetPropertyValue("Value1", ref fValue1, value); }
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
        public ParamAlertSetting(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
