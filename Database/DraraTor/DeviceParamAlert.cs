/*
 * Records a parameter alert for a device: the parameter's display and value members, the checked
 * value and its result, and when it was last detected. It also carries the same read, archive,
 * SMS, email and processing flags as DeviceCommAlert. Each row links to a DeviceInfo through the
 * association behind DeviceInfo.DeviceParamAlerts, so deleting the device deletes its parameter
 * alerts. Unlike DeviceCommAlert, it has no alert status reference.
 */
namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    public class DeviceParamAlert : XPLiteObject {
        string fAlertID;
        /// <summary>
        /// This is an assigned string key and must be unique across all parameter alerts.
        /// </summary>
        [Key, Size(50)]
        public string AlertID {
            get { return fAlertID; }
            set { SetPropertyValue("AlertID", ref fAlertID, value); }
        }
        DeviceInfo fDeviceID;
        /// <summary>
        /// Pairs with DeviceInfo.DeviceParamAlerts by association name, and the device's key is
        /// stored in this row's 50-character foreign-key column.
        /// </summary>
        [Size(50), Association("DeviceParamAlertReferencesDeviceInfo")]
        public DeviceInfo DeviceID {
            get { return fDeviceID; }
            set { SetPropertyValue("DeviceID", ref fDeviceID, value); }
        }
        DateTime fTimeStamp;
        public DateTime TimeStamp {
            get { return fTimeStamp; }
            set { SetPropertyValue("TimeStamp", ref fTimeStamp, value); }
        }
        string fComments;
        [Size(2000)]
        public string Comments {
            get { return fComments; }
            set { SetPropertyValue("Comments", ref fComments, value); }
        }
        short fIsRead;
        public short IsRead {
            get { return fIsRead; }
            set { SetPropertyValue("IsRead", ref fIsRead, value); }
        }
        short fIsArchived;
        public short IsArchived {
            get { return fIsArchived; }
            set { SetPropertyValue("IsArchived", ref fIsArchived, value); }
        }
        short fIsSMSSend;
        public short IsSMSSend {
            get { return fIsSMSSend; }
            set { SetPropertyValue("IsSMSSend", ref fIsSMSSend, value); }
        }
        short fIsEmailSend;
        public short IsEmailSend {
            get { return fIsEmailSend; }
            set { SetPropertyValue("IsEmailSend", ref fIsEmailSend, value); }
        }
        short fProcessed;
        /// <summary>
        /// Unlike DeviceCommAlert.Processed, no database default is declared here. The column gets
        /// only the object's own value, which is 0 for a new object.
        /// </summary>
        public short Processed {
            get { return fProcessed; }
            set { SetPropertyValue("Processed", ref fProcessed, value); }
        }
        string fErrorMessage;
        [Size(500)]
        public string ErrorMessage {
            get { return fErrorMessage; }
            set { SetPropertyValue("ErrorMessage", ref fErrorMessage, value); }
        }
        string fParameterDisplayMember;
        /// <summary>
        /// The display member and the value member are each limited to 200 characters in their
        /// columns.
        /// </summary>
        [Size(200)]
        public string ParameterDisplayMember {
            get { return fParameterDisplayMember; }
            set { SetPropertyValue("ParameterDisplayMember", ref fParameterDisplayMember, value); }
        }
        string fParameterValueMember;
        [Size(200)]
        public string ParameterValueMember {
            get { return fParameterValueMember; }
            set { SetPropertyValue("ParameterValueMember", ref fParameterValueMember, value); }
        }
        decimal fCheckValue;
        /// <summary>
        /// CheckValue and ResultValue are decimals, so both keep exact decimal fractions rather
        /// than binary approximations.
        /// </summary>
        public decimal CheckValue {
            get { return fCheckValue; }
            set { SetPropertyValue("CheckValue", ref fCheckValue, value); }
        }
        decimal fResultValue;
        public decimal ResultValue {
            get { return fResultValue; }
            set { SetPropertyValue("ResultValue", ref fResultValue, value); }
        }
        DateTime fLastDetectedDateTime;
        /// <summary>
        /// LastDetectedDateTime is separate from TimeStamp, so a row can keep its original
        /// TimeStamp while this value is updated.
        /// </summary>
        public DateTime LastDetectedDateTime {
            get { return fLastDetectedDateTime; }
            set { SetPropertyValue("LastDetectedDateTime", ref fLastDetectedDateTime, value); }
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
        /// <summary>
        /// The REC_ dates are non-nullable DateTime, so an unset value is DateTime.MinValue rather
        /// than null in memory.
        /// </summary>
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
        /// Attaches the alert to a Session. AfterConstruction runs for new objects only and adds
        /// nothing beyond the base.
        /// </summary>
        public DeviceParamAlert(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
