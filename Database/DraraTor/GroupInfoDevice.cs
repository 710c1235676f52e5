namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    /// <summary>
    /// Links a device to a group entry, keyed by its own GUID.
    /// </summary>
    public class GroupInfoDevice : XPLiteObject {
        string fGUID;
        [Key, Size(50)]
        public string GUID {
            get { return fGUID; }
            set { SetPropertyValue("GUID", ref fGUID, value); }
        }
        DeviceInfo fDeviceID;
        [Size(50), Association("GroupInfoDeviceReferencesDeviceInfo")]
        public DeviceInfo DeviceID {
            get { return fDeviceID; }
            set { SetPropertyValue("DeviceID", ref fDeviceID, value); }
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
        public GroupInfoDevice(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
