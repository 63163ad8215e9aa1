using System.Drawing;
using System.IO;

namespace FacebotGUI.Classes
{
    public static class ImageManager
    {
        /// <summary>
        /// Loads a copy of the image, so the file stays free to be moved or deleted.
        /// </summary>
        public static Image FromFile(string path)
        {
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
            using (Image img = Image.FromStream(ms))
            {
                return new Bitmap(img);
            }
        }
    }
}
