namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    /// <summary>
    /// An alarm raised by a relay device, with its alert status, keyed by AlertID.
    /// </summary>
    public class RelayAlarmAlert : XPLiteObject {
        string fAlertID;
        [Key, Size(50)]
        public string AlertID {
            get { return fAlertID; }
            set { SetPropertyValue("AlertID", ref fAlertID, value); }
        }
        DeviceInfo fDeviceID;
        [Size(50), Association("RelayAlarmAlertReferencesDeviceInfo")]
        public DeviceInfo DeviceID {
            get { return fDeviceID; }
            set { SetPropertyValue("DeviceID", ref fDeviceID, value); }
        }
        SysAlertStatus fAlertStatusID;
        [Size(50), Association("RelayAlarmAlertReferencesSysAlertStatus")]
        public SysAlertStatus AlertStatusID {
            get { return fAlertStatusID; }
            set { SetPropertyValue("AlertStatusID", ref fAlertStatusID, value); }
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
        public RelayAlarmAlert(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
