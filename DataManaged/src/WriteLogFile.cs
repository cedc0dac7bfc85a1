/*
 * Appends one message line to a per-day text log in the current working directory; any failure is
 * caught and written to Debug output instead of reaching the caller.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace DataManaged
{
    public class WriteLogFile
    {
        public static void Log(String Message)
        {
            StreamWriter sw = null;
            try
            {
                string sPathName = Environment.CurrentDirectory.ToString() + "\\";
                string Year, Month, Day, DateLog;
                Year = DateTime.Now.Year.ToString();
                Month = DateTime.Now.Month.ToString();
                Day = DateTime.Now.Day.ToString();
                // Day and month are not zero-padded, and the day comes first.
                DateLog = Day + "-" + Month + "-" + Year;
                // Append mode adds to the day's file rather than overwriting it.
                sw = new StreamWriter(sPathName + "AFS_TO_CALVITOR_CONVERTER_LOG_" + DateLog + ".txt", true);
                sw.WriteLine(Message);
                sw.Flush();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            finally
            {
                if (sw != null)
                {
                    sw.Dispose();
                    sw.Close();
                }
            }

        }
    }
}
