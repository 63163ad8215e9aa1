/*
 * Reads an ad folder's images into a two-level list. The collection builds one group from each
 * subfolder whose name ends in ".group". Each group keeps only the PNG and JPEG files that sit
 * directly inside it, stored as paths only. Both levels are sorted by name, ignoring case, so the
 * order is the same on every load.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace FacebotGUI.Classes
{
    /// <summary>
    /// The images of one ad: one group per "*.group" folder, in name order.
    /// </summary>
    public class AdImageCollection
    {
        public List<AdImageGroup> ImageGroups = new List<AdImageGroup>();

        public AdImageCollection(string dirPath)
        {
            string[] groups = Directory.GetDirectories(dirPath, "*.group");
            // The order is ordinal, not numeric, so "10.group" sorts before "2.group".
            Array.Sort(groups, StringComparer.OrdinalIgnoreCase);
            foreach (string group in groups)
            {
                ImageGroups.Add(new AdImageGroup(group));
            }
        }
    }

    public class AdImageGroup
    {
        public string GroupPath;
        public List<AdImage> Images = new List<AdImage>();

        public AdImageGroup(string groupPath)
        {
            GroupPath = groupPath;
            string[] files = Directory.GetFiles(groupPath);
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            foreach (string file in files)
            {
                // The extension is lowercased, so "A.JPG" counts as an image.
                string ext = Path.GetExtension(file).ToLowerInvariant();
                if (ext == ".png" || ext == ".jpg" || ext == ".jpeg")
                    Images.Add(new AdImage() { Path = file });
            }
        }
    }

    public class AdImage
    {
        public string Path;
    }
}
