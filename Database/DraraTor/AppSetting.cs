namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    /// <summary>
    /// An application setting (SettingCode, SettingValue), keyed by its own GUID; UserLoginID is empty for a
    /// setting of every user. ThreeValuesLib rows hold one model's three-value display in SettingValue.
    /// </summary>
    public class AppSetting : XPLiteObject {
        string fGUID;
        /// <summary>
        /// The key is never generated here, and AfterConstruction leaves GUID null. A caller must
        /// assign a unique value of at most 50 characters before saving.
        /// </summary>
        [Key, Size(50)]
        public string GUID {
            get { return fGUID; }
            set { SetPropertyValue("GUID", ref fGUID, value); }
        }
        SysUser fUserLoginID;
        /// <summary>
        /// The association name must match the one declared on the SysUser side, or XPO cannot pair
        /// that collection with this reference.
        /// </summary>
        [Size(50), Association("AppSettingReferencesSysUser")]
        public SysUser UserLoginID {
            get { return fUserLoginID; }
            set { SetPropertyValue("UserLoginID", ref fUserLoginID, value); }
        }
        string fSettingCode;
        [Size(50)]
        public string SettingCode {
            get { return fSettingCode; }
            set { SetPropertyValue("SettingCode", ref fSettingCode, value); }
        }
        string fSettingValue;
        [Size(SizeAttribute.Unlimited)]
        public string SettingValue {
            get { return fSettingValue; }
            set { SetPropertyValue("SettingValue", ref fSettingValue, value); }
        }
        string fSettingDesc;
        [Size(300)]
        public string SettingDesc {
            get { return fSettingDesc; }
            set { SetPropertyValue("SettingDesc", ref fSettingDesc, value); }
        }
        string fREC_REVISOR;
        /// <summary>
        /// Without a Size attribute, this string and REC_CREATOR get XPO's default column length of
        /// 100 characters.
        /// </summary>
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
        /// Nothing sets this on construction, so a new record holds DateTime.MinValue until a
        /// caller fills it.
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
        public AppSetting(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
