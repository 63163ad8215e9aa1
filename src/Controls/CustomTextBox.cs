using System.Windows.Forms;

namespace FacebotGUI.Controls {
	/// <summary>
	/// TextBox that can hide what is typed (Password) and start with a given text (StartText).
	/// </summary>
	public class CustomTextBox : TextBox {
		public bool Password {
			get {
				return this.UseSystemPasswordChar;
			}
			set {
				this.UseSystemPasswordChar = value;
			}
		}

		private string startText = "";
		public string StartText {
			get {
				return startText;
			}
			set {
				startText = value;
				this.Text = value;
			}
		}
	}
}
