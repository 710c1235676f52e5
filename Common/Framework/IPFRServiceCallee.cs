using System;
using System.Collections.Generic; 

namespace FenneLix.Common.Framework
{
    /// <summary>
    /// Describes a power factor regulator device service. Read methods each fetch one area: status,
    /// settings, system events, alarms, step events, and step on-time and counter rates. Each
    /// returns a success flag, and a matching getter gives that area as a JSON string. Calibration
    /// and writes return success flags as well. Unlike the meter, relay and sensor callees, it
    /// declares no Modbus pass-through and no database save.
    /// </summary>
    public interface IPFRServiceCallee
    {
        /// <summary>
        /// setting variable for Service
        /// </summary>
        Dictionary<string, object> Variables { get; }
        string DeviceName { get;  }
        string DeviceModel { get;  }
        bool IsSettingRead { get; }
        /// <summary>
        /// Read together with LastReadFromDeviceTime, which is nullable, so a service that has
        /// never read from the device can say so.
        /// </summary>
        bool ForceReadFromDevice { get; set; }
        DateTime? LastReadFromDeviceTime { get; set; }

        string DeviceId { get; }

        string LastExceptionMessageTrace { get; }

        //IPAddress 
        String IPAddr { get; set; }

        //Port Number 
        short PortNo { get; set; }

        // Last Device Comm Status
        DeviceCommStatus LastDeviceCommStatus { get; }

        string MessageToClient { get; }
        short ReadTimeout { get; set; }


        bool ReadAndParseStatusData();
        bool ReadAndParseSetting();
        bool ReadAndParseSystemEventRecords();
        bool ReadAndParseAlarmRecords();
        bool ReadAndParseRateStepOnTime();
        bool ReadAndParseRateStepOnCounter();
        bool ReadAndParseStepEventRecords();
        /// <summary>
        /// The three calibrate methods all take a JsonObjPFRCalibration and return a success flag.
        /// Each one covers a different quantity.
        /// </summary>
        bool CalibratePhase(JsonObjPFRCalibration jsonCalibration);
        bool CalibrateCurr_N_Volt(JsonObjPFRCalibration jsonCalibration);
        bool CalibrateApparentPower(JsonObjPFRCalibration jsonCalibration);
        /// <summary>
        /// Commissioning data and alarm signal output data both go to the device as
        /// JsonObjPFRSetting.
        /// </summary>
        bool WriteCommissioningData(JsonObjPFRSetting jsonCommissioning);
        bool WriteAlarmSignalOutputData(JsonObjPFRSetting jsonAlarmSignalString);
        

        /// <summary>
        /// These getters return String instead of string. Both are the same type in C#.
        /// </summary>
        String GetJsonObjStatus();
        String GetJsonObjSetting();
        String GetJsonObjSystemEvent();
        String GetJsonObjAlarmRecord();
        String GetJsonObjStepEventRecord();
        String GetJsonObjRateStepOnTime();
        String GetJsonObjRateStepOnCounter();


        short DeviceAddress { get; set; }
    }
}
