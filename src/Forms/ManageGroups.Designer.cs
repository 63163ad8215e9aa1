namespace FacebotGUI.Forms
{
    partial class ManageGroups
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
            this.allGroups = new System.Windows.Forms.ListBox();
            this.btn_addGroup = new System.Windows.Forms.Button();
            this.btn_removeGroup = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // allGroups
            // 
            this.allGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.allGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.allGroups.FormattingEnabled = true;
            this.allGroups.ItemHeight = 16;
            this.allGroups.Location = new System.Drawing.Point(0, 0);
            this.allGroups.Name = "allGroups";
            this.allGroups.Size = new System.Drawing.Size(384, 276);
            this.allGroups.TabIndex = 0;
            this.allGroups.SelectedIndexChanged += new System.EventHandler(this.allGroups_SelectedIndexChanged);
            // 
            // btn_addGroup
            // 
            this.btn_addGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_addGroup.BackgroundImage = global::FacebotGUI.Properties.Resources.Add;
            this.btn_addGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_addGroup.Location = new System.Drawing.Point(4, 279);
            this.btn_addGroup.Name = "btn_addGroup";
            this.btn_addGroup.Size = new System.Drawing.Size(35, 35);
            this.btn_addGroup.TabIndex = 1;
            this.btn_addGroup.UseVisualStyleBackColor = true;
            this.btn_addGroup.Click += new System.EventHandler(this.btn_addGroup_Click);
            // 
            // btn_removeGroup
            // 
            this.btn_removeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_removeGroup.BackgroundImage = global::FacebotGUI.Properties.Resources.Remove;
            this.btn_removeGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_removeGroup.Enabled = false;
            this.btn_removeGroup.Location = new System.Drawing.Point(45, 279);
            this.btn_removeGroup.Name = "btn_removeGroup";
            this.btn_removeGroup.Size = new System.Drawing.Size(35, 35);
            this.btn_removeGroup.TabIndex = 2;
            this.btn_removeGroup.UseVisualStyleBackColor = true;
            this.btn_removeGroup.Click += new System.EventHandler(this.btn_removeGroup_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(290, 279);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(89, 35);
            this.button1.TabIndex = 3;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ManageGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 317);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_removeGroup);
            this.Controls.Add(this.btn_addGroup);
            this.Controls.Add(this.allGroups);
            this.Name = "ManageGroups";
            this.Text = "ManageGroups";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ManageGroups_FormClosed);
            this.Load += new System.EventHandler(this.ManageGroups_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox allGroups;
        private System.Windows.Forms.Button btn_addGroup;
        private System.Windows.Forms.Button btn_removeGroup;
        private System.Windows.Forms.Button button1;
    }
}
