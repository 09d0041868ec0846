namespace MellaFen.Common
{
    using System;
    using System.IO;

    /// <summary>
    /// Writes dated log lines to Log\yyyyMMdd.log beside the program.
    /// </summary>
    public static class GLog
    {
        private static readonly object _lock = new object();

        public static void WriteLog(string title, string message)
        {
            ExcuteWrite(title, message);
        }

        public static void ExcuteWrite(string title, string message)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                lock (_lock)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + title + "] " + message + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
