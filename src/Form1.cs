/*
 * Builds the main window in code and links its two buttons to the other windows. The ads window is
 * created once, handed the settings and LaunchAd, and reloaded on every click. The groups dialog
 * gets the "groups" setting before it opens, and its text is written back after it closes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using FacebotGUI.Controls;
using FacebotGUI.Forms;

namespace FacebotGUI
{
    /// <summary>
    /// Main window: the accounts, the posting times, and the buttons that open the ads and the
    /// groups windows.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// UTF-8 without a byte-order mark, so the settings and ad files written with it have no
        /// marker before their first line.
        /// </summary>
        public static Encoding UTF8 = new UTF8Encoding(false);

        private AppManager app = AppManager.Main;
        private AdConfig_Form adConfig;

        private FacebookAccountManager accounts;
        private GroupBox groupbox_times;
        private MultipleTimes times;
        private Button button_ads;
        private Button button_groups;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the ad-posting program with the ad names as quoted arguments.
        /// </summary>
        public void LaunchAd(string[] ads)
        {
            // Example: ads ["A", "B c"] give the argument line "A" "B c", so names with spaces
            // stay whole.
            System.Diagnostics.Process.Start("anunciador", "\"" + String.Join("\" \"", ads) + "\"");
        }

        /// <summary>
        /// The one ads window is hidden, not closed, so it is made once and reloaded on each open.
        /// </summary>
        private void button_ads_Click(object sender, EventArgs e)
        {
            if (adConfig == null)
                adConfig = new AdConfig_Form() { app = AppManager.Main, LaunchAdSoftware = LaunchAd };
            adConfig.LoadAds();
            adConfig.Show();
        }

        private void button_groups_Click(object sender, EventArgs e)
        {
            ManageGroups groups = new ManageGroups();
            groups.GroupsLines = app["groups"];
            groups.ShowDialog();
            // Written back however the dialog was closed.
            app["groups"] = groups.GroupsLines;
        }

        private void InitializeComponent()
        {
            accounts = new FacebookAccountManager();
            groupbox_times = new GroupBox();
            times = new MultipleTimes();
            button_ads = new Button();
            button_groups = new Button();
            groupbox_times.SuspendLayout();
            SuspendLayout();
            // 
            // accounts
            // 
            accounts.Dock = DockStyle.Left;
            accounts.Name = "accounts";
            accounts.Size = new System.Drawing.Size(270, 561);
            accounts.TabIndex = 0;
            // 
            // groupbox_times
            // 
            groupbox_times.Controls.Add(times);
            groupbox_times.Location = new System.Drawing.Point(282, 12);
            groupbox_times.Name = "groupbox_times";
            groupbox_times.Size = new System.Drawing.Size(212, 98);
            groupbox_times.TabIndex = 1;
            groupbox_times.TabStop = false;
            groupbox_times.Text = "Horários";
            // 
            // times
            // 
            times.Location = new System.Drawing.Point(6, 19);
            times.Name = "times";
            times.Size = new System.Drawing.Size(200, 73);
            times.TabIndex = 0;
            // 
            // button_ads
            // 
            button_ads.Location = new System.Drawing.Point(282, 122);
            button_ads.Name = "button_ads";
            button_ads.Size = new System.Drawing.Size(212, 35);
            button_ads.TabIndex = 2;
            button_ads.Text = "Anúncios";
            button_ads.Click += new EventHandler(button_ads_Click);
            // 
            // button_groups
            // 
            button_groups.Location = new System.Drawing.Point(282, 163);
            button_groups.Name = "button_groups";
            button_groups.Size = new System.Drawing.Size(212, 35);
            button_groups.TabIndex = 3;
            button_groups.Text = "Grupos";
            button_groups.Click += new EventHandler(button_groups_Click);
            // 
            // Form1
            // 
            ClientSize = new System.Drawing.Size(506, 561);
            Controls.Add(accounts);
            Controls.Add(groupbox_times);
            Controls.Add(button_ads);
            Controls.Add(button_groups);
            Name = "Form1";
            Text = "Contas, horários e anúncios";
            groupbox_times.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
