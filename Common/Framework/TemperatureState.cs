/*
 * Packs four temperature flags into a value type. default(TemperatureState) leaves all four false,
 * and the constructor sets each from its matching argument.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public struct TemperatureState
    {
        public bool IsError;
        public bool IsAlarm1;
        public bool IsAlarm2;
        public bool IsTrip;

        public TemperatureState(bool isError, bool isAlarm1, bool isAlarm2, bool isTrip)
        {
            IsError = isError;
            IsAlarm1 = isAlarm1;
            IsAlarm2 = isAlarm2;
            IsTrip = isTrip;
        }
    }
}
