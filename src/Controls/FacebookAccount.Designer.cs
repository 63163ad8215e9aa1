namespace FacebotGUI.Controls {
	partial class FacebookAccount {
		/// <summary> 
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		/// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer de Componentes

		/// <summary> 
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.Nome = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.checkbox_active = new System.Windows.Forms.CheckBox();
			this.divider = new System.Windows.Forms.PictureBox();
			this.link_help_active = new System.Windows.Forms.LinkLabel();
			this.saveMgr = new System.Windows.Forms.Timer(this.components);
			this.link_delete = new System.Windows.Forms.LinkLabel();
			this.label_data_nasc = new System.Windows.Forms.Label();
			this.open_messeger = new System.Windows.Forms.Button();
			this.textbox_bornDate = new FacebotGUI.Controls.CustomTextBox();
			this.textbox_password = new FacebotGUI.Controls.CustomTextBox();
			this.textbox_email = new FacebotGUI.Controls.CustomTextBox();
			((System.ComponentModel.ISupportInitialize)(this.divider)).BeginInit();
			this.SuspendLayout();
			// 
			// Nome
			// 
			this.Nome.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Nome.Location = new System.Drawing.Point(5, 20);
			this.Nome.Name = "Nome";
			this.Nome.Size = new System.Drawing.Size(54, 23);
			this.Nome.TabIndex = 0;
			this.Nome.Text = "Email:";
			this.Nome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(5, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 23);
			this.label1.TabIndex = 2;
			this.label1.Text = "Senha:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkbox_active
			// 
			this.checkbox_active.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkbox_active.Checked = true;
			this.checkbox_active.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkbox_active.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.checkbox_active.Location = new System.Drawing.Point(6, 149);
			this.checkbox_active.Name = "checkbox_active";
			this.checkbox_active.Size = new System.Drawing.Size(100, 25);
			this.checkbox_active.TabIndex = 4;
			this.checkbox_active.Text = "Usar conta";
			this.checkbox_active.UseVisualStyleBackColor = true;
			// 
			// divider
			// 
			this.divider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.divider.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.divider.Location = new System.Drawing.Point(0, 176);
			this.divider.Name = "divider";
			this.divider.Size = new System.Drawing.Size(230, 1);
			this.divider.TabIndex = 5;
			this.divider.TabStop = false;
			// 
			// link_help_active
			// 
			this.link_help_active.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.link_help_active.AutoSize = true;
			this.link_help_active.Location = new System.Drawing.Point(97, 155);
			this.link_help_active.Name = "link_help_active";
			this.link_help_active.Size = new System.Drawing.Size(13, 13);
			this.link_help_active.TabIndex = 6;
			this.link_help_active.TabStop = true;
			this.link_help_active.Text = "?";
			this.link_help_active.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_help_active_LinkClicked);
			// 
			// saveMgr
			// 
			this.saveMgr.Enabled = true;
			this.saveMgr.Interval = 1000;
			this.saveMgr.Tick += new System.EventHandler(this.saveMgr_Tick);
			// 
			// link_delete
			// 
			this.link_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.link_delete.AutoSize = true;
			this.link_delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.link_delete.LinkColor = System.Drawing.Color.Red;
			this.link_delete.Location = new System.Drawing.Point(167, 153);
			this.link_delete.Name = "link_delete";
			this.link_delete.Size = new System.Drawing.Size(57, 15);
			this.link_delete.TabIndex = 7;
			this.link_delete.TabStop = true;
			this.link_delete.Text = "Remover";
			this.link_delete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_delete_LinkClicked);
			// 
			// label_data_nasc
			// 
			this.label_data_nasc.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_data_nasc.Location = new System.Drawing.Point(5, 92);
			this.label_data_nasc.Name = "label_data_nasc";
			this.label_data_nasc.Size = new System.Drawing.Size(92, 23);
			this.label_data_nasc.TabIndex = 8;
			this.label_data_nasc.Text = "Nascimento:";
			this.label_data_nasc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// open_messeger
			// 
			this.open_messeger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.open_messeger.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(225)))));
			this.open_messeger.FlatAppearance.BorderSize = 0;
			this.open_messeger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.open_messeger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.open_messeger.ForeColor = System.Drawing.Color.White;
			this.open_messeger.Image = global::FacebotGUI.Properties.Resources.msgr1;
			this.open_messeger.Location = new System.Drawing.Point(8, 120);
			this.open_messeger.Name = "open_messeger";
			this.open_messeger.Size = new System.Drawing.Size(209, 28);
			this.open_messeger.TabIndex = 10;
			this.open_messeger.Text = "      Abrir o Messenger";
			this.open_messeger.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.open_messeger.UseVisualStyleBackColor = false;
			this.open_messeger.Click += new System.EventHandler(this.open_messeger_Click);
			// 
			// textbox_bornDate
			// 
			this.textbox_bornDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textbox_bornDate.BackColor = System.Drawing.Color.White;
			this.textbox_bornDate.Location = new System.Drawing.Point(99, 82);
			this.textbox_bornDate.MinimumSize = new System.Drawing.Size(0, 30);
			this.textbox_bornDate.Name = "textbox_bornDate";
			this.textbox_bornDate.Password = false;
			this.textbox_bornDate.Size = new System.Drawing.Size(118, 30);
			this.textbox_bornDate.StartText = "";
			this.textbox_bornDate.TabIndex = 9;
			// 
			// textbox_password
			// 
			this.textbox_password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textbox_password.BackColor = System.Drawing.Color.White;
			this.textbox_password.Location = new System.Drawing.Point(57, 46);
			this.textbox_password.MinimumSize = new System.Drawing.Size(0, 30);
			this.textbox_password.Name = "textbox_password";
			this.textbox_password.Password = true;
			this.textbox_password.Size = new System.Drawing.Size(160, 30);
			this.textbox_password.StartText = "";
			this.textbox_password.TabIndex = 3;
			// 
			// textbox_email
			// 
			this.textbox_email.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textbox_email.BackColor = System.Drawing.Color.White;
			this.textbox_email.Location = new System.Drawing.Point(57, 10);
			this.textbox_email.MinimumSize = new System.Drawing.Size(0, 30);
			this.textbox_email.Name = "textbox_email";
			this.textbox_email.Password = false;
			this.textbox_email.Size = new System.Drawing.Size(160, 30);
			this.textbox_email.StartText = "";
			this.textbox_email.TabIndex = 1;
			this.textbox_email.Leave += new System.EventHandler(this.textbox_email_Leave);
			// 
			// FacebookAccount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.open_messeger);
			this.Controls.Add(this.textbox_bornDate);
			this.Controls.Add(this.label_data_nasc);
			this.Controls.Add(this.link_delete);
			this.Controls.Add(this.textbox_password);
			this.Controls.Add(this.textbox_email);
			this.Controls.Add(this.link_help_active);
			this.Controls.Add(this.divider);
			this.Controls.Add(this.checkbox_active);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Nome);
			this.Name = "FacebookAccount";
			this.Size = new System.Drawing.Size(230, 177);
			((System.ComponentModel.ISupportInitialize)(this.divider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label Nome;
		private FacebotGUI.Controls.CustomTextBox textbox_email;
		private FacebotGUI.Controls.CustomTextBox textbox_password;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkbox_active;
		private System.Windows.Forms.PictureBox divider;
		private System.Windows.Forms.LinkLabel link_help_active;
		private System.Windows.Forms.Timer saveMgr;
		private System.Windows.Forms.LinkLabel link_delete;
		private FacebotGUI.Controls.CustomTextBox textbox_bornDate;
		private System.Windows.Forms.Label label_data_nasc;
		private System.Windows.Forms.Button open_messeger;
	}
}
