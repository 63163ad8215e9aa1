using System;
using System.Collections.Generic;
using System.IO;

namespace FacebotGUI
{
    public class AdCore
    {
        /// <summary>
        /// Posts the ad in adPath to the server's /sendAd; callback gets the answer, or null when
        /// the request failed or the folder holds no ad.
        /// </summary>
        public void SendToServer(string adPath, Action<string> callback)
        {
            AppManager app = AppManager.Main;
            // A folder without a title in inf.txt is no ad (LoadAds leaves it out): nothing is sent.
            string[] inf = File.Exists(adPath + "/inf.txt") ? File.ReadAllLines(adPath + "/inf.txt", Form1.UTF8) : new string[0];
            if (inf.Length == 0)
            {
                callback?.Invoke(null);
                return;
            }
            var data = new Dictionary<string, string>();
            data.Add("userName", LicenseParser.Main.UserName);
            data.Add("key", LicenseParser.Main.ProductKey);
            data.Add("adName", inf[0]);
            data.Add("price", inf.Length > 1 ? inf[1] : "");
            // Same default place as the ads window shows.
            data.Add("location", inf.Length > 2 ? inf[2] : "Novo Hamburgo");
            data.Add("description", File.Exists(adPath + "/ad.txt") ? File.ReadAllText(adPath + "/ad.txt", Form1.UTF8) : "");

            Classes.HttpForm.Post(app["server_protocol"] + app["server_host"] + ":" + app["server_port"] + "/sendAd", data, callback);
        }
    }
}
