// Stand-in for HandyProcess.RecordManager (the maker's operation log): appends timestamped lines
// to Logs/yyyy-MM-dd.log under the program folder; thread-safe; never throws.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace HandyProcess
{
    public static class RecordManager
    {
        static readonly object sync = new object();

        public static void LogInformation(string message)
        {
            Write("INFO", message);
        }

        public static void LogWarning(string message)
        {
            Write("WARN", message);
        }

        static void Write(string level, string message)
        {
            try
            {
                DateTime now = DateTime.Now;
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
                string line = $"{now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}{Environment.NewLine}";
                lock (sync)
                {
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, now.ToString("yyyy-MM-dd") + ".log"), line, new UTF8Encoding(false));
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("RecordManager: " + ex.Message);
            }
        }
    }
}
