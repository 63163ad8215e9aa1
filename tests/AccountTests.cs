/*
 * Drives the main window's account list. Each test seeds the settings slots fbk0–fbk3 with Slots,
 * builds a main form, works its controls or private handlers, and checks both the FacebookAccount
 * controls and the stored records. A record is newline-separated: e-mail, encrypted password,
 * active flag and an optional birth date. Dialogs are answered in advance with Ui.Answer, whose
 * returned list is compared with the expected window titles.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FacebotGUI.Controls;
using FacebotGUI.Forms;
using Xunit;

namespace FacebotGUI.Tests
{
    public class AccountTests
    {
        /// <summary>
        /// Every test shares this one instance, so each test rewrites the slots before building a
        /// form, or data from an earlier test would be read.
        /// </summary>
        static AppManager app = AppManager.Main;

        /// <summary>Stores the records in the slots fbk0, fbk1, ... and clears the slot after them.</summary>
        static void Slots(params string[] records)
        {
            // All four slots are always written. With two records, fbk2 and fbk3 both become
            // empty; records past the fourth are ignored.
            for (int i = 0; i < 4; i++)
                app["fbk" + i] = i < records.Length ? records[i] : "";
        }

        static FacebookAccount[] Accounts(Form1 main)
        {
            // Only FacebookAccount controls placed directly in the panel named AccountsPanel are
            // returned.
            return Ui.Find<DoubleBufferedPanel>(main, "AccountsPanel").Controls.OfType<FacebookAccount>().ToArray();
        }

        static void Invoke(Control target, string handler, EventArgs e)
        {
            // Calls a non-public instance handler by name with a null sender; a wrong name makes
            // GetMethod return null, and the call then throws.
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { null, e });
        }

        [Fact]
        public void TypedAccountsAreSavedWithTheirPasswordEncryptedAndComeBackOnStart()
        {
            // No stored accounts, so the single account found afterwards is the one the button
            // added.
            Slots();
            using (var main = new Form1())
            {
                main.Show();
                Ui.Click(main, "btn_addAccount");
                var account = Accounts(main).Single();
                Ui.Find<CustomTextBox>(account, "textbox_email").Text = "joao@exemplo.com";
                Ui.Find<CustomTextBox>(account, "textbox_password").Text = "segredo";
                // Gives the form 1300 ms of message processing before disposal; the stored record
                // is checked only after that.
                Ui.Pump(1300);
            }
            // Field 0 must be the plain e-mail and field 1 must not be the plain password, yet a
            // second form must decrypt it back.
            string[] record = app["fbk0"].Split('\n');
            Assert.Equal("joao@exemplo.com", record[0]);
            Assert.NotEqual("segredo", record[1]);
            using (var main = new Form1())
            {
                main.Show();
                Assert.Equal("segredo", Accounts(main).Single().Password);
            }
        }

        [Fact]
        public void AddIsRefusedWhileAnEmptyAccountExists()
        {
            Slots();
            using (var main = new Form1())
            {
                main.Show();
                Ui.Click(main, "btn_addAccount");
                // The first account is still empty, so the second click must be refused with
                // exactly one message box.
                var titles = Ui.Answer(Ui.Reply(DialogResult.OK));
                Ui.Click(main, "btn_addAccount");
                Assert.Equal(new[] { "Impossível adicionar" }, titles);
                Assert.Single(Accounts(main));
            }
        }

        [Fact]
        public void AnInvalidEmailUnticksUseAccountAndHelpExplainsIt()
        {
            // The record is valid and active, so only the edited e-mail causes the error. The two
            // OK replies answer the error box and then the help box.
            Slots("joao@exemplo.com\n" + app.passCrypt("x", false) + "\nTrue");
            using (var main = new Form1())
            {
                main.Show();
                var account = Accounts(main).Single();
                Ui.Find<CustomTextBox>(account, "textbox_email").Text = "joao";
                var titles = Ui.Answer(Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK));
                // Leaving the box runs the check, which shows Erro and clears Active.
                Invoke(account, "textbox_email_Leave", EventArgs.Empty);
                Assert.False(account.Active);
                // The help title carries the account's Tag, 0 here for slot fbk0.
                Invoke(account, "link_help_active_LinkClicked", null);
                Assert.Equal(new[] { "Erro", "O que é isso? [Tag: 0]" }, titles);
            }
        }

        [Fact]
        public void RemovingTheMiddleOfThreeLeavesTwoNumberedFromZero()
        {
            // The third record has four fields, so its birth date must survive the renumbering.
            Slots("a@a.com\n" + app.passCrypt("1", false) + "\nTrue", "b@b.com\n" + app.passCrypt("2", false) + "\nTrue", "c@c.com\n" + app.passCrypt("3", false) + "\nFalse\n01/01/2000");
            using (var main = new Form1())
            {
                main.Show();
                Invoke(Accounts(main).Single(a => a.Email == "b@b.com"), "link_delete_LinkClicked", null);
                // Tags must come out as 0 and 1, not as 0 and 2.
                Assert.Equal(new[] { 0, 1 }, Accounts(main).Select(a => (int)a.Tag).OrderBy(t => t));
            }
            // The freed last slot is emptied, and a new form reloads a and c from the first two
            // slots.
            Assert.Equal("", app["fbk2"]);
            using (var main = new Form1())
            {
                main.Show();
                Assert.Equal(new[] { "a@a.com", "c@c.com" }, Accounts(main).Select(a => a.Email).OrderBy(e => e));
                Assert.Equal("01/01/2000", Accounts(main).Single(a => a.Email == "c@c.com").BornDate);
            }
        }

        [Fact]
        public void OpenMessengerShowsOneWindowPerAccount()
        {
            Slots("joao@exemplo.com\n" + app.passCrypt("x", false) + "\nTrue");
            using (var main = new Form1())
            {
                main.Show();
                // A second click must not open another window for the same account.
                Ui.Click(main, "open_messeger");
                Ui.Click(main, "open_messeger");
                var windows = Application.OpenForms.OfType<FBMessanger>().ToArray();
                Assert.Single(windows);
                windows[0].Close();
            }
        }

        [Fact]
        public void RecordsOfThreeAndFourFieldsAreReadAndOthersThrow()
        {
            string password = app.passCrypt("senha", false);
            Slots("a@a.com\n" + password + "\nFalse");
            // Three fields mean no birth date, which shows as the placeholder DD/MM/AAAA.
            Assert.Equal("DD/MM/AAAA", new FacebookAccount(0).BornDate);
            Slots("a@a.com\n" + password + "\nTrue\n02/03/1990");
            var four = new FacebookAccount(0);
            Assert.Equal(new object[] { "a@a.com", "senha", true, "02/03/1990" }, new object[] { four.Email, four.Password, four.Active, four.BornDate });
            // GetData must reproduce the stored record exactly, so loading and saving round-trip.
            Assert.Equal(app["fbk0"], four.GetData());

            // Each of these records must make the constructor throw: one has only two fields, one
            // has a flag that is neither True nor False, and one has a password that is not
            // base64.
            foreach (string bad in new[] { "a@a.com\n" + password, "a@a.com\n" + password + "\nsim", "a@a.com\nnão é base64\nTrue" })
            {
                Slots(bad);
                Assert.ThrowsAny<Exception>(() => new FacebookAccount(0));
            }
        }

        [Fact]
        public void PasswordEncryptionIsDeterministicAndReversible()
        {
            // Encryption must be deterministic and reversible, even for non-ASCII text and the
            // empty string. Long output must contain no newline, because records are split on it.
            Assert.Equal(app.passCrypt("segredo ç", false), app.passCrypt("segredo ç", false));
            Assert.NotEqual(app.passCrypt("segredo", false), app.passCrypt("segredo2", false));
            Assert.Equal("segredo ç", app.passDecrypt(app.passCrypt("segredo ç", false), false));
            Assert.Equal("", app.passDecrypt(app.passCrypt("", false), false));
            Assert.DoesNotContain("\n", app.passCrypt(new string('x', 500), false));
            // A well-formed but short base64 string must throw, not decrypt silently.
            Assert.ThrowsAny<Exception>(() => app.passDecrypt("AAAA", false));
        }
    }
}
