namespace FenneLix.Common.Framework
{
    /// <summary>
    /// Result of the last exchange with a device; drivers and services report it through
    /// ComunicationStatus / LastDeviceCommStatus, and the JSON ComStatus field shows its name.
    /// </summary>
    public enum DeviceCommStatus
    {
        NONE,
        BUSY,
        OK,
        Running,
        Success,
        Comunicated,
        READ_SUCCESS,
        WriteSuccessed,
        WRITE_SUCCESS,
        NotComunicated,
        CommErr,
        COMM_ERR,
        ConnetErr,
        TIMEOUT,
        ERROR,
        RequestMessageError,
        ReceiveMessageError,
        WRITE_ERR,
        WRITE_FAILURE
    }

    /// <summary>State of the server's worker threads, as IServerInfoService.IsServiceActive reports it.</summary>
    public enum FenneLixThreadState
    {
        Stopped,
        Running
    }
}
