namespace FacebotGUI.Forms
{
    partial class LinkDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancell = new System.Windows.Forms.Button();
            this.PanelCointainer = new System.Windows.Forms.Panel();
            this.chkViewStats = new System.Windows.Forms.CheckBox();
            this.chkThisAd = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.urlValue = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ServiceName = new System.Windows.Forms.ComboBox();
            this.linkIsGd = new System.Windows.Forms.LinkLabel();
            this.PanelCointainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(300, 201);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancell
            // 
            this.btnCancell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancell.Location = new System.Drawing.Point(222, 201);
            this.btnCancell.Name = "btnCancell";
            this.btnCancell.Size = new System.Drawing.Size(75, 23);
            this.btnCancell.TabIndex = 1;
            this.btnCancell.Text = "Cancelar";
            this.btnCancell.UseVisualStyleBackColor = true;
            this.btnCancell.Click += new System.EventHandler(this.btnCancell_Click);
            // 
            // PanelCointainer
            // 
            this.PanelCointainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelCointainer.BackColor = System.Drawing.Color.White;
            this.PanelCointainer.Controls.Add(this.chkViewStats);
            this.PanelCointainer.Controls.Add(this.chkThisAd);
            this.PanelCointainer.Controls.Add(this.label2);
            this.PanelCointainer.Controls.Add(this.urlValue);
            this.PanelCointainer.Controls.Add(this.label1);
            this.PanelCointainer.Controls.Add(this.ServiceName);
            this.PanelCointainer.Location = new System.Drawing.Point(0, 0);
            this.PanelCointainer.Name = "PanelCointainer";
            this.PanelCointainer.Size = new System.Drawing.Size(384, 195);
            this.PanelCointainer.TabIndex = 2;
            // 
            // chkViewStats
            // 
            this.chkViewStats.AutoSize = true;
            this.chkViewStats.Checked = true;
            this.chkViewStats.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViewStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkViewStats.Location = new System.Drawing.Point(12, 140);
            this.chkViewStats.Name = "chkViewStats";
            this.chkViewStats.Size = new System.Drawing.Size(120, 19);
            this.chkViewStats.TabIndex = 2;
            this.chkViewStats.Text = "Gerar estatísticas";
            this.chkViewStats.UseVisualStyleBackColor = true;
            this.chkViewStats.CheckedChanged += new System.EventHandler(this.chkViewStats_CheckedChanged);
            // 
            // chkThisAd
            // 
            this.chkThisAd.AutoSize = true;
            this.chkThisAd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkThisAd.Location = new System.Drawing.Point(26, 160);
            this.chkThisAd.Name = "chkThisAd";
            this.chkThisAd.Size = new System.Drawing.Size(177, 19);
            this.chkThisAd.TabIndex = 3;
            this.chkThisAd.Text = "Somente para este anúncio";
            this.chkThisAd.UseVisualStyleBackColor = true;
            this.chkThisAd.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label2.Location = new System.Drawing.Point(13, 155);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "L";
            this.label2.Visible = false;
            // 
            // urlValue
            // 
            this.urlValue.AsciiOnly = true;
            this.urlValue.Location = new System.Drawing.Point(12, 61);
            this.urlValue.Name = "urlValue";
            this.urlValue.PromptChar = ' ';
            this.urlValue.Size = new System.Drawing.Size(200, 20);
            this.urlValue.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tipo de link:";
            // 
            // ServiceName
            // 
            this.ServiceName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServiceName.FormattingEnabled = true;
            this.ServiceName.Items.AddRange(new object[] {
            "WhatsApp",
            "Telefone",
            "Email",
            "SMS",
            "URL"});
            this.ServiceName.Location = new System.Drawing.Point(12, 33);
            this.ServiceName.Name = "ServiceName";
            this.ServiceName.Size = new System.Drawing.Size(200, 21);
            this.ServiceName.TabIndex = 0;
            this.ServiceName.SelectedIndexChanged += new System.EventHandler(this.ServiceName_SelectedIndexChanged);
            // 
            // linkIsGd
            // 
            this.linkIsGd.AutoSize = true;
            this.linkIsGd.Location = new System.Drawing.Point(9, 206);
            this.linkIsGd.Name = "linkIsGd";
            this.linkIsGd.Size = new System.Drawing.Size(160, 13);
            this.linkIsGd.TabIndex = 3;
            this.linkIsGd.TabStop = true;
            this.linkIsGd.Text = "Serviço utilizado: <https://is.gd>";
            this.linkIsGd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkIsGd_LinkClicked);
            // 
            // LinkDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 231);
            this.ControlBox = false;
            this.Controls.Add(this.linkIsGd);
            this.Controls.Add(this.PanelCointainer);
            this.Controls.Add(this.btnCancell);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LinkDialog";
            this.Text = "Criar Link 🔗";
            this.Load += new System.EventHandler(this.LinkDialog_Load);
            this.PanelCointainer.ResumeLayout(false);
            this.PanelCointainer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancell;
        private System.Windows.Forms.Panel PanelCointainer;
        private System.Windows.Forms.ComboBox ServiceName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkViewStats;
        private System.Windows.Forms.CheckBox chkThisAd;
        private System.Windows.Forms.MaskedTextBox urlValue;
        private System.Windows.Forms.LinkLabel linkIsGd;
        private System.Windows.Forms.Label label2;
    }
}
