namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    /// <summary>
    /// An energy computation setting, keyed by RptGUID; its tariffs are TariffInfo rows.
    /// </summary>
    public class EnergyCompSetting : XPLiteObject {
        string fRptGUID;
        [Key, Size(50)]
        public string RptGUID {
            get { return fRptGUID; }
            set { SetPropertyValue("RptGUID", ref fRptGUID, value); }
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
        [Association("TariffInfoReferencesEnergyCompSetting"), Aggregated]
        public XPCollection<TariffInfo> TariffInfoes { get { return GetCollection<TariffInfo>("TariffInfoes"); } }
        public EnergyCompSetting(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
