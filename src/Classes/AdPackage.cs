using System.IO;
using System.IO.Compression;

namespace FacebotGUI.Classes
{
    /// <summary>
    /// A package of ads: a zip file holding ad folders.
    /// </summary>
    public class AdPackage
    {
        private string file;

        public AdPackage(string file)
        {
            this.file = file;
        }

        /// <summary>
        /// Writes every file under dir into the package, replacing an older package.
        /// </summary>
        public void Import(string dir)
        {
            if (File.Exists(file))
                File.Delete(file);
            ZipFile.CreateFromDirectory(dir, file);
        }

        /// <summary>
        /// Unpacks the package into dir, replacing files of the same name.
        /// </summary>
        public void Export(string dir)
        {
            using (ZipArchive zip = ZipFile.OpenRead(file))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string path = Path.Combine(dir, entry.FullName);
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    if (entry.Name.Length > 0)
                        entry.ExtractToFile(path, true);
                }
            }
        }
    }
}
