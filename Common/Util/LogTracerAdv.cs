/*
 * Filters log messages by an on/off switch and a level threshold, then hands those that pass to an
 * inner LogTracer that writes and rolls the file. Set the properties before calling init.
 */
namespace FenneLix.Common.Util
{
    /// <summary>
    /// A LogTracer that writes only while Enabled, and only the message types at or below LogLevel.
    /// </summary>
    public class LogTracerAdv
    {
        private readonly LogTracer mTracer = new LogTracer();

        public string StartPath { get; set; }

        public string CoreName { get; set; }

        public AppLogLevels LogLevel { get; set; }

        public int SizeThreshold { get; set; }

        public int MaxFiles { get; set; }

        public bool Enabled { get; set; }

        public void init(string coreName)
        {
            // Copied before Init because Init builds the file path from StartPath; later property
            // changes never reach the tracer.
            mTracer.StartPath = StartPath;
            mTracer.SizeThreshold = SizeThreshold;
            mTracer.MaxFiles = MaxFiles;
            mTracer.Init(coreName);
        }

        public void trace(MessageTypes messageType, string message)
        {
            // Compares the enums by numeric value; before init the inner tracer has no path and
            // writes nothing.
            if (Enabled && (int)messageType <= (int)LogLevel)
                mTracer.Trace(messageType.ToString(), message);
        }
    }
}
