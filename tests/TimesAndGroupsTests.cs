/*
 * Drives the main window's time list and group list through their modal windows. It checks what
 * lands in the "time" and "groups" settings, and what a new main window shows from them. PickTime
 * and Time build the actions and lookups the tests pass to Ui.Answer, which must be armed before
 * the click that opens each modal window. All settings are read and written through the shared
 * AppManager.Main.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FacebotGUI.Controls;
using Xunit;

namespace FacebotGUI.Tests
{
    public class TimesAndGroupsTests
    {
        static AppManager app = AppManager.Main;

        /// <summary>
        /// Returns an action for the time picker window: it sets the hour and minute and presses
        /// OK, so 13 and 5 appear as "13:05".
        /// </summary>
        static Action<Form> PickTime(int hour, int minute)
        {
            return f =>
            {
                Ui.Find<NumericUpDown>(f, "num_hour").Value = hour;
                Ui.Find<NumericUpDown>(f, "num_minute").Value = minute;
                Ui.Click(f, "button_ok");
            };
        }

        static Button Time(Form1 main, string text)
        {
            return Ui.Find<DoubleBufferedPanel>(main, "panel_time_container").Controls.OfType<Button>().Single(b => b.Text == text);
        }

        [Fact]
        public void TimesAreAddedEditedAndRemovedAndSaved()
        {
            app["time"] = "08:00";
            using (var main = new Form1())
            {
                main.Show();
                Ui.Answer(PickTime(13, 5));
                Ui.Click(main, "btn_addTime");
                Ui.Answer(f => Ui.Click(f, "button_cancel"));
                Ui.Click(main, "btn_addTime");
                // Times are stored joined by ';', and the second add, which was cancelled, stored
                // nothing.
                Assert.Equal(new[] { "08:00", "13:05" }, app["time"].Split(';').OrderBy(t => t));

                // Clicking a time button picks the time that btn_edit and btn_remove then act on.
                Time(main, "13:05").PerformClick();
                Ui.Answer(PickTime(7, 30));
                Ui.Click(main, "btn_edit");
                Time(main, "08:00").Focus();
                Time(main, "08:00").PerformClick();
                Ui.Click(main, "btn_remove");
                // Editing 13:05 to 07:30 and removing 08:00 leaves a single time.
                Assert.Equal("07:30", app["time"]);

                Time(main, "07:30").PerformClick();
                // titles fills in as the window is answered, so it is read only after the click
                // returns.
                var titles = Ui.Answer(Ui.Reply(DialogResult.OK));
                Ui.Click(main, "btn_remove");
                // Removing the last time shows a message box titled "Erro" instead, and the next
                // main window still shows 07:30.
                Assert.Equal(new[] { "Erro" }, titles);
            }
            using (var main = new Form1())
            {
                main.Show();
                Assert.Equal("07:30", Time(main, "07:30").Text);
            }
            app["time"] = "";
            using (var main = new Form1())
            {
                main.Show();
                // An empty setting gives no time buttons at all.
                Assert.Empty(Ui.Find<DoubleBufferedPanel>(main, "panel_time_container").Controls);
            }
        }

        [Fact]
        public void TimePickerShowsTheGivenTimeAndCancelLeavesBothNegative()
        {
            var picker = new Forms.TimePicker { Hour = 9, Minute = 45 };
            string shown = null;
            Ui.Answer(f => { shown = Ui.Find<NumericUpDown>(f, "num_hour").Value + ":" + Ui.Find<NumericUpDown>(f, "num_minute").Value; f.Close(); });
            picker.ShowDialog();
            Assert.Equal("9:45", shown);
            // Closing the picker without OK sets both Hour and Minute to -1.
            Assert.Equal(new[] { -1, -1 }, new[] { picker.Hour, picker.Minute });
        }

        [Fact]
        public void GroupsAreAddedRemovedAndSavedWithRefidCut()
        {
            // The first link carries a refid query, and the lines end in \r\n and \n, so both the
            // cut and the line splitting are checked.
            app["groups"] = "https://g.com/groups/1?refid=18&x=1\r\nhttps://g.com/groups/2\n";
            using (var main = new Form1())
            {
                main.Show();
                // Five actions run in turn. The groups window opens the input window, and the
                // input adds group 3. The groups window is answered again once that input closes,
                // and opens another input, which is cancelled. Last, group 2 is selected and
                // removed, and button1 is clicked.
                Ui.Answer(f => Ui.Click(f, "btn_addGroup"),
                    f => { Ui.Find<TextBox>(f, "textbox_value").Text = "https://g.com/groups/3"; Ui.Click(f, "button_ok"); },
                    f => Ui.Click(f, "btn_addGroup"),
                    f => Ui.Click(f, "button_cancel"),
                    f =>
                    {
                        Ui.Find<ListBox>(f, "allGroups").SelectedItem = "https://g.com/groups/2";
                        Ui.Click(f, "btn_removeGroup");
                        Ui.Click(f, "button1");
                    });
                Ui.Click(main, "button_groups");
            }
            // Everything from "?refid" on is cut, "&x=1" included, and the removed group 2 is
            // gone.
            Assert.Equal(new[] { "https://g.com/groups/1", "https://g.com/groups/3" }, app["groups"].Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
