using System.IO;

namespace FacebotGUI
{
    /// <summary>
    /// Reads the licence file in DOCS: the user name on the first line, the product key on the
    /// second. Without the file both are empty. Nothing is checked here.
    /// </summary>
    public class LicenseParser
    {
        public static LicenseParser Main = new LicenseParser(AppManager.DOCS + "/license.txt");

        public string UserName = "";
        public string ProductKey = "";

        public LicenseParser(string file)
        {
            if (!File.Exists(file)) return;
            string[] lines = File.ReadAllLines(file);
            if (lines.Length > 0) UserName = lines[0];
            if (lines.Length > 1) ProductKey = lines[1];
        }
    }
}
