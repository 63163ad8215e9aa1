using System.ComponentModel;

namespace FacebotGUI.Controls {
	partial class MultipleTimes {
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
			this.panel_time_container = new FacebotGUI.Controls.DoubleBufferedPanel();
			this.btn_addTime = new System.Windows.Forms.Button();
			this.btn_remove = new System.Windows.Forms.Button();
			this.btn_edit = new System.Windows.Forms.Button();
			this.check_timer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// panel_time_container
			// 
			this.panel_time_container.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panel_time_container.AutoScroll = true;
			this.panel_time_container.BackColor = System.Drawing.SystemColors.Control;
			this.panel_time_container.Location = new System.Drawing.Point(4, 4);
			this.panel_time_container.Name = "panel_time_container";
			this.panel_time_container.Size = new System.Drawing.Size(193, 40);
			this.panel_time_container.TabIndex = 0;
			this.panel_time_container.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panel_time_container_ControlAdded);
			this.panel_time_container.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.panel_time_container_ControlAdded);
			// 
			// btn_addTime
			// 
			this.btn_addTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_addTime.BackColor = System.Drawing.Color.Transparent;
			this.btn_addTime.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btn_addTime.FlatAppearance.BorderSize = 0;
			this.btn_addTime.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btn_addTime.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
			this.btn_addTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_addTime.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_addTime.Location = new System.Drawing.Point(172, 46);
			this.btn_addTime.Name = "btn_addTime";
			this.btn_addTime.Size = new System.Drawing.Size(25, 25);
			this.btn_addTime.TabIndex = 1;
			this.btn_addTime.Text = "+";
			this.btn_addTime.UseVisualStyleBackColor = false;
			this.btn_addTime.Click += new System.EventHandler(this.btn_addTime_Click);
			// 
			// btn_remove
			// 
			this.btn_remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_remove.BackColor = System.Drawing.Color.Transparent;
			this.btn_remove.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btn_remove.FlatAppearance.BorderSize = 0;
			this.btn_remove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btn_remove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
			this.btn_remove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_remove.Font = new System.Drawing.Font("Consolas", 9.75F);
			this.btn_remove.ForeColor = System.Drawing.Color.Red;
			this.btn_remove.Location = new System.Drawing.Point(141, 46);
			this.btn_remove.Name = "btn_remove";
			this.btn_remove.Size = new System.Drawing.Size(25, 25);
			this.btn_remove.TabIndex = 2;
			this.btn_remove.Text = "X";
			this.btn_remove.UseVisualStyleBackColor = false;
			this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
			// 
			// btn_edit
			// 
			this.btn_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_edit.BackColor = System.Drawing.Color.Transparent;
			this.btn_edit.BackgroundImage = global::FacebotGUI.Properties.Resources.icons8_edit_32px_4;
			this.btn_edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn_edit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btn_edit.FlatAppearance.BorderSize = 0;
			this.btn_edit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btn_edit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
			this.btn_edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_edit.Font = new System.Drawing.Font("Consolas", 9.75F);
			this.btn_edit.ForeColor = System.Drawing.Color.Red;
			this.btn_edit.Location = new System.Drawing.Point(110, 46);
			this.btn_edit.Name = "btn_edit";
			this.btn_edit.Size = new System.Drawing.Size(25, 25);
			this.btn_edit.TabIndex = 3;
			this.btn_edit.UseVisualStyleBackColor = false;
			this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
			// 
			// check_timer
			// 
			this.check_timer.Enabled = true;
			this.check_timer.Interval = 500;
			this.check_timer.Tick += new System.EventHandler(this.check_timer_Tick);
			// 
			// MultipleTimes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.btn_edit);
			this.Controls.Add(this.btn_remove);
			this.Controls.Add(this.btn_addTime);
			this.Controls.Add(this.panel_time_container);
			this.Name = "MultipleTimes";
			this.Size = new System.Drawing.Size(200, 73);
			this.Load += new System.EventHandler(this.MultipleTimes_Load);
			this.ResumeLayout(false);

		}

		#endregion

		private FacebotGUI.Controls.DoubleBufferedPanel panel_time_container;
		private System.Windows.Forms.Button btn_addTime;
		private System.Windows.Forms.Button btn_remove;
		private System.Windows.Forms.Button btn_edit;
		private System.Windows.Forms.Timer check_timer;
	}
}
