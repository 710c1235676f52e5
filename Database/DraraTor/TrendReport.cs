/*
 * Describes a stored trend report as an XPO lite object keyed by the string ReportID. It holds a
 * display name, an assembly and class name pair, a start message text, a reference to one
 * DeviceGroup and audit columns. Because it derives from XPLiteObject, it has no deferred-deletion
 * or optimistic-locking columns, so a delete removes the row and XPO does not detect concurrent
 * edits.
 */
namespace FenneLix.Database.DraraTor
{
    using System;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using FenneLix.Database.DraraTor;
    #region TrendReport
    public class TrendReport: DevExpress.Xpo.XPLiteObject
    {
        public TrendReport(Session session) : base(session) { }

        /// <summary>
        /// XPO runs this only when a new report is created in code, not when one is loaded, so
        /// defaults for new objects go here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        string fReportID;
        [Key]
        [Size(50)]
        public string ReportID
        {
            get => fReportID;
            set => SetPropertyValue<string>("ReportID", ref fReportID, value);
        }

        string fReportName;
        [Size(300)]
        public string ReportName
        {
            get => fReportName;
            set => SetPropertyValue<string>("ReportName", ref fReportName, value);
        }

        string fAssemblyName;
        [Size(300)]
        public string AssemblyName
        {
            get => fAssemblyName;
            set => SetPropertyValue<string>("AssemblyName", ref fAssemblyName, value);
        }

        string fClassName;
        [Size(300)]
        public string ClassName
        {
            get => fClassName;
            set => SetPropertyValue<string>("ClassName", ref fClassName, value);
        }

        string fStartMsgXML;
        /// <summary>
        /// This column is capped at 300 characters, the same as the name columns.
        /// </summary>
        [Size(300)]
        public string StartMsgXML
        {
            get => fStartMsgXML;
            set => SetPropertyValue<string>("StartMsgXML", ref fStartMsgXML, value);
        }

        /// <summary>
        /// The column holds the referenced DeviceGroup's key, and assigning null leaves the report
        /// without a group.
        /// </summary>
        DeviceGroup fDeviceGrpCode;
        [Size(50)]
        [Association("TrendReportReferencesDeviceGroup")]
        public DeviceGroup DeviceGrpCode
        {
            get => fDeviceGrpCode;
            set => SetPropertyValue<DeviceGroup>("DeviceGrpCode", ref fDeviceGrpCode, value);
        }

        /// <summary>
        /// These audit strings have no Size, so XPO gives them its default column length of 100
        /// characters.
        /// </summary>
        string fREC_REVISOR;
        public string REC_REVISOR
        {
            get => fREC_REVISOR;
            set => SetPropertyValue<string>("REC_REVISOR", ref fREC_REVISOR, value);
        }

        string fREC_CREATOR;
        public string REC_CREATOR
        {
            get => fREC_CREATOR;
            set => SetPropertyValue<string>("REC_CREATOR", ref fREC_CREATOR, value);
        }

        DateTime fREC_CREDATE;
        public DateTime REC_CREDATE
        {
            get => fREC_CREDATE;
            set => SetPropertyValue<DateTime>("REC_CREDATE", ref fREC_CREDATE, value);
        }

        DateTime fREC_REVDATE;
        public DateTime REC_REVDATE
        {
            get => fREC_REVDATE;
            set => SetPropertyValue<DateTime>("REC_REVDATE", ref fREC_REVDATE, value);
        }
    }
    #endregion
}
