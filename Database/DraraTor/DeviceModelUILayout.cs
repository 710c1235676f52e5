/*
 * Stores one named, typed UI layout item for a device model, keyed by LayoutID. It links to its
 * DeviceModel through the association that DeviceModel.DeviceModelUILayouts aggregates, so
 * deleting the model through XPO deletes its layout items.
 */
namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    public class DeviceModelUILayout : XPLiteObject {
        string fLayoutID;
        /// <summary>
        /// LayoutID is assigned by callers, not generated. It must be unique across all layout
        /// items, not only within one model.
        /// </summary>
        [Key, Size(50)]
        public string LayoutID {
            get { return fLayoutID; }
            set { SetPropertyValue("LayoutID", ref fLayoutID, value); }
        }
        string fLayoutItemName;
        public string LayoutItemName {
            get { return fLayoutItemName; }
            set { SetPropertyValue("LayoutItemName", ref fLayoutItemName, value); }
        }
        string fLayoutItemType;
        public string LayoutItemType {
            get { return fLayoutItemType; }
            set { SetPropertyValue("LayoutItemType", ref fLayoutItemType, value); }
        }
        DeviceModel fDeviceModelCode;
        /// <summary>
        /// Setting this reference adds the item to the model's DeviceModelUILayouts collection.
        /// Leaving it null saves a row with no owning model.
        /// </summary>
        [Size(50), Association("DeviceModelUILayoutReferencesDeviceModel")]
        public DeviceModel DeviceModelCode {
            get { return fDeviceModelCode; }
            set { SetPropertyValue("DeviceModelCode", ref fDeviceModelCode, value); }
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
        /// <summary>
        /// Binds the item to a Session, and nothing is written until that session commits.
        /// </summary>
        public DeviceModelUILayout(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
