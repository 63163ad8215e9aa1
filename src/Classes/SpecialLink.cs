using System;
using System.Net;
using FacebotGUI.Forms;

namespace FacebotGUI.Classes
{
    /// <summary>
    /// One kind of link (WhatsApp, e-mail, ...): Pattern holds {X} where the typed value goes,
    /// Mask is the input mask of the value box, and the short form comes from the service at the
    /// setting "isgd".
    /// </summary>
    public class SpecialLink
    {
        /// <summary>
        /// Builds the long link from the pattern and the typed value; null refuses the value.
        /// </summary>
        public delegate string ParseURL(string url, string arg);

        public string Pattern;
        public string Mask;
        public string Name;
        private ParseURL parser;

        public SpecialLink(string pattern, string mask, string name, ParseURL parser)
        {
            Pattern = pattern;
            Mask = mask;
            Name = name;
            this.parser = parser;
        }

        /// <summary>
        /// Returns the short link, or null when the value is refused or the service fails.
        /// </summary>
        public string Short(string value, bool stats, string adName)
        {
            string url = parser(Pattern, value);
            if (url == null)
                return null;

            string query = "create.php?format=simple&url=" + Uri.EscapeDataString(url);
            if (stats)
                query += "&logstats=1";
            if (!string.IsNullOrEmpty(adName))
                query += "&shorturl=" + Uri.EscapeDataString(adName);
            return Ask(query);
        }

        /// <summary>
        /// The long form of a short link, the "#fb" mark dropped; null when the service fails.
        /// </summary>
        public static string GetLongURL(string link)
        {
            return Ask("forward.php?format=simple&shorturl=" + Uri.EscapeDataString(link.Replace("#fb", "")));
        }

        /// <summary>
        /// The kind whose pattern's text before {X} starts the long link; the URL kind otherwise.
        /// </summary>
        public static SpecialLink Find(string longUrl)
        {
            foreach (SpecialLink link in LinkDialog.SpecialLinks)
            {
                string start = link.Pattern.Substring(0, link.Pattern.IndexOf("{X}"));
                if (start.Length > 0 && longUrl != null && longUrl.StartsWith(start))
                    return link;
            }
            return Array.Find(LinkDialog.SpecialLinks, link => link.Name == "URL");
        }

        private static string Ask(string query)
        {
            try
            {
                using (WebClient wc = new WebClient())
                    return wc.DownloadString(AppManager.Main["isgd"] + query).Trim();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
