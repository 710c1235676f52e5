/*
 * Holds timer and counter commands for a PFR. The two delete arrays have no initializer and stay
 * null until assigned.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjPfrTimerAndCounter
    {
        protected const string ObjMsgType = "PfrTimerAndCounter";
        public string[] TimerToDEelete;
        public string[] CounterToDelete;
        public string TimerCommand = string.Empty;
        public string CounterCommand = string.Empty;
    }
}
