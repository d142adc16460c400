/*
 * Shows a modal information message box with only an OK button.
 */
using System.Windows;

namespace Common
{
    public static class commonStatic
    {
        public static void MessageBoxInformation(string text)
        {
            MessageBox.Show(text, "Information", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
