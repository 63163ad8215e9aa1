using System;
using System.Windows.Forms;

namespace FacebotGUI.Forms
{
    public static class CustomMessageBox
    {
        /// <summary>
        /// icon is a MessageBoxIcon name such as "Error"; yesNo asks Yes/No instead of OK.
        /// </summary>
        public static DialogResult Show(string text, string title, string icon, bool yesNo)
        {
            return MessageBox.Show(text, title, yesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK,
                (MessageBoxIcon)Enum.Parse(typeof(MessageBoxIcon), icon));
        }
    }
}
