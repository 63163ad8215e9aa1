using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace FacebotGUI.Classes
{
    public static class HttpForm
    {
        /// <summary>
        /// Posts the fields form-encoded on a worker thread, so the window is not blocked. The
        /// callback, when given, gets the answer's text, or null when the request failed.
        /// </summary>
        public static Task Post(string uri, Dictionary<string, string> fields, Action<string> callback)
        {
            return Task.Run(() =>
            {
                string answer = null;
                try
                {
                    NameValueCollection values = new NameValueCollection();
                    foreach (var field in fields)
                        values.Add(field.Key, field.Value);
                    using (WebClient wc = new WebClient())
                        answer = Encoding.UTF8.GetString(wc.UploadValues(uri, values));
                }
                catch (Exception) { }
                callback?.Invoke(answer);
            });
        }
    }
}
