/*
 * Starts the program's windows and checks what each one shows. The main window creates its account
 * manager and its times part. The ads window lists only active ads, named by their inf.txt title.
 * The crash window shows an exception that escapes Program.Main's loop, and the settings store
 * gives defaults until a value is written. The crash test runs Program.Main on a second thread and
 * drives the crash window from the test thread through Invoke.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FacebotGUI.Controls;
using Xunit;

namespace FacebotGUI.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowCreatesItsPartsAndOpensTheAdsOfRoot()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro usado\n100");
            Ui.Ad(root, "__Velho", "Velho\n1");

            using (var main = new Form1())
            {
                main.Show();
                Assert.Single(main.Controls.OfType<FacebookAccountManager>());
                Assert.Single(main.Controls.Find("times", true).OfType<MultipleTimes>());

                Ui.Click(main, "button_ads");
                var ads = Application.OpenForms.OfType<AdConfig_Form>().Single();
                // The tile takes its name from the first line of inf.txt, not from the folder, and
                // __Velho is left out.
                Assert.Equal(new[] { "Carro usado" }, Ui.Tiles(ads).Select(m => m.AdName));
                ads.Close();
                // After Close the window is no longer visible, and disposing it is left to the
                // test.
                Assert.False(ads.Visible);
                ads.Dispose();
            }
        }
    
        [Fact]
        public void AnErrorOutOfTheMainWindowShowsTheCrashWindowWithIt()
        {
            string shown = null;
            // Program.Main runs on a thread of its own, as its message loops end that thread's use
            // of windows; another thread closes the crash window.
            var program = new System.Threading.Thread(() =>
            {
                var timer = new Timer { Interval = 200 };
                // The exception is thrown from a timer tick inside Main's message loop, about 200
                // ms after start, so it escapes that loop and reaches the crash window.
                timer.Tick += (s, e) => { timer.Stop(); throw new InvalidOperationException("falha de teste"); };
                timer.Start();
                typeof(Form1).Assembly.GetType("FacebotGUI.Program").GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
                foreach (var main in Application.OpenForms.OfType<Form1>().ToArray())
                    main.Dispose();
            });
            program.Start();
            // Polls up to 100 times at 100 ms intervals, about 10 s in all, for the crash window
            // to appear.
            for (int i = 0; i < 100 && shown == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                var crash = Application.OpenForms.OfType<Forms.AppCrashWindow>().FirstOrDefault();
                // Invoke runs the lambda on the program thread that owns the crash window, where
                // its controls can be read and clicked.
                crash?.Invoke(new Action(() => { shown = Ui.Find<TextBox>(crash, "textbox_detail").Text; Ui.Click(crash, "button_close"); }));
            }
            program.Join();
            // The detail text begins the way Exception.ToString does: the type name, a colon, then
            // the message.
            Assert.StartsWith("System.InvalidOperationException: falha de teste", shown);
        }

        [Fact]
        public void SettingsReadTheirDefaultsUntilWrittenAndKeepNewlines()
        {
            var app = AppManager.Main;
            string[] keys = { "time", "server_protocol", "server_host", "server_port", "isgd", "nada" };
            // Deleting every config file, root included, makes each key read its default.
            foreach (string key in keys.Concat(new[] { "root" }))
                System.IO.File.Delete(AppManager.DOCS + "/config/" + key);
            // A key with no default, such as "nada", reads as the empty string.
            Assert.Equal(new[] { "08:00", "http://", "localhost", "8080", "https://is.gd/", "" }, keys.Select(k => app[k]));
            Assert.True(System.IO.Directory.Exists(app["root"]));
            Assert.Equal(AppManager.DOCS + "/Anuncios", app["root"]);

            app["time"] = "linha 1\nlinha 2\r\nção";
            // A new AppManager reads the value back unchanged, with \n, \r\n and non-ASCII letters
            // kept.
            Assert.Equal("linha 1\nlinha 2\r\nção", new AppManager()["time"]);
            // Restores the default that other tests start from.
            app["time"] = "08:00";
        }
    }
}
