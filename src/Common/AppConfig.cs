/*
 * Reads the program's settings from App.config into static readonly fields, each once when the
 * class is initialized, and keeps them unchanged for the rest of the run.
 */
using System;
using System.Configuration;

namespace Common
{
    /// <summary>
    /// The program's settings, read from the appSettings of App.config.
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// Convert.ToInt32 turns a missing key (null) into 0 but throws FormatException on text
        /// that is not a whole number, which then shows up as a TypeInitializationException on the
        /// first use of the class.
        /// </summary>
        public static readonly int DeveloperId = Convert.ToInt32(ConfigurationManager.AppSettings["DeveloperId"]);
        public static readonly int AdminId = Convert.ToInt32(ConfigurationManager.AppSettings["AdminId"]);
        /// <summary>
        /// String settings stay null when their key is absent; the key read here is strVersion.
        /// </summary>
        public static readonly string AppVersion = ConfigurationManager.AppSettings["strVersion"];
        /// <summary>
        /// SecurityInfoClient has settable properties of the same names, and nothing here copies
        /// these values into them.
        /// </summary>
        public static readonly string Webserver = ConfigurationManager.AppSettings["Webserver"];
        public static readonly string DatabaseServer = ConfigurationManager.AppSettings["DatabaseServer"];
        public static readonly string DatabaseName = ConfigurationManager.AppSettings["DatabaseName"];
        public static readonly string KYR_DatabaseName = ConfigurationManager.AppSettings["KYR_DatabaseName"];
        public static readonly string HTTPImageUrl = ConfigurationManager.AppSettings["HTTPImageUrl"];
        public static readonly string FTPServer = ConfigurationManager.AppSettings["FTPServer"];
        public static readonly string FTPUserName = ConfigurationManager.AppSettings["FTPUserName"];
        public static readonly string FTPUserPassword = ConfigurationManager.AppSettings["FTPUserPassword"];
        public static readonly string ReportUrl = ConfigurationManager.AppSettings["ReportUrl"];
        public static readonly string ReportPath = ConfigurationManager.AppSettings["ReportPath"];
        public static readonly string ReportDomainName = ConfigurationManager.AppSettings["ReportDomainName"];
        public static readonly string ReportUserName = ConfigurationManager.AppSettings["ReportUserName"];
        public static readonly string ReportPassword = ConfigurationManager.AppSettings["ReportPassword"];
    }
}
