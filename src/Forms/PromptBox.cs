/*
 * Modal one-line input whose Ok and Cancel buttons close it through their DialogResult. Prompt
 * fills the dialog, shows it and disposes it.
 */
using System;
using System.Windows.Forms;

namespace FacebotGUI.Forms
{
    /// <summary>
    /// A one-line input window.
    /// </summary>
    public class PromptBox : Form
    {
        private Label label_text;
        private TextBox textbox_value;
        private Button button_ok;
        private Button button_cancel;

        /// <summary>
        /// Returns the typed text, or defaultValue when cancelled; password hides the typing.
        /// </summary>
        public static string Prompt(string text, string defaultValue, bool password)
        {
            using (PromptBox box = new PromptBox())
            {
                box.label_text.Text = text;
                box.textbox_value.Text = defaultValue;
                box.textbox_value.UseSystemPasswordChar = password;
                // Any result other than OK, including closing the window, returns defaultValue, so
                // the caller can't tell a cancel from an Ok on unchanged text.
                return box.ShowDialog() == DialogResult.OK ? box.textbox_value.Text : defaultValue;
            }
        }

        public PromptBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label_text = new Label();
            textbox_value = new TextBox();
            button_ok = new Button();
            button_cancel = new Button();
            SuspendLayout();
            // 
            // label_text
            // 
            label_text.Location = new System.Drawing.Point(12, 9);
            label_text.Name = "label_text";
            label_text.Size = new System.Drawing.Size(360, 20);
            // 
            // textbox_value
            // 
            textbox_value.Location = new System.Drawing.Point(12, 32);
            textbox_value.Name = "textbox_value";
            textbox_value.Size = new System.Drawing.Size(360, 20);
            textbox_value.TabIndex = 0;
            // 
            // button_ok
            // 
            button_ok.DialogResult = DialogResult.OK;
            button_ok.Location = new System.Drawing.Point(297, 62);
            button_ok.Name = "button_ok";
            button_ok.Size = new System.Drawing.Size(75, 25);
            button_ok.TabIndex = 1;
            button_ok.Text = "Ok";
            // 
            // button_cancel
            // 
            button_cancel.DialogResult = DialogResult.Cancel;
            button_cancel.Location = new System.Drawing.Point(216, 62);
            button_cancel.Name = "button_cancel";
            button_cancel.Size = new System.Drawing.Size(75, 25);
            button_cancel.TabIndex = 2;
            button_cancel.Text = "Cancelar";
            // 
            // PromptBox
            // 
            AcceptButton = button_ok;
            CancelButton = button_cancel;
            ClientSize = new System.Drawing.Size(384, 97);
            Controls.Add(label_text);
            Controls.Add(textbox_value);
            Controls.Add(button_ok);
            Controls.Add(button_cancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PromptBox";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Digite";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
