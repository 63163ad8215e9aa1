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
                Assert.Equal(new[] { "Carro usado" }, Ui.Tiles(ads).Select(m => m.AdName));
                ads.Close();
                Assert.False(ads.Visible);
                ads.Dispose();
            }
        }
    }
}
