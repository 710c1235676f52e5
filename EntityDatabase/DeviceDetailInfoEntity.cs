/*
 * Maps each row of the DeviceDetailInfo table to one object for LINQ to SQL, which reads and
 * writes the columns through these properties. No Column attribute here gives a Name, so each
 * property binds to the column spelled exactly like it. The properties hold no logic, so values
 * pass through unchanged. Between the key and the four REC_ fields, every column after TimeStamp
 * is a decimal value.
 */
namespace FenneLix.EntityDatabase
{
    using System;
    using System.Data.Linq.Mapping;
    using System.Data.Linq;

    /// <summary>
    /// The Name string must match the database table exactly; the class name plays no part in the
    /// mapping, so the class can be renamed without touching the table.
    /// </summary>
    [Table(Name = "DeviceDetailInfo")]
    public class DeviceDetailInfoEntity
    {
        #region Properties
        /// <summary>
        /// GUID is the identity LINQ to SQL uses to track and update rows; because IsDbGenerated is
        /// false, the caller must assign a unique string before InsertOnSubmit, and a repeated
        /// value makes the insert fail.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = false)]
        public string GUID { get; set; }

        [Column]
        public string DeviceID { get; set; }

        /// <summary>
        /// TimeStamp is a non-nullable DateTime, so a NULL in this column makes loading the row
        /// throw, and an unset property holds DateTime.MinValue when inserted.
        /// </summary>
        [Column]
        public DateTime TimeStamp { get; set; }

        [Column]
        public decimal Frequency { get; set; }

        [Column]
        public decimal ApparentPowerL1 { get; set; }

        [Column]
        public decimal ApparentPowerL2 { get; set; }

        [Column]
        public decimal ApparentPowerL3 { get; set; }

        [Column]
        public decimal ReactivePower1 { get; set; }

        [Column]
        public decimal ReactivePower2 { get; set; }

        [Column]
        public decimal ReactivePower3 { get; set; }

        [Column]
        public decimal RealPowerL1 { get; set; }

        [Column]
        public decimal RealPowerL2 { get; set; }

        [Column]
        public decimal RealPowerL3 { get; set; }

        [Column]
        public decimal RealEnergyPos { get; set; }

        [Column]
        public decimal RealEnergyNeg { get; set; }

        [Column]
        public decimal ReactiveEnergyPos { get; set; }

        [Column]
        public decimal ReactiveEnergyNeg { get; set; }

        [Column]
        public decimal ApparentEnergy { get; set; }

        [Column]
        public decimal LastRealEnergy { get; set; }

        /// <summary>
        /// The column name follows the property spelling as written, so renaming this property
        /// breaks the binding unless Column(Name = ...) keeps the old spelling.
        /// </summary>
        [Column]
        public decimal LastReactivelEnergy { get; set; }

        [Column]
        public decimal CurrentL1 { get; set; }

        [Column]
        public decimal CurrentL2 { get; set; }

        [Column]
        public decimal CurrentL3 { get; set; }

        [Column]
        public decimal CurrentLn { get; set; }

        [Column]
        public decimal CurrentTHDL1 { get; set; }

        [Column]
        public decimal CurrentTHDL2 { get; set; }

        [Column]
        public decimal CurrentTHDL3 { get; set; }

        [Column]
        public decimal PosSeqCurr { get; set; }

        [Column]
        public decimal NegSeqCurr { get; set; }

        [Column]
        public decimal ZeroSeqCurr { get; set; }

        [Column]
        public decimal PosSeqVolt { get; set; }

        [Column]
        public decimal NegSeqVolt { get; set; }

        [Column]
        public decimal ZeroSeqVolt { get; set; }

        [Column]
        public decimal VoltageV12 { get; set; }

        [Column]
        public decimal VoltageV23 { get; set; }

        [Column]
        public decimal VoltageV31 { get; set; }

        [Column]
        public decimal VoltageV1 { get; set; }

        [Column]
        public decimal VoltageV2 { get; set; }

        [Column]
        public decimal VoltageV3 { get; set; }

        [Column]
        public decimal VoltageTHDL1 { get; set; }

        [Column]
        public decimal VoltageTHDL2 { get; set; }

        [Column]
        public decimal VoltageTHDL3 { get; set; }

        [Column]
        public decimal TotalRealPower { get; set; }

        [Column]
        public decimal TotalApparentPower { get; set; }

        [Column]
        public decimal TotalReactivePower { get; set; }

        [Column]
        public decimal TotalPowerFactor { get; set; }

        [Column]
        public decimal TotalReactiveEnergy { get; set; }

        [Column]
        public decimal TotalRealEnergy { get; set; }

        [Column]
        public decimal CurrDemandA { get; set; }

        [Column]
        public decimal CurrDemandB { get; set; }

        [Column]
        public decimal CurrDemandC { get; set; }

        [Column]
        public decimal ReactivePowDemand { get; set; }

        [Column]
        public decimal RealPowDemand { get; set; }

        [Column]
        public decimal ApparentPowDemand { get; set; }

        [Column]
        public decimal PosSeqPhaseVolt { get; set; }

        [Column]
        public decimal NegSeqPhaseVolt { get; set; }

        [Column]
        public decimal ZeroSeqPhaseVolt { get; set; }

        [Column]
        public string REC_REVISOR { get; set; }

        [Column]
        public string REC_CREATOR { get; set; }

        [Column]
        public DateTime REC_CREDATE { get; set; }

        /// <summary>
        /// Unlike REC_CREDATE, this date is nullable, so rows whose column holds NULL load with a
        /// null value instead of failing.
        /// </summary>
        [Column]
        public DateTime? REC_REVDATE { get; set; }
        #endregion
    }
}
