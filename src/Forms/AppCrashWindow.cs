/*
 * Shows an exception's full text, stack trace included, in a read-only box with a button that
 * closes the window. ErrDetail writes straight into that box, so a null exception throws in the
 * setter.
 */
using System;
using System.Windows.Forms;

namespace FacebotGUI.Forms
{
    /// <summary>
    /// Shown by Program.Main when the main window throws: the exception's text and a button that
    /// closes the program.
    /// </summary>
    public class AppCrashWindow : Form
    {
        private TextBox textbox_detail;
        private Button button_close;

        public Exception ErrDetail
        {
            set => textbox_detail.Text = value.ToString();
        }

        public AppCrashWindow()
        {
            InitializeComponent();
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            textbox_detail = new TextBox();
            button_close = new Button();
            SuspendLayout();
            // 
            // textbox_detail
            // 
            textbox_detail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textbox_detail.Location = new System.Drawing.Point(12, 12);
            textbox_detail.Multiline = true;
            textbox_detail.Name = "textbox_detail";
            textbox_detail.ReadOnly = true;
            textbox_detail.ScrollBars = ScrollBars.Both;
            textbox_detail.Size = new System.Drawing.Size(460, 300);
            textbox_detail.TabIndex = 0;
            // 
            // button_close
            // 
            button_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_close.Location = new System.Drawing.Point(372, 320);
            button_close.Name = "button_close";
            button_close.Size = new System.Drawing.Size(100, 30);
            button_close.TabIndex = 1;
            button_close.Text = "Fechar";
            button_close.Click += new EventHandler(button_close_Click);
            // 
            // AppCrashWindow
            // 
            ClientSize = new System.Drawing.Size(484, 361);
            Controls.Add(textbox_detail);
            Controls.Add(button_close);
            Name = "AppCrashWindow";
            Text = "O programa parou por um erro";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
