/*
 * Appends timestamped error lines to a fixed text file and reads them back as a list of strings.
 * Before each write, the file is deleted once it exceeds 51200 bytes, so the log restarts instead
 * of growing without limit. A static flag guards that size check against re-entry, because a
 * failed delete is itself logged through the same write path. Exceptions are caught and reported
 * as a false return or an extra list entry.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary
{
    using System;
    using System.Collections;
    using System.IO;

    public class ErrorLog
    {
        private const string LogFileName = "\\IPSM\\DeviceGUI\\ErrorLog.txt";
        private static bool checkingLog;

        static ErrorLog()
        {
        }

        /// <summary>
        /// Returns true only when the line was written and closed; an exception from the size check
        /// or the write yields false.
        /// </summary>
        public static bool LogError(string ErrorMessage)
        {
            bool flag = false;
            try
            {
                CheckLogAndTruncate();
                StreamWriter writer = null;
                if (!File.Exists("\\IPSM\\DeviceGUI\\ErrorLog.txt"))
                {
                    writer = File.CreateText("\\IPSM\\DeviceGUI\\ErrorLog.txt");
                }
                else
                {
                    writer = File.AppendText("\\IPSM\\DeviceGUI\\ErrorLog.txt");
                }
                // Produces lines such as "Disk full [date][time]", with date and time in the
                // current culture's short formats.
                writer.WriteLine(ErrorMessage + " [" + DateTime.Now.ToShortDateString() + "][" + DateTime.Now.ToShortTimeString() + "]");
                writer.Flush();
                writer.Close();
                writer = null;
                flag = true;
            }
            catch (Exception exception)
            {
                string message = exception.Message;
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Builds "Major [Main.cs]Timeout" from severity Major, file Main.cs and description
        /// Timeout, with no space before the description.
        /// </summary>
        public static bool LogError(string FileName, string ErrorDescription, ErrorSeverity severity)
        {
            return LogError(severity.ToString() + " [" + FileName + "]" + ErrorDescription);
        }

        public static ArrayList ReadErrorLog()
        {
            ArrayList list = new ArrayList();
            try
            {
                string str;
                if (File.Exists("\\IPSM\\DeviceGUI\\ErrorLog.txt"))
                {
                    StreamReader reader = new StreamReader("\\IPSM\\DeviceGUI\\ErrorLog.txt");
                    while ((str = reader.ReadLine()) != null)
                    {
                        list.Add(str);
                    }
                    reader.Close();
                }
            }
            catch (Exception exception)
            {
                // A read failure becomes one more entry after any lines already read, so callers
                // always get a list.
                list.Add("Exception reading Errorlog. " + exception.Message);
            }
            return list;
        }

        private static void CheckLogAndTruncate()
        {
            // The catch below calls LogError, which calls this method again; while the flag is
            // set, that inner call skips the check and goes straight to writing.
            if (checkingLog)
            {
                return;
            }
            checkingLog = true;
            try
            {
                if (File.Exists("\\IPSM\\DeviceGUI\\ErrorLog.txt"))
                {
                    FileInfo info = new FileInfo("\\IPSM\\DeviceGUI\\ErrorLog.txt");
                    // 51200 bytes is 50 KB; the whole file is deleted, so the following write
                    // creates a new one.
                    if (info.Length > 51200L)
                    {
                        File.Delete("\\IPSM\\DeviceGUI\\ErrorLog.txt");
                    }
                }
            }
            catch
            {
                LogError("ErrorLog", "Unable to delete errorlog", ErrorSeverity.Critical);
            }
            finally
            {
                checkingLog = false;
            }
        }

        public enum ErrorSeverity
        {
            Informational,
            Minor,
            Major,
            Critical
        }
    }
}
