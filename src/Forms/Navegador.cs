/*
 * A window filled by one embedded browser; the write-only Url property is the only way to start
 * navigation.
 */
using System.Windows.Forms;
using FacebotGUI.Controls;

namespace FacebotGUI.Forms
{
    /// <summary>
    /// A browser window; setting Url navigates to it.
    /// </summary>
    public class Navegador : Form
    {
        private PlusBrowser browser;

        public string Url
        {
            set => browser.Navigate(value);
        }

        public Navegador()
        {
            InitializeComponent();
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
            // 
            // Navegador
            // 
            ClientSize = new System.Drawing.Size(800, 600);
            Controls.Add(browser);
            Name = "Navegador";
            Text = "Navegador";
            ResumeLayout(false);
        }
    }
}
