/*
 * Buffers timestamped lines in one static builder shared by every thread. Nothing reaches disk
 * until flush appends the whole buffer to that day's file, e.g. 20240531.log, and empties the
 * buffer.
 */
using System;
using System.IO;
using System.Text;

namespace HotlineCore
{
    /// <summary>Collects log lines and appends them to a dated file in a folder on flush.</summary>
    public class SimpleLogFile
    {
        private static readonly StringBuilder pending = new StringBuilder();

        public static void log(string message)
        {
            lock (pending)
            {
                pending.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message);
            }
        }

        public static void flush(string folder)
        {
            lock (pending)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd") + ".log"), pending.ToString());
                // The buffer is cleared only after the append succeeds, so if the write throws,
                // the lines are kept for the next flush.
                pending.Clear();
            }
        }
    }
}
