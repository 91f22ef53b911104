// Stand-in for HandyModule.DebugHelper (the maker's diagnostic output): writes to the debugger
// output and to standard error; never throws.
using System;
using System.Diagnostics;

namespace HandyModule
{
    public static class DebugHelper
    {
        public static void WriteLine(string message)
        {
            Write(message);
        }

        public static void WriteException(Exception exception)
        {
            Write(exception?.ToString());
        }

        public static void WriteException(string message, string title)
        {
            Write(string.IsNullOrEmpty(title) ? message : title + ": " + message);
        }

        static void Write(string text)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text;
            try
            {
                Debug.WriteLine(line);
                Console.Error.WriteLine(line);
            }
            catch
            {
                // Diagnostic output must never break the caller.
            }
        }
    }
}
