using System;
using System.IO;

namespace FenneLix.Common.Util
{
    /// <summary>
    /// Text log file under StartPath named CoreName. Once the file passes SizeThreshold bytes it is
    /// rolled to CoreName.1 (older ones move up), keeping at most MaxFiles rolled files.
    /// </summary>
    public class LogTracer
    {
        private string mFilePath;

        public string CoreName { get; set; }

        public string StartPath { get; set; }

        public int MaxFiles { get; set; }

        public int SizeThreshold { get; set; }

        public void Init(string coreName)
        {
            CoreName = coreName;
            mFilePath = Path.Combine(StartPath, Path.HasExtension(coreName) ? coreName : coreName + ".log");
        }

        public void Trace(string flag, string message)
        {
            lock (this)
            {
                if (mFilePath == null)
                    return;
                try
                {
                    if (File.Exists(mFilePath) && new FileInfo(mFilePath).Length >= SizeThreshold)
                        Roll();
                    File.AppendAllText(mFilePath, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, flag, message, Environment.NewLine));
                }
                catch (IOException)
                {
                    // A log that cannot be written must not stop the work being logged.
                }
            }
        }

        public void Stop()
        {
            mFilePath = null;
        }

        private void Roll()
        {
            if (MaxFiles < 1)
            {
                File.Delete(mFilePath);
                return;
            }
            File.Delete(mFilePath + "." + MaxFiles);
            for (int i = MaxFiles - 1; i >= 1; i--)
            {
                if (File.Exists(mFilePath + "." + i))
                    File.Move(mFilePath + "." + i, mFilePath + "." + (i + 1));
            }
            File.Move(mFilePath, mFilePath + ".1");
        }
    }
}
