using System;
using System.Collections.Generic;
using System.IO;

namespace FacebotGUI
{
    public class AdCore
    {
        /// <summary>
        /// Posts the ad in adPath to the server's /sendAd; callback gets the answer, or null when
        /// the request failed.
        /// </summary>
        public void SendToServer(string adPath, Action<string> callback)
        {
            AppManager app = AppManager.Main;
            string[] inf = File.ReadAllLines(adPath + "/inf.txt", Form1.UTF8);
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
