namespace FenneLix.Common.Framework
{
    /// <summary>What a module asks its host to do for it, passed with the request's JSON.</summary>
    public enum RequestMessageTypes
    {
        REQMSG_WRITE_DEVICE_CONFIG
    }
}
