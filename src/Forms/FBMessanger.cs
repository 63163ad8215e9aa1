/*
 * Opens the messenger sign-in page in an embedded browser. Each time a document finishes loading,
 * it writes the stored e-mail and password into the fields with ids email and pass. Init must run
 * after construction so the credentials are set before navigation starts.
 */
using System.Windows.Forms;
using FacebotGUI.Controls;

namespace FacebotGUI.Forms
{
    /// <summary>
    /// A browser window on the messenger sign-in page that fills in the account's e-mail and
    /// password once the page has loaded.
    /// </summary>
    public class FBMessanger : Form
    {
        private PlusBrowser browser;
        private string email;
        private string password;

        public FBMessanger()
        {
            InitializeComponent();
        }

        public void Init(string email, string password)
        {
            this.email = email;
            this.password = password;
            browser.Navigate("https://www.messenger.com/login/");
        }

        private void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement mail = browser.Document.GetElementById("email");
            HtmlElement pass = browser.Document.GetElementById("pass");
            // Any loaded document that lacks either field is left untouched.
            if (mail == null || pass == null) return;
            mail.SetAttribute("value", email);
            pass.SetAttribute("value", password);
        }

        private void InitializeComponent()
        {
            browser = new PlusBrowser();
            SuspendLayout();
            // 
            // browser
            // 
            browser.Dock = DockStyle.Fill;
            browser.Name = "browser";
            browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(browser_DocumentCompleted);
            // 
            // FBMessanger
            // 
            ClientSize = new System.Drawing.Size(800, 600);
            Controls.Add(browser);
            Name = "FBMessanger";
            Text = "Messenger";
            ResumeLayout(false);
        }
    }
}
