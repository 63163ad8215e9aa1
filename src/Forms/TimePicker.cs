/*
 * Modal time chooser with spin boxes limited to 0–23 and 0–59. Hour and Minute carry a preset in
 * and the choice out.
 */
using System;
using System.Windows.Forms;

namespace FacebotGUI.Forms
{
    /// <summary>
    /// Asks for a time. Hour and Minute given before ShowDialog are shown; Ok sets them from the
    /// window, anything else leaves both -1.
    /// </summary>
    public class TimePicker : Form
    {
        public int Hour = -1;
        public int Minute = -1;

        private NumericUpDown num_hour;
        private NumericUpDown num_minute;
        private Label label_separator;
        private Button button_ok;
        private Button button_cancel;

        public TimePicker()
        {
            InitializeComponent();
        }

        private void TimePicker_Load(object sender, EventArgs e)
        {
            // The preset is applied only when both are non-negative. Either way both are reset to
            // -1, so cancelling reports no choice.
            if (Hour >= 0 && Minute >= 0)
            {
                num_hour.Value = Hour;
                num_minute.Value = Minute;
            }
            Hour = -1;
            Minute = -1;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // Only Ok writes the fields; callers read them rather than the dialog result.
            Hour = (int)num_hour.Value;
            Minute = (int)num_minute.Value;
            Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            num_hour = new NumericUpDown();
            num_minute = new NumericUpDown();
            label_separator = new Label();
            button_ok = new Button();
            button_cancel = new Button();
            ((System.ComponentModel.ISupportInitialize)num_hour).BeginInit();
            ((System.ComponentModel.ISupportInitialize)num_minute).BeginInit();
            SuspendLayout();
            // 
            // num_hour
            // 
            num_hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            num_hour.Location = new System.Drawing.Point(12, 12);
            num_hour.Maximum = 23;
            num_hour.Name = "num_hour";
            num_hour.Size = new System.Drawing.Size(60, 29);
            num_hour.TabIndex = 0;
            // 
            // label_separator
            // 
            label_separator.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            label_separator.Location = new System.Drawing.Point(76, 14);
            label_separator.Name = "label_separator";
            label_separator.Size = new System.Drawing.Size(14, 24);
            label_separator.Text = ":";
            // 
            // num_minute
            // 
            num_minute.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            num_minute.Location = new System.Drawing.Point(94, 12);
            num_minute.Maximum = 59;
            num_minute.Name = "num_minute";
            num_minute.Size = new System.Drawing.Size(60, 29);
            num_minute.TabIndex = 1;
            // 
            // button_ok
            // 
            button_ok.Location = new System.Drawing.Point(94, 52);
            button_ok.Name = "button_ok";
            button_ok.Size = new System.Drawing.Size(75, 25);
            button_ok.TabIndex = 2;
            button_ok.Text = "Ok";
            button_ok.Click += new EventHandler(button_ok_Click);
            // 
            // button_cancel
            // 
            button_cancel.Location = new System.Drawing.Point(12, 52);
            button_cancel.Name = "button_cancel";
            button_cancel.Size = new System.Drawing.Size(75, 25);
            button_cancel.TabIndex = 3;
            button_cancel.Text = "Cancelar";
            button_cancel.Click += new EventHandler(button_cancel_Click);
            // 
            // TimePicker
            // 
            AcceptButton = button_ok;
            CancelButton = button_cancel;
            ClientSize = new System.Drawing.Size(181, 89);
            Controls.Add(num_hour);
            Controls.Add(label_separator);
            Controls.Add(num_minute);
            Controls.Add(button_ok);
            Controls.Add(button_cancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TimePicker";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Horário";
            Load += new EventHandler(TimePicker_Load);
            ((System.ComponentModel.ISupportInitialize)num_hour).EndInit();
            ((System.ComponentModel.ISupportInitialize)num_minute).EndInit();
            ResumeLayout(false);
        }
    }
}
