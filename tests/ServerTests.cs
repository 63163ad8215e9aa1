/*
 * Runs the ads window against the Python stub ad server, which the "server" collection shares
 * between tests. The tests check the JSON the program sends on sync, and that delete and
 * deactivate remove ads from the server's list. They also check that delete and deactivate still
 * act on disk when no server answers. StubServer.Ads polls until its condition holds, so the
 * asserts don't race the program's requests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FacebotGUI.Classes;
using Xunit;

namespace FacebotGUI.Tests
{
    [Collection("server")]
    public class ServerTests
    {
        private readonly StubServer server;

        public ServerTests(StubServer server)
        {
            this.server = server;
            // xUnit builds a new instance for each test, and the other test points the settings at
            // port 1, so each test first resets the port to the stub's.
            server.PointAt(new Uri(server.Url).Port.ToString());
        }

        [Fact]
        public void SyncAllSendsEveryActiveAdWithItsFieldsAndDeleteAndDeactivateRemoveThem()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro usado\nR$ 100\nPorto Alegre", "Único dono", "1.group/a.png");
            Ui.Ad(root, "Moto", "Moto\nR$ 50", "Revisada", "1.group/a.png");
            // The "__" prefix marks an inactive ad, which sync leaves out, as the DoesNotContain
            // below checks.
            Ui.Ad(root, "__Velho", "Velho\n1", "x");
            Directory.CreateDirectory(root + "/Vazio");
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                Ui.Click(ads, "btn_syncAll");
                string list = server.Ads(a => a.Contains("Carro usado") && a.Contains("\"Moto\""));
                Assert.Contains("{\"userName\": \"\", \"key\": \"\", \"adName\": \"Carro usado\", \"price\": \"R$ 100\", \"location\": \"Porto Alegre\", \"description\": \"Único dono\"}", list);
                // Moto's inf.txt has no third line, yet a location is sent, so the program fills
                // in a default.
                Assert.Contains("\"adName\": \"Moto\", \"price\": \"R$ 50\", \"location\": \"Novo Hamburgo\"", list);
                Assert.DoesNotContain("Velho", list);

                Ui.Answer(Ui.Reply(DialogResult.Yes));
                Ui.Tile(ads, "Carro usado").DeleteAd();
                Ui.ClickTile(Ui.Tile(ads, "Moto"));
                Ui.Answer(Ui.Reply(DialogResult.OK));
                Ui.Click(ads, "button_closeAd");
                Assert.Equal("[]", server.Ads(a => a == "[]"));
            }
        }

        [Fact]
        public void WithTheServerDownRequestsGiveNullAndDeleteAndDeactivateStillWork()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro\n100", "x", "1.group/a.png");
            Ui.Ad(root, "Moto", "Moto\n50", "x", "1.group/a.png");
            server.PointAt("1");
            // The placeholder tells a callback that never ran apart from one that was given null.
            var answers = new List<string> { "not called" };
            // Nothing listens on port 1, so the request fails and the callback receives null.
            HttpForm.Post(AppManager.Main["server_protocol"] + "127.0.0.1:1/sendAd", new Dictionary<string, string>(), a => answers[0] = a).Wait();
            Assert.Null(answers[0]);

            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                Ui.Answer(Ui.Reply(DialogResult.Yes));
                Ui.Tile(ads, "Carro").DeleteAd();
                Ui.ClickTile(Ui.Tile(ads, "Moto"));
                Ui.Answer(Ui.Reply(DialogResult.OK));
                Ui.Click(ads, "button_closeAd");
                // Carro's folder is deleted and Moto's is renamed with the "__" prefix, even
                // though both server calls fail.
                Assert.Equal(new[] { root + "/__Moto" }, Directory.GetDirectories(root));
            }
        }
    }
}
