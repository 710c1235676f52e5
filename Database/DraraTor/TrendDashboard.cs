/*
 * Stores a trend view for one device and one user as an XPO lite object keyed by the string
 * DashboardID. DeviceID and UserLoginID are references: their columns hold the keys of a
 * DeviceInfo and a SysUser, while the properties return the loaded objects. ShowVariables is a
 * single text value of up to 1000 characters. Every setter goes through SetPropertyValue so the
 * owning Session sees the change.
 */
namespace FenneLix.Database.DraraTor
{
    using System;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using FenneLix.Database.DraraTor;
    #region TrendDashboard
    public class TrendDashboard: DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// Needs the Session that will track and save the dashboard.
        /// </summary>
        public TrendDashboard(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        string fDashboardID;
        [Key]
        [Size(50)]
        public string DashboardID
        {
            get => fDashboardID;
            set => SetPropertyValue<string>("DashboardID", ref fDashboardID, value);
        }

        string fDatabaseType;
        [Size(50)]
        public string DatabaseType
        {
            get => fDatabaseType;
            set => SetPropertyValue<string>("DatabaseType", ref fDatabaseType, value);
        }

        /// <summary>
        /// This association name must match the one used on the DeviceInfo side for XPO to pair the
        /// two ends.
        /// </summary>
        DeviceInfo fDeviceID;
        [Size(50)]
        [Association("TrendDashboardReferencesDeviceInfo")]
        public DeviceInfo DeviceID
        {
            get => fDeviceID;
            set => SetPropertyValue<DeviceInfo>("DeviceID", ref fDeviceID, value);
        }

        SysUser fUserLoginID;
        [Size(50)]
        [Association("TrendDashboardReferencesSysUser")]
        public SysUser UserLoginID
        {
            get => fUserLoginID;
            set => SetPropertyValue<SysUser>("UserLoginID", ref fUserLoginID, value);
        }

        string fShowVariables;
        [Size(1000)]
        public string ShowVariables
        {
            get => fShowVariables;
            set => SetPropertyValue<string>("ShowVariables", ref fShowVariables, value);
        }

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

        /// <summary>
        /// These dates are non-nullable, so they stay at DateTime.MinValue until they are assigned.
        /// </summary>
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
