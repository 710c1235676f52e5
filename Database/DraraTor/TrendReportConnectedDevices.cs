/*
 * Links a report ID to a device ID in an XPO lite object whose primary key is the pair of both
 * IDs, so each pair can be stored only once. Apart from the key, the object carries only audit
 * columns.
 */
namespace FenneLix.Database.DraraTor
{
    using System;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using FenneLix.Database.DraraTor;
    #region TrendReportConnectedDevices
    public class TrendReportConnectedDevices: DevExpress.Xpo.XPLiteObject
    {
        public TrendReportConnectedDevices(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The two key parts are plain string IDs rather than references, so XPO does not load the
        /// report or the device through them.
        /// </summary>
        public struct CompoundKey1Struct
        {
            [Persistent("ReportID")]
            [Size(50)]
            public string ReportID { get; set; }
            [Persistent("DeviceID")]
            [Size(50)]
            public string DeviceID { get; set; }
        }
        /// <summary>
        /// As a public field rather than a SetPropertyValue property, the key raises no change
        /// notification, so it must be set before the first save.
        /// </summary>
        [Key, Persistent]
        public CompoundKey1Struct CompoundKey1;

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
