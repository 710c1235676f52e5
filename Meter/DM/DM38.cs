/*
 * Defines a MeterBase meter whose constructor passes the configuration stream and relay address to
 * the base unchanged, and whose properties return the fixed values 89 and 16.
 */
using System.IO;
using FenneLix.Common.Framework;

namespace FenneLix.Meter.DM38
{
    public class DM38 : MeterBase
    {
        public DM38(Stream xmlStreamConfiguration, uint relayAddress)
            : base(xmlStreamConfiguration, relayAddress)
        {
        }

        /// <summary>
        /// Sealed, so classes deriving from DM38 cannot override these fixed values.
        /// </summary>
        public sealed override int SlaveRecord
        {
            get
            {
                return 89;
            }
        }

        public sealed override int TotalSlave
        {
            get
            {
                return 16;
            }
        }
    }
}
