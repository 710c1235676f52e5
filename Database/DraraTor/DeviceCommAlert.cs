/*
 * Stores one communication alert per AlertID. Each alert is tied to a DeviceInfo and a
 * SysAlertStatus through paired XPO associations, and carries short flags for read, archived, SMS
 * and email handling, plus processing and error fields. Every setter goes through
 * SetPropertyValue, so the Session tracks the change and writes it on commit. DeviceInfo lists
 * these rows in its aggregated DeviceCommAlerts collection, so deleting the device through XPO
 * deletes its alerts too.
 */
namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    /// <summary>
    /// XPLiteObject adds no optimistic-lock or deferred-delete columns. The table holds only the
    /// mapped properties below, and a delete removes the row at once.
    /// </summary>
    public class DeviceCommAlert : XPLiteObject {
        string fAlertID;
        /// <summary>
        /// The string key is not generated, so AlertID must be assigned and unique before the
        /// object is saved.
        /// </summary>
        [Key, Size(50)]
        public string AlertID {
            get { return fAlertID; }
            set { SetPropertyValue("AlertID", ref fAlertID, value); }
        }
        DeviceInfo fDeviceID;
        /// <summary>
        /// The association name must match the one on DeviceInfo.DeviceCommAlerts exactly.
        /// Assigning a device here also makes this alert appear in that collection, and Size(50)
        /// sizes the foreign-key column.
        /// </summary>
        [Size(50), Association("DeviceCommAlertReferencesDeviceInfo")]
        public DeviceInfo DeviceID {
            get { return fDeviceID; }
            set { SetPropertyValue("DeviceID", ref fDeviceID, value); }
        }
        SysAlertStatus fAlertStatusID;
        [Size(50), Association("DeviceCommAlertReferencesSysAlertStatus")]
        public SysAlertStatus AlertStatusID {
            get { return fAlertStatusID; }
            set { SetPropertyValue("AlertStatusID", ref fAlertStatusID, value); }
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
        /// The database default only fills the column when an insert leaves it out.
        /// AfterConstruction sets nothing, so a new object holds 0 here until it is assigned.
        /// </summary>
        [ColumnDbDefaultValue("((0))")]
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
        /// Every instance belongs to the given Session, which loads, tracks and commits it.
        /// </summary>
        public DeviceCommAlert(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
