// Stand-in for DevExpress's ThemeManager: keeps the application's theme name; it restyles nothing.
namespace DevExpress.Xpf.Core
{
    public static class ThemeManager
    {
        public static string ApplicationThemeName { get; set; }
    }
}
