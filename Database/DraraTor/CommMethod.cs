namespace FenneLix.Database.DraraTor {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;

    /// <summary>
    /// A communication method (serial port or TCP/IP gateway), keyed by CommGUID. CommType holds a
    /// CommunicationTypes name; the serial members are used for serial types, IPAddr/PortNo/DirectIP otherwise.
    /// </summary>
    public class CommMethod : XPLiteObject {
        string fCommGUID;
        [Key, Size(50)]
        public string CommGUID {
            get { return fCommGUID; }
            set { SetPropertyValue("CommGUID", ref fCommGUID, value); }
        }
        string fCommName;
        public string CommName {
            get { return fCommName; }
            set { SetPropertyValue("CommName", ref fCommName, value); }
        }
        string fCommType;
        [Size(50)]
        public string CommType {
            get { return fCommType; }
            set { SetPropertyValue("CommType", ref fCommType, value); }
        }
        string fBaudRate;
        [Size(50)]
        public string BaudRate {
            get { return fBaudRate; }
            set { SetPropertyValue("BaudRate", ref fBaudRate, value); }
        }
        string fCOMPort;
        [Size(50)]
        public string COMPort {
            get { return fCOMPort; }
            set { SetPropertyValue("COMPort", ref fCOMPort, value); }
        }
        string fParityBit;
        [Size(50)]
        public string ParityBit {
            get { return fParityBit; }
            set { SetPropertyValue("ParityBit", ref fParityBit, value); }
        }
        string fStopBit;
        [Size(50)]
        public string StopBit {
            get { return fStopBit; }
            set { SetPropertyValue("StopBit", ref fStopBit, value); }
        }
        string fIPAddr;
        [Size(15)]
        public string IPAddr {
            get { return fIPAddr; }
            set { SetPropertyValue("IPAddr", ref fIPAddr, value); }
        }
        int fPortNo;
        public int PortNo {
            get { return fPortNo; }
            set { SetPropertyValue("PortNo", ref fPortNo, value); }
        }
        short fDirectIP;
        public short DirectIP {
            get { return fDirectIP; }
            set { SetPropertyValue("DirectIP", ref fDirectIP, value); }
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
        [Association("DeviceInfoReferencesCommMethod"), Aggregated]
        public XPCollection<DeviceInfo> DeviceInfoes { get { return GetCollection<DeviceInfo>("DeviceInfoes"); } }
        public CommMethod(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
