/*
 * Describes one server thread by id, name and two timestamps; the DateTime properties stay
 * DateTime.MinValue until assigned.
 */
using System;

namespace FenneLix.Common.Framework
{
    public class JsonObjServerThreadInfo
    {
        public string ThreadId { get; set; }
        public string ThreadName { get; set; }
        public DateTime LastExecutedTime { get; set; }
        public DateTime ThreadStartedTime { get; set; }
    }
}
