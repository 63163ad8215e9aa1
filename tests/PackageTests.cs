/*
 * Tests the ad package round trip: ads written under a fresh root folder are exported to a zip
 * package and read back, either through the ads window's buttons or through AdPackage directly.
 * Each UI test arms Ui.Answer with a file-choosing action before clicking, because the click opens
 * a modal file window and returns only after that window closes. Tree turns a folder into a sorted
 * list of root-relative paths and file bytes, so two roots can be compared as a whole.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using FacebotGUI.Classes;
using Xunit;

namespace FacebotGUI.Tests
{
    public class PackageTests
    {
        /// <summary>
        /// Paths are cut to what follows dir and sorted ordinally, so two roots holding the same
        /// ads give equal arrays wherever they live; each entry also carries the file's bytes
        /// joined by commas.
        /// </summary>
        static string[] Tree(string dir)
        {
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f, System.StringComparer.Ordinal)
                .Select(f => f.Substring(dir.Length) + ":" + string.Join(",", File.ReadAllBytes(f))).ToArray();
        }

        [Fact]
        public void ExportAllThenImportIntoAnEmptyRootGivesBackEveryAdByteForByte()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro\n100", "Único dono", "1.group/a.png", "2.group/b.jpg");
            Ui.Ad(root, "Moto", "Moto\n50", null, "1.group/c.png");
            string pkg = Path.GetTempFileName() + ".fbpack";
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                Ui.Answer(Ui.ChooseFile(pkg));
                Ui.Click(ads, "btn_exportAds");

                // Switching the root setting to a new, empty folder makes the import land there,
                // while the package still holds the first root's ads.
                string empty = Ui.NewRoot();
                Ui.Answer(Ui.ChooseFile(pkg));
                Ui.Click(ads, "btn_ImportAds");

                Assert.Equal(Tree(root), Tree(empty));
                // Moto has no ad.txt, so the tree comparison also checks that the import creates
                // no file the source lacked.
                Assert.Equal(new[] { "Carro", "Moto" }, Ui.Tiles(ads).Select(t => t.AdName).OrderBy(n => n, System.StringComparer.Ordinal));
            }
        }

        [Fact]
        public void ImportOverAnExistingAdReplacesItsFilesAndKeepsTheOthers()
        {
            string source = Ui.NewRoot();
            Ui.Ad(source, "Carro", "Carro\n100", "novo");
            string pkg = Path.GetTempFileName();
            // The test expects Import to fill the package from source and Export to unpack it into
            // root, as the assertions below read root.
            new AdPackage(pkg).Import(source);

            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro\n100", "velho", "1.group/a.png");
            new AdPackage(pkg).Export(root);

            Assert.Equal("novo", File.ReadAllText(root + "/Carro/ad.txt"));
            // a.png is absent from the package yet survives, so files of the ad that the package
            // does not hold are kept.
            Assert.True(File.Exists(root + "/Carro/1.group/a.png"));
        }

        [Fact]
        public void ExportThisHoldsTheChosenAdAlone()
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro\n100", "texto", "1.group/a.png");
            Ui.Ad(root, "Moto", "Moto\n50", "texto", "1.group/a.png");
            string first = Path.GetTempFileName() + ".fbpack", second = Path.GetTempFileName() + ".fbpack";
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                foreach (var (title, pkg) in new[] { ("Carro", first), ("Moto", second) })
                {
                    Ui.ClickTile(Ui.Tile(ads, title));
                    Ui.Answer(Ui.ChooseFile(pkg));
                    Ui.Click(ads, "btn_exportThis");
                }
            }
            using (var zip = ZipFile.OpenRead(second))
            {
                // Each entry name is cut after its first '/', so the package's top folder name is
                // not checked; _FACEBOTTMB.bmp is never written by Ui.Ad, so the program adds it.
                Assert.Equal(new[] { "1.group/a.png", "_FACEBOTTMB.bmp", "ad.txt", "inf.txt" }.OrderBy(n => n, System.StringComparer.Ordinal), zip.Entries.Select(e => e.FullName.Substring(e.FullName.IndexOf('/') + 1)).OrderBy(n => n, System.StringComparer.Ordinal));
                // Moto's inf.txt in the second package shows that selecting a tile changes which
                // ad btn_exportThis writes.
                Assert.StartsWith("Moto", new StreamReader(zip.Entries.Single(e => e.Name == "inf.txt").Open()).ReadToEnd());
            }
        }
    }
}
