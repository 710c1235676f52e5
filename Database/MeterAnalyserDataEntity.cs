/*
 * Carries one timestamped device reading of total energy, power and power factor with a rate and a
 * color string, and has no table mapping attributes.
 */
namespace FenneLix.Database
{
    using System;

    public class MeterAnalyserDataEntity
    {
        #region ====Properties====
        public DateTime RecDateTime { get; set; }
        public string DeviceName { get; set; }
        public decimal TotalRealEnergy { get; set; }
        public decimal TotalRealPower { get; set; }
        public decimal TotalPowerFactor { get; set; }
        public decimal Rate { get; set; }
        public string Color { get; set; }
        #endregion
    }
}
