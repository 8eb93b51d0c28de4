// Stand-in for the outside FT logging library: appends a line (time, page, method, message)
// to App_Data/log.txt under the site, creating the folder when it is missing.
using System;
using System.IO;
using System.Web;

namespace FT
{
    public class LogWriter
    {
        public static void WriteLog(string page, string method, string message)
        {
            string dir = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data");
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, "log.txt"), DateTime.Now + "\t" + page + "\t" + method + "\t" + message + Environment.NewLine);
        }
    }
}
