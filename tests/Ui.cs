using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FacebotGUI.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: finds controls by name, clicks them, and
    /// answers the modal windows that a click opens.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Runs each action, in order, on the next modal window that opens; the modal loop of
        /// that window pumps the timer. A window already answered is answered again only once a
        /// window that opened over it has closed and it has stayed on top for 300 ms, so a
        /// window that is about to open in its place is not missed. Returns the windows' titles.
        /// </summary>
        public static List<string> Answer(params Action<Form>[] actions)
        {
            var queue = new Queue<Action<Form>>(actions);
            var titles = new List<string>();
            var answered = new Stack<Form>();
            bool childClosed = false;
            int idle = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                while (answered.Count > 0 && !answered.Peek().Visible)
                {
                    answered.Pop();
                    childClosed = true;
                    idle = 0;
                }
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (top == null) return;
                if (answered.Count > 0 && answered.Peek() == top)
                {
                    if (!childClosed || ++idle < 6) return;
                }
                else
                    answered.Push(top);
                childClosed = false;
                titles.Add(top.Text);
                // Run from the window's own loop, so a window that the action opens doesn't
                // block this timer.
                top.BeginInvoke(queue.Dequeue(), top);
                if (queue.Count == 0) timer.Stop();
            };
            timer.Start();
            return titles;
        }

        /// <summary>Opens the ads window from the main window's button, as the user does.</summary>
        public static AdConfig_Form OpenAds(Form1 main)
        {
            main.Show();
            Click(main, "button_ads");
            return Application.OpenForms.OfType<AdConfig_Form>().Last();
        }

        public static MiniAd Tile(AdConfig_Form ads, string name)
        {
            return Tiles(ads).Single(t => t.AdName == name);
        }

        public static MiniAd[] Tiles(AdConfig_Form ads)
        {
            return ads.Controls["panel1"].Controls.OfType<MiniAd>().Reverse().ToArray();
        }

        /// <summary>A mouse click on a tile's picture.</summary>
        public static void ClickTile(MiniAd tile, MouseButtons button = MouseButtons.Left)
        {
            typeof(MiniAd).GetMethod("adImage_MouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tile, new object[] { null, new MouseEventArgs(button, 1, 5, 5, 0) });
        }

        /// <summary>Types a path into a file window and clicks its Save or Open button.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        /// <summary>Lets the window's timers run for a while.</summary>
        public static void Pump(int ms)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Closes a message box, or any window, with the given answer.</summary>
        public static Action<Form> Reply(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>
        /// Puts a program of this name first on PATH that writes its arguments, one a line, to
        /// the returned file.
        /// </summary>
        public static string FakeProgram(string name)
        {
            string dir = Path.Combine(AppManager.DOCS, "bin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "/" + name, "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"$0.args\"\n");
            Process.Start("chmod", "+x " + dir + "/" + name).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
            return dir + "/" + name + ".args";
        }

        /// <summary>Waits for a file that another process writes.</summary>
        public static string[] WaitFile(string file)
        {
            for (int i = 0; i < 100 && !File.Exists(file); i++)
                System.Threading.Thread.Sleep(50);
            System.Threading.Thread.Sleep(50);
            return File.ReadAllLines(file);
        }

        /// <summary>A fresh folder set as the setting "root", the folder of ads.</summary>
        public static string NewRoot()
        {
            string root = Path.Combine(AppManager.DOCS, "root-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            AppManager.Main["root"] = root;
            return root;
        }

        /// <summary>Writes an ad folder: inf.txt lines, ad.txt when text is given, and images per group.</summary>
        public static string Ad(string root, string folder, string inf, string text = null, params string[] images)
        {
            string dir = Path.Combine(root, folder);
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "/inf.txt", inf);
            if (text != null) File.WriteAllText(dir + "/ad.txt", text);
            foreach (string image in images)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, image)));
                using (var bmp = new System.Drawing.Bitmap(40, 30))
                    bmp.Save(Path.Combine(dir, image));
            }
            return dir;
        }
    }
}
