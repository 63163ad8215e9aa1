using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using FacebotGUI.Classes;
using FacebotGUI.Properties;

namespace FacebotGUI.Controls {
	/// <summary>
	/// WebBrowser that sets the emulation registry value, disables shortcuts and the context menu,
	/// exposes API to page scripts and injects JSLibs into each document.
	/// </summary>
	public class PlusBrowser : WebBrowser {
		// Unique identifier wchih is set once an inject javascript has been loaded
		private const string SIGNATURE = "___InternetExplorer12_webbrowser___ie12___";
		private Uri currentUri;

		#region Scripting functions

		// execute function for scripting
		public object JavaScript(string script) {
			// Runs the script through the page's execScript and returns its result.
			return Document.InvokeScript("execScript", new object[] {
				script,
				"JavaScript"
			});
		}

		// eval funciton for scripting
		public object Eval(string script) {
			return Document.InvokeScript("eval", new object[] {
				script,
				"JavaScript"
			});
		}

		#endregion Scripting functions

		private void LastIE() {
			var exeName = Process.GetCurrentProcess().ProcessName + ".exe";
			// Written under the current user for this executable's name, and rewritten on every
			// construction.
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION")) {
				key.SetValue(exeName, 99999, RegistryValueKind.DWord);
			}
		}

		/// <summary>
		/// JaveScript Libraries
		/// </summary>
		public List<string> JSLibs = new List<string>();
		
		/// <summary>
		/// Object for scripting
		/// </summary>
		public BrowserAPI API = new BrowserAPI();


		//Constructor
		public PlusBrowser() {
			LastIE();
			this.WebBrowserShortcutsEnabled = false;
			this.ScriptErrorsSuppressed = true;
			this.ObjectForScripting = API;
			this.IsWebBrowserContextMenuEnabled = false;
			API.browser = this;

			this.PreviewKeyDown += PlusBrowser_PreviewKeyDown;
			this.DocumentCompleted += PlusBrowser_DocumentCompleted;
			this.Navigated += PlusBrowser_Navigated;

		}
		

		//Navigated Event Handler
		private void PlusBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e) {
			// Load javascript library if there's no loaded one in ths current document context
			if((string)Eval("typeof window."+SIGNATURE+";") == "undefined") {
				// The flag marks this document as injected, so later Navigated events for it skip
				// the libraries.
				JavaScript($"window.{SIGNATURE} = true;");
				foreach(var js in JSLibs) {
					JavaScript(js);
				}
			}
		}

		public new void Navigate(string url) {
			base.Navigate(url);
		}

		public new void Navigate(Uri url) {
			base.Navigate(url);
		}

		// KeyDown event Handler
		private void PlusBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			// Intercept F5 key to perform a full browser refresh
			if(e.KeyCode == Keys.F5) {
				// F5 navigates to the current URL again instead of using the control's own
				// refresh.
				this.Navigate(this.Document.Url);
			}
		}

		//DocumentCompleted Event Handler
		private void PlusBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
		}
	}
}
