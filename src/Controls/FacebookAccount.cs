/*
 * Edits one stored account record (e-mail, password, active flag and birth date) and keeps it in
 * sync with the application store under the key "fbk" plus the control's Tag. The constructor
 * reads that key and fills the fields through the Data setter. A one-second timer then calls Save,
 * which rebuilds the record through the Data getter and writes it only when it differs from the
 * last written text. The password passes through app.passCrypt on the way out and app.passDecrypt
 * on the way in. The remove link raises Deleted for the owning list to handle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FacebotGUI.Classes;
using FacebotGUI.Forms;
using My = FacebotGUI.Properties;

namespace FacebotGUI.Controls {
	public partial class FacebookAccount:UserControl {
		private AppManager app {
			get {
				return AppManager.Main;
			}
		}

		public string Email {
			get {
				return textbox_email.Text;
			}
		}
		public string Password {
			get {
				return textbox_password.Text;
			}
		}
		public string BornDate {
			get {
				return textbox_bornDate.Text;
			}
		}
		public bool Active {
			get {
				return checkbox_active.Checked;
			}
		}
		
		/// <summary>
		/// Last record text written by Save; it starts null, so the first timer tick always writes.
		/// </summary>
		private string dataCache;

		[Browsable(true)]
		[Category("Action")]
		[Description("Invoked when account deleted")]
		public event EventHandler Deleted;

		private string Data {
			get {
				return Email+"\n"+app.passCrypt(Password, false)+"\n"+Active.ToString()+"\n"+BornDate;
			}
			set {
				string[] s = value.Split('\n');
				// Three-field records without a birth date are accepted too; any other count is
				// rejected before any field is touched.
				if(s.Length != 4 && s.Length != 3) {
					throw new Exception("[FacebookAccount => Data => set] Data length does not match.");
				}
				try {
					textbox_email.Text = s[0];
					textbox_password.Text = app.passDecrypt(s[1], false);
					checkbox_active.Checked = bool.Parse(s[2]);
					if(s.Length == 4) {
						textbox_bornDate.Text = s[3];
					} else {
						// Three-field records get the date placeholder text.
						textbox_bornDate.Text = "DD/MM/AAAA";
					}
				} catch(Exception e) {
					// A decrypt or bool.Parse failure is rethrown with the original exception as
					// the inner one.
					throw new Exception("[FacebookAccount => Data => set] Data corrupted.", e);
				}
			}
		}

		public bool Empty {
			get {
				// Birth date and the checkbox are ignored, so an account counts as empty only when
				// both e-mail and password are blank.
				return string.IsNullOrEmpty(Email) && string.IsNullOrEmpty(Password);
			}
		}

		public string GetData() {
			return Data;
		}

		public FacebookAccount()
			: this(0) {
		}

		public FacebookAccount(int index) {
			// Tag holds the index that forms the "fbk" storage key used by every load, save and
			// erase.
			this.Tag = index;
			InitializeComponent();
			
			if(this.Tag == null) {
				return;
			}
			
			string record = app["fbk"+this.Tag];
			// With no stored record, the designer defaults stay in place.
			if(!string.IsNullOrEmpty(record)) {
				this.Data = record;
			}

		}

		private void link_help_active_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			MessageBox.Show("Indica se a conta deve ser usada. Desmarque esta opção para não usar a conta.", "O que é isso? [Tag: *]".Replace("*", this.Tag.ToString()));
		}

		public void EraseData() {
			app["fbk"+this.Tag] = string.Empty;
		}
		
		public void Save(bool force = false) {

			string nextData = this.Data;
			// force writes even when the text is unchanged, which the renumbering after a delete
			// relies on.
			if(force || nextData != dataCache) {
				dataCache = nextData;
				app["fbk"+this.Tag] = nextData;
			}
		}

		private void saveMgr_Tick(object sender, EventArgs e) {
			if(this.Tag == null) {
				return;
			}

			Save(false);
		}

		private void link_delete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Deleted.Invoke(this, EventArgs.Empty);
		}

		private int lastErrorTime;
		private void textbox_email_Leave(object sender, EventArgs e) {
			// Suppresses a repeat error within 100 ms of the last one shown.
			if (Environment.TickCount - lastErrorTime > 100) {
				// Accepts any text with "@" and "." and no space; "a@b" is rejected for lacking a
				// dot.
				if(Email.Contains(" ") || !Email.Contains("@") || !Email.Contains(".")) {
					checkbox_active.Checked = false;
					Classes.Problem.ShowError("E-mail inválido! A conta foi desativada. Digite um e-mail válido e marque a opção \"Usar conta\".");
					lastErrorTime = Environment.TickCount;
				}
			}
		}
		
		private FBMessanger messenger = null;
		private void open_messeger_Click(object sender, EventArgs e) {

			// Reuses the open messenger window and creates a new one only when none exists or it
			// was closed.
			if (messenger == null || messenger.IsDisposed) {
				messenger = new FBMessanger();
			}

			messenger.Init(this.Email, this.Password);
			messenger.Show();

		}
	}
}
