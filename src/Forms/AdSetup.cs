/*
 * Edits one ad folder's text files. The four text boxes back the public properties, and SaveAd
 * writes them out. A save without AdPath checks that the title can serve as a folder name, creates
 * that folder under the "root" setting and keeps it in AdPath. Later saves and the images button
 * then reuse that folder. The toolbox edits the description box directly and can ask for the title
 * and price to be put at the top.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FacebotGUI.Classes;

namespace FacebotGUI.Forms
{
    /// <summary>
    /// Edits an ad's title, price, place and text. With AdPath set it saves into that folder;
    /// without it, a new folder under app["root"] is named after the title.
    /// </summary>
    public class AdSetup : Form
    {
        public string AdPath;

        private Label label_title;
        private Label label_price;
        private Label label_location;
        private Label label_description;
        private TextBox textbox_title;
        private TextBox textbox_price;
        private TextBox textbox_location;
        private TextBox textbox_description;
        private Button button_images;
        private Button button_toolbox;
        private Button button_save;
        private Button button_cancel;

        public string Title
        {
            get => textbox_title.Text;
            set => textbox_title.Text = value;
        }

        public string Price
        {
            get => textbox_price.Text;
            set => textbox_price.Text = value;
        }

        public string WorldLocation
        {
            get => textbox_location.Text;
            set => textbox_location.Text = value;
        }

        public string Description
        {
            get => textbox_description.Text;
            set => textbox_description.Text = value;
        }

        public AdSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes inf.txt (title, price, place, one a line) and ad.txt; false when refused.
        /// </summary>
        private bool SaveAd()
        {
            // A blank title is refused before any folder is made, since it is both the first line
            // of inf.txt and the folder name.
            if (String.IsNullOrWhiteSpace(Title))
            {
                Problem.ShowError("Digite o título do anúncio.");
                return false;
            }

            if (String.IsNullOrEmpty(AdPath))
            {
                // A folder name can't hold these characters, and "_" would hide the ad.
                string name = Title;
                // Example: the title "Casa: 2 quartos" gives the folder "Casa 2 quartos".
                foreach (char c in "\\/:*?\"<>|_\r\n\t")
                    name = name.Replace(c.ToString(), "");
                string path = AppManager.Main["root"] + "/" + name.Trim();
                // A title made only of removed characters leaves an empty name, which would point
                // at the root folder itself. An existing folder means the title is already taken.
                if (name.Trim().Length == 0 || Directory.Exists(path))
                {
                    Problem.ShowError("Já existe um anúncio com este título, ou o título não serve de nome de pasta.");
                    return false;
                }
                Directory.CreateDirectory(path);
                // Kept so that the next save writes into this folder instead of failing because
                // the folder now exists.
                AdPath = path;
            }

            // Both files are rewritten whole on every save. SendToServer reads the three lines
            // back in this order.
            File.WriteAllText(AdPath + "/inf.txt", Title + "\n" + Price + "\n" + WorldLocation, Form1.UTF8);
            File.WriteAllText(AdPath + "/ad.txt", Description, Form1.UTF8);
            return true;
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            if (SaveAd())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the ad first, so a new ad has its folder, then copies the images into "1.group".
        /// </summary>
        private void button_images_Click(object sender, EventArgs e)
        {
            // A refused save, such as one with an empty title, stops here before the file dialog
            // opens.
            if (!SaveAd()) return;
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "Arquivos de Imagem|*.jpg;*.jpeg;*.png";
            d.Multiselect = true;
            if (d.ShowDialog() == DialogResult.OK)
            {
                Directory.CreateDirectory(AdPath + "/1.group");
                foreach (var item in d.FileNames)
                    File.Copy(item, AdPath + "/1.group/" + Path.GetFileName(item), true);
            }
        }

        private void button_toolbox_Click(object sender, EventArgs e)
        {
            AdConfig_Toolbox toolbox = new AdConfig_Toolbox();
            toolbox.tb = textbox_description;
            toolbox.AdTitle = Title;
            toolbox.AdOptimize += toolbox_AdOptimize;
            // Beside this window, so the text box stays in view.
            toolbox.StartPosition = FormStartPosition.Manual;
            toolbox.Location = new System.Drawing.Point(Right, Top);
            toolbox.Show(this);
        }

        /// <summary>
        /// Puts the title and the price at the top of the text, each only where it is missing.
        /// </summary>
        private void toolbox_AdOptimize(object sender, EventArgs e)
        {
            string top = "";
            // An empty title or price is always contained, so it is never added. Example: title
            // "Bicicleta", price "R$ 300" and text "Bicicleta aro 26" gain only "R$ 300" as a new
            // first line.
            if (!Description.Contains(Title))
                top += Title + "\r\n";
            if (!Description.Contains(Price))
                top += Price + "\r\n";
            Description = top + Description;
        }

        private void InitializeComponent()
        {
            label_title = new Label();
            label_price = new Label();
            label_location = new Label();
            label_description = new Label();
            textbox_title = new TextBox();
            textbox_price = new TextBox();
            textbox_location = new TextBox();
            textbox_description = new TextBox();
            button_images = new Button();
            button_toolbox = new Button();
            button_save = new Button();
            button_cancel = new Button();
            SuspendLayout();
            // 
            // label_title
            // 
            label_title.Location = new System.Drawing.Point(12, 15);
            label_title.Name = "label_title";
            label_title.Size = new System.Drawing.Size(70, 20);
            label_title.Text = "Título:";
            // 
            // textbox_title
            // 
            textbox_title.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textbox_title.Location = new System.Drawing.Point(88, 12);
            textbox_title.Name = "textbox_title";
            textbox_title.Size = new System.Drawing.Size(384, 20);
            textbox_title.TabIndex = 0;
            // 
            // label_price
            // 
            label_price.Location = new System.Drawing.Point(12, 41);
            label_price.Name = "label_price";
            label_price.Size = new System.Drawing.Size(70, 20);
            label_price.Text = "Preço:";
            // 
            // textbox_price
            // 
            textbox_price.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textbox_price.Location = new System.Drawing.Point(88, 38);
            textbox_price.Name = "textbox_price";
            textbox_price.Size = new System.Drawing.Size(384, 20);
            textbox_price.TabIndex = 1;
            // 
            // label_location
            // 
            label_location.Location = new System.Drawing.Point(12, 67);
            label_location.Name = "label_location";
            label_location.Size = new System.Drawing.Size(70, 20);
            label_location.Text = "Local:";
            // 
            // textbox_location
            // 
            textbox_location.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textbox_location.Location = new System.Drawing.Point(88, 64);
            textbox_location.Name = "textbox_location";
            textbox_location.Size = new System.Drawing.Size(384, 20);
            textbox_location.TabIndex = 2;
            // 
            // label_description
            // 
            label_description.Location = new System.Drawing.Point(12, 93);
            label_description.Name = "label_description";
            label_description.Size = new System.Drawing.Size(70, 20);
            label_description.Text = "Descrição:";
            // 
            // textbox_description
            // 
            textbox_description.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textbox_description.Location = new System.Drawing.Point(12, 116);
            textbox_description.Multiline = true;
            textbox_description.Name = "textbox_description";
            textbox_description.ScrollBars = ScrollBars.Vertical;
            textbox_description.Size = new System.Drawing.Size(460, 200);
            textbox_description.TabIndex = 3;
            // 
            // button_images
            // 
            button_images.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button_images.Location = new System.Drawing.Point(12, 326);
            button_images.Name = "button_images";
            button_images.Size = new System.Drawing.Size(120, 30);
            button_images.TabIndex = 4;
            button_images.Text = "Adicionar imagens";
            button_images.Click += new EventHandler(button_images_Click);
            // 
            // button_toolbox
            // 
            button_toolbox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button_toolbox.Location = new System.Drawing.Point(138, 326);
            button_toolbox.Name = "button_toolbox";
            button_toolbox.Size = new System.Drawing.Size(100, 30);
            button_toolbox.TabIndex = 5;
            button_toolbox.Text = "Ferramentas";
            button_toolbox.Click += new EventHandler(button_toolbox_Click);
            // 
            // button_cancel
            // 
            button_cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_cancel.Location = new System.Drawing.Point(286, 326);
            button_cancel.Name = "button_cancel";
            button_cancel.Size = new System.Drawing.Size(90, 30);
            button_cancel.TabIndex = 7;
            button_cancel.Text = "Cancelar";
            button_cancel.Click += new EventHandler(button_cancel_Click);
            // 
            // button_save
            // 
            button_save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button_save.Location = new System.Drawing.Point(382, 326);
            button_save.Name = "button_save";
            button_save.Size = new System.Drawing.Size(90, 30);
            button_save.TabIndex = 6;
            button_save.Text = "Salvar";
            button_save.Click += new EventHandler(button_save_Click);
            // 
            // AdSetup
            // 
            ClientSize = new System.Drawing.Size(484, 368);
            Controls.Add(label_title);
            Controls.Add(textbox_title);
            Controls.Add(label_price);
            Controls.Add(textbox_price);
            Controls.Add(label_location);
            Controls.Add(textbox_location);
            Controls.Add(label_description);
            Controls.Add(textbox_description);
            Controls.Add(button_images);
            Controls.Add(button_toolbox);
            Controls.Add(button_cancel);
            Controls.Add(button_save);
            Name = "AdSetup";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Anúncio";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
