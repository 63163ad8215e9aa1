/*
 * Checks the toolbox link buttons and the LinkDialog and SpecialLink types behind them. The tests
 * run in the server collection, sharing one StubServer whose port the constructor passes to
 * PointAt. WithToolbox builds a one-ad root, opens the editor's toolbox, runs the given steps and
 * reads back the description. It then cancels the edit, so the ad on disk is never changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FacebotGUI.Classes;
using FacebotGUI.Forms;
using Xunit;

namespace FacebotGUI.Tests
{
    [Collection("server")]
    public class LinkTests
    {
        private readonly StubServer server;

        public LinkTests(StubServer server)
        {
            this.server = server;
            // xUnit builds a new instance for each test, so this runs before every one.
            server.PointAt(new Uri(server.Url).Port.ToString());
        }

        /// <summary>Fills LinkDialog's value, sets "Gerar estatísticas" and clicks Ok.</summary>
        static Action<Form> Link(string value, bool stats)
        {
            // Dialog handler that types the value, sets the statistics box, then confirms.
            return f =>
            {
                Ui.Find<MaskedTextBox>(f, "urlValue").Text = value;
                Ui.Find<CheckBox>(f, "chkViewStats").Checked = stats;
                Ui.Click(f, "btnOk");
            };
        }

        /// <summary>Opens the toolbox from "Editar" on a new ad, runs the steps on it, and returns the ad's text.</summary>
        static string WithToolbox(string text, Action<AdConfig_Toolbox> steps, params Action<Form>[] answers)
        {
            string root = Ui.NewRoot();
            Ui.Ad(root, "Carro", "Carro\n100", text, "1.group/a.png");
            using (var main = new Form1())
            using (var ads = Ui.OpenAds(main))
            {
                string result = null;
                Ui.ClickTile(Ui.Tiles(ads)[0]);
                // The first handler works inside the open editor; the answers that follow go to
                // the dialogs the steps open, in order.
                Ui.Answer(new Action<Form>[] { f =>
                {
                    Ui.Click(f, "button_toolbox");
                    var toolbox = Application.OpenForms.OfType<AdConfig_Toolbox>().Single();
                    steps(toolbox);
                    result = Ui.Find<TextBox>(f, "textbox_description").Text;
                    toolbox.Close();
                    // Cancelling leaves the ad on disk unchanged, so the returned text is the only
                    // trace of the steps.
                    Ui.Click(f, "button_cancel");
                } }.Concat(answers).ToArray());
                Ui.Click(ads, "button_edit");
                return result;
            }
        }

        [Fact]
        public void EachLinkButtonOpensTheDialogOnItsTypeWithItsMask()
        {
            var seen = new List<string>();
            // Records each dialog's preselected type and mask, then cancels it.
            Action<Form> record = f => { seen.Add(Ui.Find<ComboBox>(f, "ServiceName").SelectedItem + " " + Ui.Find<MaskedTextBox>(f, "urlValue").Mask); Ui.Click(f, "btnCancell"); };
            WithToolbox("", t => { foreach (var b in new[] { "linkWhatsapp", "linkPhone", "linkEmail", "linkSms", "linkCustom" }) Ui.Click(t, b); },
                record, record, record, record, record);
            // Phone-like types share one mask, while Email and URL have none.
            Assert.Equal(new[] { "WhatsApp +99 (99) 99999-9999", "Telefone +99 (99) 99999-9999", "Email ", "SMS +99 (99) 99999-9999", "URL " }, seen);
        }

        [Fact]
        public void AWhatsAppNumberGivesAShortLinkAppendedToTheTextWhoseLongFormIsWaMe()
        {
            // The short link is appended to the existing text; expanding it must give the wa.me
            // form with the number's digits.
            string text = WithToolbox("Ligue: ", t => Ui.Click(t, "linkWhatsapp"), Link("5551999998888", false));
            Assert.StartsWith("Ligue: https://is.gd/", text);
            string link = text.Substring("Ligue: ".Length);
            Assert.Equal("https://wa.me/5551999998888", SpecialLink.GetLongURL(link));
            // Find maps a long link back to the type that made it.
            Assert.Equal("WhatsApp", SpecialLink.Find(SpecialLink.GetLongURL(link)).Name);
        }

        [Fact]
        public void TheStatisticsMarkFollowsGerarEstatisticas()
        {
            var results = new List<string>();
            foreach (bool stats in new[] { true, false })
            {
                // A new dialog on each pass; only the checkbox differs.
                var dialog = new LinkDialog();
                dialog.SetDefault("URL");
                Ui.Answer(Link("http://exemplo.com/" + stats, stats));
                dialog.ShowDialog();
                results.Add(dialog.ResultURL);
            }
            // #fb marks a link for statistics and must appear only when the box is ticked.
            Assert.EndsWith("#fb", results[0]);
            Assert.DoesNotContain("#fb", results[1]);
        }

        [Fact]
        public void AnEmailWithoutAtAndDotIsRefused()
        {
            var dialog = new LinkDialog();
            dialog.SetDefault("Email");
            // An invalid e-mail shows two boxes and then reopens the dialog, which is cancelled,
            // so no result is left.
            var titles = Ui.Answer(Link("joao", true), Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK), f => Ui.Click(f, "btnCancell"));
            dialog.ShowDialog();
            Assert.Equal(new[] { "Criar Link 🔗", "E-mail inválido", "Erro", "Criar Link 🔗" }, titles);
            Assert.Null(dialog.ResultURL);
        }

        [Fact]
        public void ViewStatisticsWarnsWithoutMarkedLinksOpensOneAndListsSeveralByType()
        {
            var titles = new List<string>();
            // Text with no #fb links makes the statistics button show only Erro.
            WithToolbox("sem links", t => Ui.Click(t, "btn_viewStats"), f => { titles.Add(f.Text); f.DialogResult = DialogResult.OK; });
            Assert.Equal(new[] { "Erro" }, titles);

            // Two marked links are built directly with Short and the #fb suffix.
            string phone = new SpecialLink("tel:{X}", null, "Telefone", LinkDialog.PhoneParse).Short("51 3333-4444", true, null) + "#fb";
            string site = new SpecialLink("{X}", null, "URL", LinkDialog.DefaultParse).Short("http://exemplo.com/a", true, null) + "#fb";
            // A single marked link opens a Navegador window directly.
            WithToolbox(phone + " ", t =>
            {
                Ui.Click(t, "btn_viewStats");
                var nav = Application.OpenForms.OfType<Navegador>().Single();
                titles.Add(nav.Text);
                nav.Close();
            });
            Assert.Equal("Navegador", titles[1]);

            var buttons = new List<string>();
            // The unmarked link is skipped; the other two are listed as buttons, with the padded
            // type before the link.
            WithToolbox(phone + " https://is.gd/semstats " + site, t => Ui.Click(t, "btn_viewStats"), f => { buttons.AddRange(f.Controls.OfType<Button>().Select(b => b.Text.Trim())); f.Close(); });
            Assert.Equal(new[] { "Telefone  <" + phone + ">", "URL       <" + site + ">" }, buttons.OrderBy(b => b));
        }

        [Fact]
        public void ShortAsksForTheChosenNameAndGivesNullOnRefusalOrFailure()
        {
            var url = new SpecialLink("{X}", null, "URL", LinkDialog.DefaultParse);
            string name = "anuncio" + new Random().Next(100000);
            // A fresh random name is used first; asking for the same name again must give null.
            Assert.Equal("https://is.gd/" + name, url.Short("http://exemplo.com/1", false, name));
            Assert.Null(url.Short("http://exemplo.com/2", false, name));
            // A parser that returns null makes Short return null.
            Assert.Null(new SpecialLink("{X}", null, "X", (u, a) => null).Short("x", false, null));

            AppManager.Main["isgd"] = "http://127.0.0.1:1/";
            Assert.Null(url.Short("http://exemplo.com/3", false, null));
            // Whatever GetLongURL returns for this code, Find classifies it as URL.
            Assert.Equal("URL", SpecialLink.Find(SpecialLink.GetLongURL("https://is.gd/abcde")).Name);
        }

        [Fact]
        public void ParsersBuildTheLongLinks()
        {
            // PhoneParse keeps only the digits, so +55 (51) 99999-8888 gives 5551999998888.
            // DefaultParse escapes the space as %20.
            Assert.Equal("https://wa.me/5551999998888", LinkDialog.PhoneParse("https://wa.me/{X}", "+55 (51) 99999-8888"));
            Assert.Equal("mailto:a.b", LinkDialog.EmailParse("mailto:{X}", "a.b"));
            Assert.Equal("http://a.com/b%20c", LinkDialog.DefaultParse("{X}", "http://a.com/b c"));
            // Only the prefixes tel:, sms: and mailto: pick a type; plain tel falls back to URL.
            Assert.Equal(new[] { "Telefone", "SMS", "Email", "URL" }, new[] { "tel:123", "sms:123", "mailto:a@b.c", "tel" }.Select(l => SpecialLink.Find(l).Name));
        }
    }
}
