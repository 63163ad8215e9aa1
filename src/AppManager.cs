using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FacebotGUI
{
    /// <summary>
    /// The program's settings, kept one file per key under DOCS/config so a value may hold
    /// newlines, and the password encryption used by the account records.
    /// </summary>
    public class AppManager
    {
        public static string DOCS = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "FacebotGUI")).FullName;

        public static AppManager Main = new AppManager();

        /// <summary>
        /// A key never written reads as its default; keys without a default read as "".
        /// </summary>
        public string this[string key]
        {
            get
            {
                string file = DOCS + "/config/" + key;
                if (File.Exists(file))
                    return File.ReadAllText(file, Form1.UTF8);

                switch (key)
                {
                    case "root": return Directory.CreateDirectory(DOCS + "/Anuncios").FullName;
                    case "time": return "08:00";
                    case "server_protocol": return "http://";
                    case "server_host": return "localhost";
                    case "server_port": return "8080";
                    case "isgd": return "https://is.gd/";
                    default: return "";
                }
            }
            set
            {
                Directory.CreateDirectory(DOCS + "/config");
                File.WriteAllText(DOCS + "/config/" + key, value, Form1.UTF8);
            }
        }

        /// <summary>
        /// AES with a fixed key and IV, so the same text always gives the same Base64 line;
        /// thisMachine mixes the machine's name into the key.
        /// </summary>
        private static ICryptoTransform Cipher(bool thisMachine, bool encrypt)
        {
            byte[] key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("FacebotGUI.AppManager" + (thisMachine ? Environment.MachineName : "")));
            Aes aes = Aes.Create();
            aes.Key = key;
            aes.IV = MD5.Create().ComputeHash(key);
            return encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
        }

        public string passCrypt(string text, bool thisMachine)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(Cipher(thisMachine, true).TransformFinalBlock(data, 0, data.Length));
        }

        /// <summary>
        /// Throws on text that passCrypt did not make.
        /// </summary>
        public string passDecrypt(string text, bool thisMachine)
        {
            byte[] data = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(Cipher(thisMachine, false).TransformFinalBlock(data, 0, data.Length));
        }
    }
}
