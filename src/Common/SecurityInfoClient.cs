/*
 * Holds the signed-in session's values as static properties shared by the whole process, so every
 * reader sees the last value any code assigned. Nothing here gives them a start value: strings
 * begin null and ints and bools at their defaults until set. MasterWCFagent reads Webserver in its
 * constructor, so Webserver must be set before any agent is made.
 */
namespace Common
{
    /// <summary>
    /// The session's values, filled by the login dialog.
    /// </summary>
    public static class SecurityInfoClient
    {
        public static string Webserver { get; set; }
        public static string DatabaseServer { get; set; }
        public static string DatabaseName { get; set; }
        public static string KYR_DatabaseName { get; set; }
        public static string HTTPImageUrl { get; set; }
        public static string StrFTPServer { get; set; }
        public static string StrFTPUserName { get; set; }
        public static string StrFTPUserPassword { get; set; }
        public static string DateFormat { get; set; }
        public static string TimeFormat { get; set; }
        public static string CompanyName { get; set; }
        public static int CompanyId { get; set; }
        public static bool Developer { get; set; }
        public static int DBId { get; set; }
        public static int UserId { get; set; }
        public static string UserName { get; set; }
        public static string Password { get; set; }
        public static string PortLoginId { get; set; }
        public static int PortLoginTypePropId { get; set; }
        public static int StateId { get; set; }
        public static string StateHindi { get; set; }
        public static string StateEnglish { get; set; }
        public static int OfficeId { get; set; }
        public static int DistrictId { get; set; }
        public static int TehsilId { get; set; }
        public static string DistrictEnglish { get; set; }
        public static string DistrictHindi { get; set; }
        public static string TehsilEnglish { get; set; }
        public static string TehsilHindi { get; set; }
    }
}
