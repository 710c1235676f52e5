/*
 * Stores a device group under its code. Through aggregated associations it owns the device models,
 * parameter alert settings and trend reports that point back to it. DeviceModel in turn aggregates
 * its devices, so deleting a group through XPO cascades down to its models, their devices and each
 * device's aggregated rows.
 */
namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    public class DeviceGroup : XPLiteObject {
        string fDeviceGrpCode;
        /// <summary>
        /// DeviceGrpCode is the assigned primary key, and the DeviceModel, ParamAlertSetting and
        /// TrendReport foreign keys hold this value.
        /// </summary>
        [Key, Size(50)]
        public string DeviceGrpCode {
            get { return fDeviceGrpCode; }
            set { SetPropertyValue("DeviceGrpCode", ref fDeviceGrpCode, value); }
        }
        string fDeviceGrpName;
        /// <summary>
        /// With no Size attribute, XPO maps this string to its default length of 100 characters.
        /// </summary>
        public string DeviceGrpName {
            get { return fDeviceGrpName; }
            set { SetPropertyValue("DeviceGrpName", ref fDeviceGrpName, value); }
        }
        string fDeviceGrpDesc;
        [Size(300)]
        public string DeviceGrpDesc {
            get { return fDeviceGrpDesc; }
            set { SetPropertyValue("DeviceGrpDesc", ref fDeviceGrpDesc, value); }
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
        /// GetCollection loads the related models on first access. Aggregated makes them part of
        /// this group, so deleting the group deletes them.
        /// </summary>
        [Association("DeviceModelReferencesDeviceGroup"), Aggregated]
        public XPCollection<DeviceModel> DeviceModels { get { return GetCollection<DeviceModel>("DeviceModels"); } }
        [Association("ParamAlertSettingReferencesDeviceGroup"), Aggregated]
        public XPCollection<ParamAlertSetting> ParamAlertSettings { get { return GetCollection<ParamAlertSetting>("ParamAlertSettings"); } }
        [Association("TrendReportReferencesDeviceGroup"), Aggregated]
        public XPCollection<TrendReport> TrendReports { get { return GetCollection<TrendReport>("TrendReports"); } }
        public DeviceGroup(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
