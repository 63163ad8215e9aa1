/*
 * Lists account controls in a scrolling panel, each tagged with the next value of the Index
 * counter so its storage key is "fbk" plus that number. On load, accounts are added while
 * consecutive keys hold data. Deleting one rewrites every record so the keys stay numbered from
 * zero without gaps.
 */
using System;
using System.Windows.Forms;

namespace FacebotGUI.Controls {
	public partial class FacebookAccountManager:UserControl {
		
		private AppManager app {
			get {
				return AppManager.Main;
			}
		}
		
		public FacebookAccountManager() {
			InitializeComponent();
		}

		int Index = 0;
		public void AddAccount(bool verify = true, bool bringToFront = true, bool scrollTo = true) {
			// With verify on, adding is refused while any listed account is still empty.
			if(verify && AccountsPanel.Controls.Count > 0) {
				foreach(FacebookAccount a in AccountsPanel.Controls) {
					if(a.Empty) {
						Forms.CustomMessageBox.Show("Já existe uma conta vazia! Utilize esta!", "Impossível adicionar", "Error", false);
						return;
					}
				}
			}
			FacebookAccount fba = new FacebookAccount(Index);
			fba.Deleted += Fba_Deleted;

			// The new control already read its own key, so the counter moves on to the next one.
			Index++;

			AccountsPanel.Controls.Add(fba);
			fba.Dock = DockStyle.Top;

			if(bringToFront) {
				fba.BringToFront();
			} else {
				fba.SendToBack();
			}

			if(scrollTo)
				AccountsPanel.ScrollControlIntoView(fba);
		}

		private FacebookAccount getByIndex(int index) {
			foreach(FacebookAccount fba in AccountsPanel.Controls) {
				if((int)fba.Tag == index) {
					return fba;
				}
			}
			return null;
		}

		public FacebookAccount this[int index] {
			get {
				return getByIndex(index);
			}
		}

		public int Length {
			get {
				return AccountsPanel.Controls.Count;
			}
		}

		private void Fba_Deleted(object sender, EventArgs e) {
			FacebookAccount fba = (FacebookAccount)sender;
			int index = (int)fba.Tag;
			// All keys are cleared first because every remaining account may get a new number.
			foreach(FacebookAccount i in AccountsPanel.Controls) {
				i.EraseData();
			}
			
			AccountsPanel.Controls.Remove(fba);
			fba.Dispose();

			Index = 0;
			// Renumbers in control order and force-saves. Deleting 1 of tags 0, 1, 2 leaves tags 0
			// and 1, with fbk2 cleared, so the next load stops at 2.
			foreach(FacebookAccount i in AccountsPanel.Controls) {
				i.Tag = Index++;
				i.EraseData();
				i.Save(true);
			}
		}
		
		public void LoadData() {
			if (System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv")
				return;
			
			// Stops at the first empty key; each AddAccount call advances Index.
			while(Index < 9999) {
				if(string.IsNullOrEmpty(app["fbk"+Index])) break;
				AddAccount(false, true, false);
			}
		}
		
		private void FacebookAccountManager_Load(object sender, EventArgs e) {
			LoadData();
		}

		private void btn_addAccount_Click(object sender, EventArgs e) {
			AddAccount();
		}
	}
}
