/*
 * Specialises MeterBase with two fixed counts, passing the configuration stream and relay address
 * unchanged to the base constructor.
 */
using FenneLix.Common.Framework;
using System.IO;

namespace FenneLix.Meter.DPM380
{
    public class DPM380 : MeterBase
    {
        public DPM380(Stream xmlStreamConfiguration, uint relayAddress) : base(xmlStreamConfiguration, relayAddress)
        { }
        /// <summary>
        /// Sealed overrides, so subclasses cannot change these constants.
        /// </summary>
        public sealed override int SlaveRecord { get { return 89; } }
        public sealed override int TotalSlave { get { return 16; } }
    }
}
