/*
 * Drives the ads window against a fresh ad root per test. Ui.NewRoot makes the root. Ui.Ad writes
 * one ad folder holding inf.txt lines (title, price, place), an optional ad.txt text and image
 * files inside numbered .group folders. Ui.OpenAds opens the window from the main form. Tests
 * click tiles and buttons, answer the dialogs in advance with Ui.Answer, and then check files on
 * disk, tiles and detail boxes. External programs are replaced with Ui.FakeProgram, whose recorded
 * arguments Ui.WaitFile returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FacebotGUI.Tests
{
    public class AdTests
    {
        [Fact]
        public void TilesListEveryActiveAdWithItsThumbnail()
        {
            string root = Ui.NewRoot();
            // Only Carro and Moto must become tiles. The __ prefix marks an inactive ad, and
            // sem_info must be left out as well.
            Ui.Ad(root, "Carro", "Carro usado\n100", "texto", "1.group/a.png");
            Ui.Ad(root, "Moto", "Moto\n50");
            Ui.Ad(root, "__Velho", "Velho\n1");
            Ui.Ad(root, "sem_info", "Outro\n1");

            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                var tiles = Ui.Tiles(ads);
                Assert.Equal(new[] { "Carro usado", "Moto" }, tiles.Select(t => t.AdName).OrderBy(n => n));
                // The test expects a thumbnail 10 pixels wide and the _FACEBOTTMB.bmp file it
                // creates. An ad with no images gets no thumbnail.
                Assert.Equal(10, Ui.Tile(ads, "Carro usado").FirstImage.Width);
                Assert.Null(Ui.Tile(ads, "Moto").FirstImage);
                Assert.True(File.Exists(root + "/Carro/_FACEBOTTMB.bmp"));
            }
        }

        [Fact]
        public void ClickingATileShowsItsDetailsAndOneTabPerImageGroup()
        {
            string root = Ui.NewRoot();
            // Each numbered .group folder becomes one tab with one control per image. The .txt
            // file in group 2 is not counted, so the counts are 2 and 1.
            Ui.Ad(root, "Carro", "Carro usado\nR$ 100\nPorto Alegre", "Único dono", "1.group/a.png", "1.group/b.jpg", "2.group/c.jpeg", "2.group/nota.txt");

            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                Ui.ClickTile(Ui.Tiles(ads)[0]);
                Assert.Equal("Carro usado", Ui.Find<TextBox>(ads, "textbox_adTitle").Text);
                Assert.Equal("R$ 100", Ui.Find<TextBox>(ads, "textbox_adPrice").Text);
                Assert.Equal("Porto Alegre", Ui.Find<TextBox>(ads, "textbox_adLocation").Text);
                Assert.Equal("Único dono", Ui.Find<TextBox>(ads, "textbox_adDescription").Text);
                var tabs = Ui.Find<TabControl>(ads, "advImageDisplay").TabPages.Cast<TabPage>();
                Assert.Equal(new[] { "1", "2" }, tabs.Select(t => t.Text));
                Assert.Equal(new[] { 2, 1 }, tabs.Select(t => t.Controls.Count));
            }
        }

        [Fact]
        public void AnAdWithOnlyATitleWarnsTwiceAndShowsNoPriceAndTheDefaultPlace()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Moto", "Moto");

            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                // A missing description and missing images each give a warning, in that order,
                // when the tile is clicked.
                var titles = Ui.Answer(Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK));
                Ui.ClickTile(Ui.Tiles(ads)[0]);
                Assert.Equal(new[] { "Sem descrição", "Sem imagens" }, titles);
                Assert.Equal("", Ui.Find<TextBox>(ads, "textbox_adPrice").Text);
                // No price line gives an empty price, and no place line falls back to Novo
                // Hamburgo.
                Assert.Equal("Novo Hamburgo", Ui.Find<TextBox>(ads, "textbox_adLocation").Text);
            }
        }
    
        /// <summary>Fills the ad editor's boxes and clicks one of its buttons.</summary>
        static Action<Form> Fill(string title, string price, string place, string text, string button = "button_save")
        {
            // Returned as a handler for Ui.Answer, which runs it on the editor window once that
            // window opens.
            return f =>
            {
                Ui.Find<TextBox>(f, "textbox_title").Text = title;
                Ui.Find<TextBox>(f, "textbox_price").Text = price;
                Ui.Find<TextBox>(f, "textbox_location").Text = place;
                Ui.Find<TextBox>(f, "textbox_description").Text = text;
                Ui.Click(f, button);
            };
        }

        [Fact]
        public void NewAdIsSavedInAFolderNamedAfterItsTitleAndShowsAsATile()
        {
            string root = Ui.NewRoot();
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                // The folder name drops the colon, question mark and underscore but keeps the
                // spaces: "Bicicleta aro_29: nova?" becomes "Bicicleta aro29 nova". The title in
                // inf.txt stays unchanged.
                Ui.Answer(Fill("Bicicleta aro_29: nova?", "R$ 900", "Canoas", "Pouco usada"));
                Ui.Click(ads, "button_new");

                string dir = root + "/Bicicleta aro29 nova";
                Assert.Equal(new[] { "Bicicleta aro_29: nova?", "R$ 900", "Canoas" }, File.ReadAllLines(dir + "/inf.txt"));
                Assert.Equal("Pouco usada", File.ReadAllText(dir + "/ad.txt"));
                Assert.Equal(new[] { "Bicicleta aro_29: nova?" }, Ui.Tiles(ads).Select(t => t.AdName));
            }
        }

        [Fact]
        public void NewAfterAnEditMakesANewFolderInsteadOfOverwritingTheEditedAd()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro\n100\nCanoas", "texto", "1.group/a.png");
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                Ui.ClickTile(Ui.Tiles(ads)[0]);
                // After an edit of Carro, pressing new must create a separate Moto folder rather
                // than reuse the edited ad's path.
                Ui.Answer(Fill("Carro", "100", "Canoas", "texto novo"));
                Ui.Click(ads, "button_edit");
                Ui.Answer(Fill("Moto", "50", "Canoas", "outra"));
                Ui.Click(ads, "button_new");

                Assert.Equal("texto novo", File.ReadAllText(root + "/Carro/ad.txt"));
                Assert.Equal("outra", File.ReadAllText(root + "/Moto/ad.txt"));
            }
        }

        [Fact]
        public void NewAdIsRefusedWithoutATitleOrWhenItsFolderExists()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Moto", "Moto\n50", "texto", "1.group/a.png");
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                // A blank title and an existing folder name each give an Erro box and reopen the
                // editor. The third editor is cancelled, so only the original Moto remains, with
                // its text intact.
                var titles = Ui.Answer(Fill(" ", "1", "", "x"), Ui.Reply(DialogResult.OK),
                    Fill("Moto", "1", "", "x"), Ui.Reply(DialogResult.OK), f => Ui.Click(f, "button_cancel"));
                Ui.Click(ads, "button_new");

                Assert.Equal(new[] { "Anúncio", "Erro", "Anúncio", "Erro", "Anúncio" }, titles);
                Assert.Equal(new[] { "Moto" }, Directory.GetDirectories(root).Select(Path.GetFileName));
                Assert.Equal("texto", File.ReadAllText(root + "/Moto/ad.txt"));
            }
        }

        [Fact]
        public void EditChangesTheTextAndImagesKeepsTheFolderAndShowsTheChange()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro usado\nR$ 100\nCanoas", "Antigo", "1.group/a.png");
            // The new image sits outside the ad root, in its own folder under DOCS, and is picked
            // through the file dialog that button_images opens.
            string image = Ui.Ad(AppManager.DOCS, "fotos", "x", null, "nova.jpg") + "/nova.jpg";
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                Ui.ClickTile(Ui.Tiles(ads)[0]);
                // Handlers answer the windows in order: the editor opens the picker, the picker
                // gets the image, then the editor is filled and saved.
                Ui.Answer(f => Ui.Click(f, "button_images"), Ui.ChooseFile(image), Fill("Carro usado", "R$ 90", "Canoas", "Novo texto"));
                Ui.Click(ads, "button_edit");

                // Editing keeps the folder name; the price and text change in place.
                Assert.Equal(new[] { "Carro" }, Directory.GetDirectories(root).Select(Path.GetFileName));
                Assert.Equal("Novo texto", Ui.Find<TextBox>(ads, "textbox_adDescription").Text);
                Assert.Equal("R$ 90", Ui.Find<TextBox>(ads, "textbox_adPrice").Text);
                // The first group now shows the old image and the new one.
                Assert.Equal(2, Ui.Find<TabControl>(ads, "advImageDisplay").TabPages[0].Controls.Count);
                Assert.True(File.Exists(root + "/Carro/1.group/nova.jpg"));
            }
        }

        [Fact]
        public void ToolboxAddsEmojisAndPutsTitleAndPriceAtTheTopOnlyWhereMissing()
        {
            string root = Ui.NewRoot();
            // The text already contains the price but not the title, so only the title should be
            // put on top.
            Ui.Ad(root, "Carro", "Carro usado\nR$ 100", "Tem R$ 100 de desconto", "1.group/a.png");
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                string text = null;
                Ui.ClickTile(Ui.Tiles(ads)[0]);
                Ui.Answer(f =>
                {
                    Ui.Click(f, "button_toolbox");
                    var toolbox = Application.OpenForms.OfType<Forms.AdConfig_Toolbox>().Single();
                    Ui.Find<Panel>(toolbox, "panel_emojis").Controls.OfType<Button>().First(b => b.Text == "🔥").PerformClick();
                    Ui.Click(toolbox, "button1");
                    text = Ui.Find<TextBox>(f, "textbox_description").Text;
                    toolbox.Close();
                    Ui.Click(f, "button_cancel");
                });
                Ui.Click(ads, "button_edit");

                // The emoji, added first, ends up before the old text; button1 then adds the title
                // line with CRLF and no price line.
                Assert.Equal("Carro usado\r\n🔥Tem R$ 100 de desconto", text);
            }
        }

        [Fact]
        public void DeactivateRenamesTheFolderAndTheTileGoes()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro\n100", "texto", "1.group/a.png");
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                Ui.ClickTile(Ui.Tiles(ads)[0]);
                Ui.Answer(Ui.Reply(DialogResult.OK));
                Ui.Click(ads, "button_closeAd");

                // Deactivating prefixes the folder with __, and the tile list then skips it.
                Assert.Equal(new[] { "__Carro" }, Directory.GetDirectories(root).Select(Path.GetFileName));
                Assert.Empty(Ui.Tiles(ads));
            }
        }

        [Fact]
        public void DeleteRemovesTheFolderOnlyAfterYes()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro\n100", "texto", "1.group/a.png");
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                // No keeps the folder; Yes deletes it and removes the tile.
                Ui.Answer(Ui.Reply(DialogResult.No));
                Ui.Tiles(ads)[0].DeleteAd();
                Assert.True(Directory.Exists(root + "/Carro"));

                Ui.Answer(Ui.Reply(DialogResult.Yes));
                Ui.Tiles(ads)[0].DeleteAd();
                Assert.False(Directory.Exists(root + "/Carro"));
                Assert.Empty(Ui.Tiles(ads));
            }
        }

        [Fact]
        public void AdvertiseStartsTheAdProgramWithTheChosenAdsName()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "A", "Carro usado\n100", "texto", "1.group/a.png");
            Ui.Ad(root, "B", "Moto nova\n100", "texto", "1.group/a.png");
            // Folders without inf.txt must not prevent the ads from being listed or advertised.
            for (int n = 0; n < 4; n++)
                Directory.CreateDirectory(root + "/sem-inf" + n);
            // The returned path is the file that collects the arguments passed to the fake
            // program.
            string args = Ui.FakeProgram("anunciador");
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                Ui.ClickTile(Ui.Tile(ads, "Carro usado"));
                Ui.Click(ads, "button_adThis");
                // The program receives the ad's title, not its folder name A.
                Assert.Equal(new[] { "Carro usado" }, Ui.WaitFile(args));
                File.Delete(args);

                // The first item of the tile's context menu advertises the right-clicked ad; the
                // menu is a private field, hence the reflection.
                Ui.ClickTile(Ui.Tile(ads, "Moto nova"), MouseButtons.Right);
                ((ContextMenuStrip)typeof(AdConfig_Form).GetField("ctxMenu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ads)).Items[0].PerformClick();
                Assert.Equal(new[] { "Moto nova" }, Ui.WaitFile(args));
            }
        }

        [Fact]
        public void OpenFolderButtonsStartExplorerWithTheFolder()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro\n100", "texto", "1.group/a.png");
            string args = Ui.FakeProgram("explorer");
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                Ui.Click(ads, "button_openRoot");
                // The root button opens the ad root; the folder button opens the selected ad's own
                // folder.
                Assert.Equal(new[] { root }, Ui.WaitFile(args));
                File.Delete(args);

                Ui.ClickTile(Ui.Tiles(ads)[0]);
                Ui.Click(ads, "button_openFolder");
                Assert.Equal(new[] { root + "/Carro" }, Ui.WaitFile(args));
            }
        }
    }
}
