/*
 * Builds a link for a chosen service from what the user types, sends it through the selected
 * SpecialLink's Short call, and leaves the result in ResultURL for the caller to read after the
 * dialog closes. Picking a service in the combo box sets Selected and the input mask, so a service
 * must be chosen, by the user or through SetDefault, before Ok is pressed. The static SpecialLinks
 * table ties each combo item name to a URL template, where "{X}" marks the user's value, plus an
 * input mask and a ParseURL delegate.
 */
using FacebotGUI.Classes;
using System;
using System.Web;
using System.Windows.Forms;

namespace FacebotGUI.Forms
{
    public partial class LinkDialog : Form
    {
        /// <summary>
        /// Each Name must match a combo box item exactly, since ByName looks entries up by that
        /// string.
        /// </summary>
        public static SpecialLink[] SpecialLinks = new SpecialLink[]
        {
            new SpecialLink("https://wa.me/{X}", "+99 (99) 99999-9999", "WhatsApp", new SpecialLink.ParseURL(PhoneParse)),
            new SpecialLink("tel:{X}", "+99 (99) 99999-9999", "Telefone", new SpecialLink.ParseURL(PhoneParse)),
            new SpecialLink("mailto:{X}", null, "Email", new SpecialLink.ParseURL(EmailParse)),
            new SpecialLink("sms:{X}", "+99 (99) 99999-9999", "SMS", new SpecialLink.ParseURL(PhoneParse)),
            new SpecialLink("{X}", null, "URL", new SpecialLink.ParseURL(DefaultParse))
        };

        public static string DefaultParse(string url, string arg)
        {
            // Fills the template with the URI-escaped argument; the "URL" entry's template is just
            // "{X}", so the escaped input is the whole link.
            return url.Replace("{X}", Uri.EscapeUriString(arg));
        }

        public string AdName;

        /// <summary>
        /// Setting SelectedItem changes the index and fires ServiceName_SelectedIndexChanged, which
        /// sets Selected and the mask.
        /// </summary>
        public void SetDefault(string link)
        {
            this.ServiceName.SelectedItem = link;
        }

        public static string EmailParse(string url, string mail)
        {
            // An address with neither '@' nor '.' is unchanged by both removals and is rejected;
            // one holding either character passes.
            if (mail.Replace("@", "").Replace(".", "") == mail)
            {
                MessageBox.Show("Endereço de e-mail inválido!", "E-mail inválido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return DefaultParse(url, mail);
        }

        public static string PhoneParse(string url, string phone)
        {
            return url.Replace("{X}", phone.Replace(" ", "").Replace("+", "").Replace("(", "").Replace(")", "").Replace("-", ""));
        }

        private SpecialLink Selected;

        public string ResultURL;

        private SpecialLink ByName(string name)
        {
            foreach (SpecialLink link in SpecialLinks)
            {
                if (link.Name == name)
                    return link;
            }

            return null;
        }

        public LinkDialog()
        {
            InitializeComponent();
        }

        private void linkIsGd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Navegador nav = new Navegador();
            nav.Url = "https://is.gd/";
            nav.Show();
        }

        private void LinkDialog_Load(object sender, EventArgs e)
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The ad name is kept only when the per-ad box is checked and enabled, which needs
            // stats to be on.
            if (!(this.chkThisAd.Checked && this.chkThisAd.Enabled))
                AdName = null;
            string res = Selected.Short(this.urlValue.Text, this.chkViewStats.Checked, AdName);
            if (res == null)
            {
                Problem.ShowError("Não foi possível gerar o link. Verifique a conexão e tente novamente.");
                return;
            }
            this.ResultURL = res;
            // The "#fb" suffix is appended only to links generated with stats.
            if (this.chkViewStats.Checked)
                this.ResultURL += "#fb";
            this.Close();
        }

        private void ServiceName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = this.ServiceName.Items[this.ServiceName.SelectedIndex] as string;
            SpecialLink link = ByName(name);
            string mask = link.Mask;
            // The text is cleared before the mask changes, so input from one service is not forced
            // into another's format.
            this.urlValue.Text = "";
            this.urlValue.Mask = mask;
            this.Selected = link;
        }

        private void btnCancell_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkViewStats_CheckedChanged(object sender, EventArgs e)
        {
            // Turning stats off disables the per-ad option, which then makes btnOk_Click drop
            // AdName.
            this.chkThisAd.Enabled = this.chkViewStats.Checked;
        }
    }
}
