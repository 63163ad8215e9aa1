namespace FacebotGUI.Forms
{
    partial class AdConfig_Toolbox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdConfig_Toolbox));
            this.panel_emojis = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.linkWhatsapp = new System.Windows.Forms.Button();
            this.linkPhone = new System.Windows.Forms.Button();
            this.linkEmail = new System.Windows.Forms.Button();
            this.linkCustom = new System.Windows.Forms.Button();
            this.linkSms = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_viewStats = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panel_emojis
            // 
            this.panel_emojis.Location = new System.Drawing.Point(12, 102);
            this.panel_emojis.Name = "panel_emojis";
            this.panel_emojis.Size = new System.Drawing.Size(360, 162);
            this.panel_emojis.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label1.Location = new System.Drawing.Point(13, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(321, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Adicione emojis para deixar seu anúncio mais chamativo:";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(210)))), ((int)(((byte)(130)))));
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.button1.Location = new System.Drawing.Point(11, 270);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(179, 30);
            this.button1.TabIndex = 5;
            this.button1.Text = "Aumentar o desempenho";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // linkWhatsapp
            // 
            this.linkWhatsapp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.linkWhatsapp.BackgroundImage = global::FacebotGUI.Properties.Resources.whatsapp1;
            this.linkWhatsapp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.linkWhatsapp.FlatAppearance.BorderSize = 0;
            this.linkWhatsapp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.linkWhatsapp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Green;
            this.linkWhatsapp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.linkWhatsapp.Location = new System.Drawing.Point(52, 30);
            this.linkWhatsapp.Name = "linkWhatsapp";
            this.linkWhatsapp.Size = new System.Drawing.Size(50, 50);
            this.linkWhatsapp.TabIndex = 6;
            this.linkWhatsapp.Tag = "WhatsApp";
            this.linkWhatsapp.UseVisualStyleBackColor = false;
            this.linkWhatsapp.Click += new System.EventHandler(this.link_Click);
            // 
            // linkPhone
            // 
            this.linkPhone.BackColor = System.Drawing.Color.DodgerBlue;
            this.linkPhone.BackgroundImage = global::FacebotGUI.Properties.Resources.cellphoneIcon;
            this.linkPhone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.linkPhone.FlatAppearance.BorderSize = 0;
            this.linkPhone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.linkPhone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Green;
            this.linkPhone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.linkPhone.Location = new System.Drawing.Point(108, 30);
            this.linkPhone.Name = "linkPhone";
            this.linkPhone.Size = new System.Drawing.Size(50, 50);
            this.linkPhone.TabIndex = 7;
            this.linkPhone.Tag = "Telefone";
            this.linkPhone.UseVisualStyleBackColor = false;
            this.linkPhone.Click += new System.EventHandler(this.link_Click);
            // 
            // linkEmail
            // 
            this.linkEmail.BackColor = System.Drawing.Color.Black;
            this.linkEmail.BackgroundImage = global::FacebotGUI.Properties.Resources.emailIcon2;
            this.linkEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.linkEmail.FlatAppearance.BorderSize = 0;
            this.linkEmail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.linkEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.linkEmail.Location = new System.Drawing.Point(164, 30);
            this.linkEmail.Name = "linkEmail";
            this.linkEmail.Size = new System.Drawing.Size(50, 50);
            this.linkEmail.TabIndex = 8;
            this.linkEmail.Tag = "Email";
            this.linkEmail.UseVisualStyleBackColor = false;
            this.linkEmail.Click += new System.EventHandler(this.link_Click);
            // 
            // linkCustom
            // 
            this.linkCustom.BackColor = System.Drawing.Color.Red;
            this.linkCustom.BackgroundImage = global::FacebotGUI.Properties.Resources.urlIcon2;
            this.linkCustom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.linkCustom.FlatAppearance.BorderSize = 0;
            this.linkCustom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Maroon;
            this.linkCustom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.linkCustom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.linkCustom.Location = new System.Drawing.Point(276, 30);
            this.linkCustom.Name = "linkCustom";
            this.linkCustom.Size = new System.Drawing.Size(50, 50);
            this.linkCustom.TabIndex = 9;
            this.linkCustom.Tag = "URL";
            this.linkCustom.UseVisualStyleBackColor = false;
            this.linkCustom.Click += new System.EventHandler(this.link_Click);
            // 
            // linkSms
            // 
            this.linkSms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.linkSms.BackgroundImage = global::FacebotGUI.Properties.Resources.smsIcon;
            this.linkSms.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.linkSms.FlatAppearance.BorderSize = 0;
            this.linkSms.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.linkSms.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.linkSms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.linkSms.Location = new System.Drawing.Point(220, 30);
            this.linkSms.Name = "linkSms";
            this.linkSms.Size = new System.Drawing.Size(50, 50);
            this.linkSms.TabIndex = 10;
            this.linkSms.Tag = "SMS";
            this.linkSms.UseVisualStyleBackColor = false;
            this.linkSms.Click += new System.EventHandler(this.link_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label2.Location = new System.Drawing.Point(13, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "Adicionar links:";
            // 
            // btn_viewStats
            // 
            this.btn_viewStats.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(210)))), ((int)(((byte)(130)))));
            this.btn_viewStats.FlatAppearance.BorderSize = 0;
            this.btn_viewStats.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btn_viewStats.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.btn_viewStats.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btn_viewStats.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.btn_viewStats.Location = new System.Drawing.Point(196, 270);
            this.btn_viewStats.Name = "btn_viewStats";
            this.btn_viewStats.Size = new System.Drawing.Size(176, 30);
            this.btn_viewStats.TabIndex = 12;
            this.btn_viewStats.Text = "Ver estatísticas dos links";
            this.btn_viewStats.UseVisualStyleBackColor = false;
            this.btn_viewStats.Click += new System.EventHandler(this.btn_viewStats_Click);
            // 
            // AdConfig_Toolbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 308);
            this.Controls.Add(this.btn_viewStats);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.linkSms);
            this.Controls.Add(this.linkCustom);
            this.Controls.Add(this.linkEmail);
            this.Controls.Add(this.linkPhone);
            this.Controls.Add(this.linkWhatsapp);
            this.Controls.Add(this.panel_emojis);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdConfig_Toolbox";
            this.Text = "Ferramentas";
            this.Load += new System.EventHandler(this.AdConfig_Toolbox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_emojis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button linkWhatsapp;
        private System.Windows.Forms.Button linkPhone;
        private System.Windows.Forms.Button linkEmail;
        private System.Windows.Forms.Button linkCustom;
        private System.Windows.Forms.Button linkSms;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_viewStats;
    }
}
