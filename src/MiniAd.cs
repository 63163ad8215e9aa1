/*
 * Shows one ad as a clickable card with its name label and first image, and passes clicks on the
 * inner label and image panel up as the card's own Click and MouseClick events. A delete icon over
 * the image asks for confirmation, deletes the ad's folder with everything in it, and then raises
 * the deleted callback.
 */
using FacebotGUI.Classes;
using FacebotGUI.Controls;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;

namespace FacebotGUI
{
    public class MiniAd : UserControl
    {
        public int AdIndex;
        public string AdPath;
        public AdImageCollection AdImages;
        /// <summary>
        /// Raised only after the folder is deleted; it may be null when nobody is listening.
        /// </summary>
        public AdDeleted deleted;

        private IContainer components;
        private Label adNameLabel;
        private Panel panel1;
        private DoubleBufferedPanel adImage;
        private ToolTip toolTip1;
        private PictureBox button_delete;

        [Description("O nome do anúncio")]
        [Category("Data")]
        public string AdName
        {
            get => adNameLabel.Text;
            set => adNameLabel.Text = value;
        }

        [Description("A primeira imagem do anúncio")]
        [Category("Data")]
        public Image FirstImage
        {
            get => adImage.BackgroundImage;
            set => adImage.BackgroundImage = value;
        }

        public MiniAd()
        {
            InitializeComponent();
            DoubleBuffered = true;
        }

        private void adNameLabel_Click(object sender, EventArgs e)
        {
            // Raising the event on the control itself means handlers attached to MiniAd fire
            // whether the label or the image was clicked.
            OnClick(e);
        }

        private void adImage_MouseClick(object sender, MouseEventArgs e)
        {
            OnMouseClick(e);
        }

        public void DeleteAd()
        {
            if (MessageBox.Show("Deseja apagar este anúncio?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // If this throws, for example because the folder is missing, deleted is not
                // raised.
                Directory.Delete(AdPath, true);
                deleted?.Invoke();
            }
        }

        private void adImage_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            DeleteAd();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            adNameLabel = new Label();
            panel1 = new Panel();
            adImage = new DoubleBufferedPanel();
            button_delete = new PictureBox();
            toolTip1 = new ToolTip(components);
            adImage.SuspendLayout();
            ((ISupportInitialize)button_delete).BeginInit();
            SuspendLayout();

            // adNameLabel
            adNameLabel.BackColor = Color.White;
            adNameLabel.Cursor = Cursors.Hand;
            adNameLabel.Dock = DockStyle.Bottom;
            adNameLabel.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            adNameLabel.ForeColor = Color.FromArgb(128, 32, 32, 32);
            adNameLabel.Location = new Point(0, 150);
            adNameLabel.Name = "adNameLabel";
            adNameLabel.Size = new Size(124, 25);
            adNameLabel.TabIndex = 0;
            adNameLabel.Text = "<AD>";
            adNameLabel.TextAlign = ContentAlignment.MiddleCenter;
            adNameLabel.Click += adNameLabel_Click;
            adNameLabel.MouseClick += adImage_MouseClick;

            // panel1
            panel1.BackColor = Color.FromArgb(64, 64, 64);
            panel1.Dock = DockStyle.Right;
            panel1.Location = new Point(124, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1, 175);
            panel1.TabIndex = 1;

            // adImage
            adImage.BackColor = Color.White;
            adImage.BackgroundImageLayout = ImageLayout.Zoom;
            adImage.Controls.Add(button_delete);
            adImage.Cursor = Cursors.Hand;
            adImage.Dock = DockStyle.Fill;
            adImage.Location = new Point(0, 0);
            adImage.Name = "adImage";
            adImage.Size = new Size(124, 150);
            adImage.TabIndex = 2;
            adImage.Click += adNameLabel_Click;
            adImage.Paint += adImage_Paint;
            adImage.MouseClick += adImage_MouseClick;

            // button_delete
            button_delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_delete.BackColor = Color.Transparent;
            button_delete.BackgroundImage = Properties.Resources.icons8_delete_bin_48px;
            button_delete.BackgroundImageLayout = ImageLayout.Zoom;
            button_delete.Cursor = Cursors.UpArrow;
            button_delete.Location = new Point(100, 0);
            button_delete.Name = "button_delete";
            button_delete.Size = new Size(24, 24);
            button_delete.TabIndex = 0;
            button_delete.TabStop = false;
            button_delete.Click += button_delete_Click;

            // toolTip1
            toolTip1.ToolTipTitle = "Apagar anúncio";

            // MiniAd
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(adImage);
            Controls.Add(adNameLabel);
            Controls.Add(panel1);
            Name = "MiniAd";
            Size = new Size(125, 175);
            adImage.ResumeLayout(false);
            ((ISupportInitialize)button_delete).EndInit();
            ResumeLayout(false);
        }
    }
}
