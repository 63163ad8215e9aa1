using System.ComponentModel;
using System.Windows.Forms;

namespace FacebotGUI.Controls {
	partial class FacebookAccountManager {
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
			this.AccountsPanel = new FacebotGUI.Controls.DoubleBufferedPanel();
			this.btn_addAccount = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// AccountsPanel
			// 
			this.AccountsPanel.AutoScroll = true;
			this.AccountsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AccountsPanel.Location = new System.Drawing.Point(0, 0);
			this.AccountsPanel.Name = "AccountsPanel";
			this.AccountsPanel.Size = new System.Drawing.Size(270, 270);
			this.AccountsPanel.TabIndex = 0;
			// 
			// btn_addAccount
			// 
			this.btn_addAccount.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btn_addAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.btn_addAccount.Location = new System.Drawing.Point(0, 270);
			this.btn_addAccount.Margin = new System.Windows.Forms.Padding(0);
			this.btn_addAccount.Name = "btn_addAccount";
			this.btn_addAccount.Size = new System.Drawing.Size(270, 30);
			this.btn_addAccount.TabIndex = 1;
			this.btn_addAccount.Text = "Adicionar conta";
			this.btn_addAccount.UseVisualStyleBackColor = true;
			this.btn_addAccount.Click += new System.EventHandler(this.btn_addAccount_Click);
			// 
			// FacebookAccountManager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.AccountsPanel);
			this.Controls.Add(this.btn_addAccount);
			this.Name = "FacebookAccountManager";
			this.Size = new System.Drawing.Size(270, 300);
			this.Load += new System.EventHandler(this.FacebookAccountManager_Load);
			this.ResumeLayout(false);

		}

		#endregion
		
		private DoubleBufferedPanel AccountsPanel;
		private Button btn_addAccount;
	}
}
