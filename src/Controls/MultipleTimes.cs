/*
 * Edits a list of "HH:MM" times, each shown as a button in a panel and stored in app["time"] as
 * one ";"-joined string. Loading builds the buttons from that string and then sets loaded. From
 * then on, adding or removing a button writes the list back, because ControlAdded and
 * ControlRemoved share one handler. A 500 ms timer enables edit and remove only while the clicked
 * button keeps focus.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FacebotGUI.Classes;
using FacebotGUI.Forms;
using My = FacebotGUI.Properties;

namespace FacebotGUI.Controls {
	public partial class MultipleTimes : UserControl {
		AppManager app;
		Button selectedTime;
		bool loaded = false;

		public MultipleTimes() {
			InitializeComponent();
		}

		private Button Selected {
			get {
				// A clicked button counts as selected only while it still has focus.
				return (selectedTime != null && selectedTime.Focused) ? selectedTime : null;
			}
		}

		private void Time_Click(object sender, EventArgs e) {
			selectedTime = (Button)sender;
		}

		private string TimeLine {
			get {
				string toReturn = "";
				// Joins texts in the panel's control order, for example "08:00;12:30"; the
				// trailing ";" is cut next.
				foreach(Control b in panel_time_container.Controls) {
					toReturn += b.Text + ";";
				}
				if(toReturn.EndsWith(";")) toReturn = toReturn.Substring(0, toReturn.Length - 1);
				return toReturn;
			}
		}

		private void AddTime(string time) {
			Button b = new Button();
			b.Text = time;
			b.Click += Time_Click;

			panel_time_container.Controls.Add(b);
			b.Dock = DockStyle.Left;
			b.BringToFront();
		}

		private string format(int n) {
			// Pads to two digits, so 7 gives "07".
			if(n < 10) {
				return "0" + n;
			}
			return n.ToString();
		}

		private void check_timer_Tick(object sender, EventArgs e) {
			btn_edit.Enabled = (Selected != null);
			btn_remove.Enabled = (Selected != null);
		}

		private void btn_addTime_Click(object sender, EventArgs e) {
			TimePicker tp = new TimePicker();
			tp.ShowDialog();
			// A negative hour or minute from the picker is taken as no choice.
			if(tp.Hour < 0 || tp.Minute < 0) {
				return;
			} else {
				AddTime(format(tp.Hour)+":"+format(tp.Minute));
			}
		}

		private void btn_edit_Click(object sender, EventArgs e) {
			Button b = selectedTime;
			TimePicker tp = new TimePicker();

			// Relies on the button text having the "HH:MM" form that format produces.
			string[] time = b.Text.Split(':');
			tp.Hour = int.Parse(time[0]);
			tp.Minute = int.Parse(time[1]);

			tp.ShowDialog();
			if(tp.Hour < 0 || tp.Minute < 0) {
				return;
			} else {
				b.Text = format(tp.Hour)+":"+format(tp.Minute);
				// Changing a button's text raises no ControlAdded, so the store is written here
				// after loading.
				if(!loaded) return;
				app["time"] = this.TimeLine;
			}
		}

		private void btn_remove_Click(object sender, EventArgs e) {
			// Removal is refused when it would leave no time at all.
			if(panel_time_container.Controls.Count == 1) {
				Classes.Problem.ShowError("É nescessário no mínimo um horário!");
				return;
			} else {
				panel_time_container.Controls.Remove(selectedTime);
				selectedTime = null;
			}
		}

		private void MultipleTimes_Load(object sender, EventArgs e) {
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime || System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv")
				return;
			
			app = AppManager.Main;
			// Each non-empty ";"-separated part becomes a button; an empty stored value gives none.
			foreach(string time in app["time"].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) {
				AddTime(time);
			}
			loaded = true;
		}

		private void panel_time_container_ControlAdded(object sender, ControlEventArgs e) {
			// Buttons added while loading from the store must not write it back.
			if(!loaded) return;
			app["time"] = this.TimeLine;
		}
	}
}
