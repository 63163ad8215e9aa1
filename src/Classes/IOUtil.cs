using System.IO;

namespace FacebotGUI.Classes
{
    public static class IOUtil
    {
        /// <summary>
        /// Copies the folder src to dst with everything under it.
        /// </summary>
        public static void Copy(string src, string dst)
        {
            Directory.CreateDirectory(dst);
            foreach (string file in Directory.GetFiles(src))
                File.Copy(file, Path.Combine(dst, Path.GetFileName(file)), true);
            foreach (string dir in Directory.GetDirectories(src))
                Copy(dir, Path.Combine(dst, Path.GetFileName(dir)));
        }
    }
}
