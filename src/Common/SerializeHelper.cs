using System;
using System.IO;

namespace Common
{
    /// <summary>
    /// Keeps values of the current user's, one file a key, across starts.
    /// </summary>
    public static class SerializeHelper
    {
        private static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Shell");

        public static void SaveData(string key, string value)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Path.Combine(Folder, key), value);
        }

        /// <summary>
        /// Returns null when nothing was saved under the key.
        /// </summary>
        public static string LoadData(string key)
        {
            string path = Path.Combine(Folder, key);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }
    }
}
