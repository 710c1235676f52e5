/*
 * Maps one tariff row to an XPO persistent object. Each property keeps its value in a backing
 * field and writes through SetPropertyValue, which reports the change to the owning Session so
 * that a later commit saves it. The row refers to one EnergyCompSetting and holds a name, a start
 * and end time, a rate, a colour and audit columns.
 */
namespace FenneLix.Database.DraraTor
{
    using System;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;

    #region TariffInfo
    public class TariffInfo: DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// The Session passed in owns the object, and the object is loaded, tracked and saved
        /// through that session.
        /// </summary>
        public TariffInfo(Session session) : base(session) { }

        /// <summary>
        /// XPO calls this only for objects newly created in code, not for rows loaded from the
        /// database, so defaults for a new tariff belong here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        string fTariffGUID;
        /// <summary>
        /// XPO does not generate string keys, so TariffGUID must be assigned, within 50 characters,
        /// before the first save.
        /// </summary>
        [Key]
        [Size(50)]
        public string TariffGUID
        {
            get => fTariffGUID;
            set => SetPropertyValue<string>("TariffGUID", ref fTariffGUID, value);
        }

        EnergyCompSetting fRptGUID;
        [Size(50)]
        [Association("TariffInfoReferencesEnergyCompSetting")]
        public EnergyCompSetting RptGUID
        {
            get => fRptGUID;
            set => SetPropertyValue<EnergyCompSetting>("RptGUID", ref fRptGUID, value);
        }

        string fTariffName;
        [Size(200)]
        public string TariffName
        {
            get => fTariffName;
            set => SetPropertyValue<string>("TariffName", ref fTariffName, value);
        }

        DateTime fStartTime;
        public DateTime StartTime
        {
            get => fStartTime;
            set => SetPropertyValue<DateTime>("StartTime", ref fStartTime, value);
        }

        DateTime fEndTime;
        public DateTime EndTime
        {
            get => fEndTime;
            set => SetPropertyValue<DateTime>("EndTime", ref fEndTime, value);
        }

        decimal fRate;
        public decimal Rate
        {
            get => fRate;
            set => SetPropertyValue<decimal>("Rate", ref fRate, value);
        }

        string fColor;
        [Size(50)]
        public string Color
        {
            get => fColor;
            set => SetPropertyValue<string>("Color", ref fColor, value);
        }

        /// <summary>
        /// These audit strings have no Size attribute, so XPO gives their columns its default
        /// length of 100 characters.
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
