using FacebotGUI.Classes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FacebotGUI.Forms
{

    public partial class AdConfig_Toolbox : Form
    {
        /// <summary>
        /// Raised by the optimize button with that click's EventArgs; if no handler is attached,
        /// nothing happens.
        /// </summary>
        public event EventHandler AdOptimize;

        private string[] EMOJIS = { "❌", "✔", "📄", "📃", "🚘", "🔥", "💲", "💰", "☎", "💬", "☑", "🆗", "📱", "👉", "⬅", "➡", "⬇", "⬆", "🚘", "💯", "🔈", "📞", "🏁", "🚩", "🚗", "📈", "📉", "❄", "✉" };
        /// <summary>
        /// Must be assigned before any emoji, link or stats button is clicked, because every
        /// handler reads it without a null check.
        /// </summary>
        public TextBox tb;

        /// <summary>
        /// When null or empty, link_Click gives the dialog a random name such as "ad_482913".
        /// </summary>
        public string AdTitle;

        public AdConfig_Toolbox()
        {
            InitializeComponent();

            // Buttons fill rows left to right: after the button at x = 330, x becomes 360, which
            // is past 330, so it wraps, giving 12 per row and 3 rows for 29 emojis.
            int panelWidth = 360;
            int x = 0;
            int y = 0;
            int buttonSize = 30;

            foreach (String emoji in EMOJIS)
            {
                Button button = new Button();
                button.Text = emoji;
                button.Size = new Size(buttonSize, buttonSize);
                button.Location = new Point(x, y);
                button.Font = new Font("Segoe UI Emoji", 9f);
                button.Click += (sender, e) =>
                {
                    Button btn = (Button)sender;
                    // Replaces the current selection with itself plus the emoji, so selected text
                    // is kept and the emoji lands after it.
                    tb.SelectedText += btn.Text;
                };

                panel_emojis.Controls.Add(button);

                x += buttonSize;
                if (x > panelWidth - buttonSize)
                {
                    x = 0;
                    y += buttonSize;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (AdOptimize != null)
                AdOptimize(this, e);
        }

        private void AdConfig_Toolbox_Load(object sender, EventArgs e)
        {

        }

        private void link_Click(object sender, EventArgs e)
        {
            LinkDialog ld = new LinkDialog();
            ld.SetDefault((sender as Control).Tag as string);
            ld.AdName = string.IsNullOrEmpty(AdTitle) ? "ad_" + new Random().Next(100000, 999999).ToString() : AdTitle;
            ld.ShowDialog();
            // The URL is appended at the end of the text, not at the caret; an empty result leaves
            // the text unchanged.
            if (!string.IsNullOrEmpty(ld.ResultURL))
                tb.AppendText(ld.ResultURL);
            ld.Dispose();
        }

        private string[] GetLinks()
        {
            string text = tb.Text;
            List<string> links = new List<string>();

            int i_https = text.IndexOf("https://is.gd/");
            while (i_https >= 0)
            {
                int i = text.IndexOf("#fb", i_https);
                if (i >= 0)
                {
                    string link = text.Substring(i_https, i - i_https + 3);
                    if (link.Length < 38 && link.Length >= 16 && !link.Contains(" "))
                        links.Add(link);
                }
                // The next search starts just past the current start, so a link that begins before
                // this one's "#fb" is still found.
                i_https = text.IndexOf("https://is.gd/", i_https + 1);
            }
            return links.ToArray();
        }

        void ShowStats(string link)
        {
            new Navegador()
            {
                Url = "https://is.gd/stats.php?url=" + link.Replace("#fb", "").Replace("https://is.gd/", "")
            }.Show();
        }

        private void btn_viewStats_Click(object sender, EventArgs e)
        {
            string[] links = GetLinks();
            if (links == null || links.Length == 0)
            {
                Problem.ShowError("Nenhum link com visualização de estatísticas habilitada foi encontrado.");
            }
            else if (links.Length == 1)
            {
                ShowStats(links[0]);
            }
            else
            {
                Form LinkSelect = new Form();
                LinkSelect.Text = "Selecione o link a qual deseja ver as estatísticas:";
                LinkSelect.Size = new System.Drawing.Size(500, 400);
                LinkSelect.ShowIcon = false;
                LinkSelect.AutoScroll = true;

                EventHandler ClickEvent = (sen, ev) =>
                {
                    string link = (sen as Button).Tag as string;
                    LinkSelect.Close();
                    ShowStats(link);
                };

                foreach (string link in links)
                {
                    SpecialLink specialLink = SpecialLink.Find(SpecialLink.GetLongURL(link));

                    // Pad the link name with spaces
                    int i_spaces = 10;
                    // Names of 10 or more characters give a count of zero or less, so the loop
                    // adds nothing; the monospaced font keeps shorter names aligned.
                    i_spaces -= specialLink.Name.Length;
                    string spaces = "";
                    for (int i = 0; i < i_spaces; i++)
                        spaces += " ";

                    // Format link
                    string text = "    " + specialLink.Name + spaces + "<" + link + ">";

                    // Add button 
                    Button slinkBtn = new Button();
                    slinkBtn.Text = text;
                    slinkBtn.Tag = link;
                    slinkBtn.TextAlign = ContentAlignment.MiddleLeft;
                    slinkBtn.Font = new Font("Consolas", 12f, FontStyle.Regular);
                    slinkBtn.Height = 30;
                    slinkBtn.Dock = DockStyle.Top;
                    LinkSelect.Controls.Add(slinkBtn);
                    // With top docking, sending each new button to the back places it below the
                    // earlier ones, so the list follows the order of the text.
                    slinkBtn.SendToBack();
                    slinkBtn.Click += ClickEvent;
                }

                LinkSelect.ShowDialog();
            }
        }
    }
}
