/*
 * Shared helpers for configuration, error logging, number formatting and resource text lookup;
 * each class is static and independent of the others.
 */
using System;
using System.Configuration;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace FT.GenericBL
{
    public class GenericConfigManager
    {
        /// <summary>
        /// Read once on first use of the class; the setting must exist and parse as "true" or
        /// "false", or that first use fails.
        /// </summary>
        public static bool EXCEPTION_STACKTRACE_STATUS = bool.Parse(ConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]);
    }

    public class ErrorLog
    {
        public static void WriteLog(string page, string method, bool stackTraceStatus, Exception ex)
        {
            string folder = HostingEnvironment.MapPath("~/App_Data");
            // Does nothing if the folder already exists.
            Directory.CreateDirectory(folder);
            // Appends one entry per call; when stackTraceStatus is true, the stack trace follows
            // on its own line.
            File.AppendAllText(Path.Combine(folder, "ErrorLog.txt"), string.Format("{0:u} {1} {2}: {3}{4}\n",
                DateTime.Now, page, method, ex.Message, stackTraceStatus ? "\n" + ex.StackTrace : ""));
        }
    }

    public class CommonMethods
    {
        public static string FormatNumber(double value, int decimals)
        {
            // Culture-dependent grouping, e.g. 1234.5 with 2 decimals gives "1,234.50" under an
            // en-US culture.
            return value.ToString("N" + decimals);
        }
    }

    public class ResourceManager
    {
        public static string GetCultureSpecificNames(string name)
        {
            // Falls back to the key itself when the Names resources hold no string for it.
            return HttpContext.GetGlobalResourceObject("Names", name) as string ?? name;
        }
    }
}
