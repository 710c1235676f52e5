using System.Collections.Generic;
using System.ServiceModel;

namespace FenneLix.Common.Framework
{
    /// <summary>
    /// A WCF service contract for asking the server about its state: whether the service is active,
    /// which threads are running, and a Modbus register query for a chosen device. It also starts
    /// and stops the export service.
    /// </summary>
    [ServiceContract]
    public interface IServerInfoService
    {
        [OperationContract]
        FenneLixThreadState IsServiceActive();
        
        /// <summary>
        /// Being one-way, this call returns nothing, and the client does not wait for the work to
        /// finish or get faults back.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void StartImosExportService();

        [OperationContract(IsOneWay = true)]
        void StopImosExportService();

        [OperationContract]
        List<JsonObjServerThreadInfo> GetActiveThreads();

        /// <summary>
        /// Unlike the callee versions, this takes a deviceId so the server can pick the device.
        /// </summary>
        [OperationContract]
        byte[] GetModBusRegisterValue(byte[] message, string deviceId);
    }
}
