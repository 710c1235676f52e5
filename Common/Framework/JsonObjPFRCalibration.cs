/*
 * Holds a PFR calibration request: phase and current selections as strings, and a PhaseAngle flag
 * that starts false.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjPFRCalibration
    {
        protected const string ObjMsgType = "PFRCalibration";
        public string PhaseSelect = string.Empty;
        public string CurrentSelect = string.Empty;
        public bool PhaseAngle = false;
    }
}
