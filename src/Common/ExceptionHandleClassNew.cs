using System.Windows;

namespace Common
{
    public static class ExceptionHandleClassNew
    {
        /// <summary>
        /// Reports an error together with the assembly, class and method where it happened.
        /// </summary>
        public static void MessageBoxExceptionHandle(string assemblyName, string className, string methodName, string message)
        {
            MessageBox.Show(message + "\n\n" + assemblyName + " : " + className + "." + methodName, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
