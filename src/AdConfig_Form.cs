/*
 * Lists each ad folder under the configured root as a tile in the top panel, and shows the
 * selected ad's text and images below it. LoadAds and UnloadAds build and tear down the tiles,
 * guarded by the Loaded flag, and most actions end by unloading and reloading so the tiles match
 * the folders on disk. Selecting a tile sets SelectedAd, which enables the per-ad buttons, and
 * LoadAdInfo then reads inf.txt, ad.txt and the image groups from that ad's folder. Folders whose
 * name contains an underscore are skipped when tiles are built and when ads are synced, which is
 * how deactivation hides an ad. Closing the window only hides it.
 */
using System;
using System.Windows.Forms;
using FacebotGUI.Controls;

namespace FacebotGUI
{
    public class AdConfig_Form : Form
    {
        private MiniAd selectedAd;

        /// <summary>
        /// Settings source; its "root" entry is the folder scanned for ads and opened by the root
        /// button.
        /// </summary>
        public AppManager app;
        /// <summary>
        /// Called with the names of the ads to publish; both single-ad actions pass a one-element
        /// array.
        /// </summary>
        public LaunchAd LaunchAdSoftware;

        /// <summary>
        /// True while tiles are in panel1; LoadAds and UnloadAds return at once when the flag
        /// already shows the state they would set, so repeated calls do nothing.
        /// </summary>
        private bool Loaded = false;

        private System.ComponentModel.IContainer components;
        private GroupBox groupbox_adConfig;
        private DoubleBufferedPanel panel1;
        private ContextMenuStrip ctxMenu;
        private ToolStripMenuItem anunciarSomenteEsteToolStripMenuItem;
        private TextBox textbox_adTitle;
        private TextBox textbox_adPrice;
        private TextBox textbox_adLocation;
        private TextBox textbox_adDescription;
        private GroupBox groupbox_adSettings;
        private Button button_edit;
        private Button button_new;
        private Button button_closeAd;
        private Button button_adThis;
        private Button button_openFolder;
        private Button button_openRoot;
        private TabControl advImageDisplay;
        private Button btn_exportThis;
        private Button btn_ImportAds;
        private Button btn_exportAds;
        private Button btn_syncAll;

        /// <summary>
        /// Setting the selection also enables or disables every button that acts on one ad, so null
        /// leaves only Novo, open root, import, export all and sync usable.
        /// </summary>
        private MiniAd SelectedAd {

            get
            {
                return selectedAd;
            }
            set
            {
                bool e = (value != null);

                button_adThis.Enabled = e;
                button_edit.Enabled = e;
                button_closeAd.Enabled = e;
                button_openFolder.Enabled = e;
                btn_exportThis.Enabled = e;
                selectedAd = value;
            }
        }

        /// <summary>
        /// One dialog serves both edit and new, and its fields keep whatever was last assigned to
        /// them; "Novo" clears AdPath, so a new ad never overwrites the one edited last.
        /// </summary>
        private Forms.AdSetup setup = new Forms.AdSetup();

        /// <summary>
        /// AdIndex of the tile last right-clicked or chosen with Anunciar este; -1 until one is.
        /// </summary>
        private int ClickedAdIndex = -1;

        public AdConfig_Form()
        {
            InitializeComponent();
            DoubleBuffered = true;
        }

        /// <summary>
        /// Disposes every tile and its images, then clears the detail area; erase false keeps
        /// SelectedAd pointing at the old tile so a caller can still read its AdPath, as the edit
        /// button does.
        /// </summary>
        public void UnloadAds(bool erase = true)
        {
            if (!Loaded) return;

            // Iterates a copy because removing from panel1.Controls inside a loop over it would
            // change the collection being enumerated.
            foreach(var control in new System.Collections.ArrayList(panel1.Controls))
            {
                if(control is MiniAd)
                {
                    MiniAd ad = (MiniAd)control;
                    if(ad.FirstImage != null)
                    {
                        ad.FirstImage.Dispose();
                        ad.FirstImage = null;
                    }
                    if (ad.BackgroundImage != null)
                    {
                        ad.BackgroundImage.Dispose();
                        ad.BackgroundImage = null;
                    }

                    panel1.Controls.Remove(ad);
                    ad.Dispose();
                }
            }

            panel1.Controls.Clear();
            ClearAdInfo(erase);
            Loaded = false;
        }

        /// <summary>
        /// Builds one tile per ad folder; any folder that throws while being read, such as one
        /// without a readable inf.txt, is left out and does not consume an AdIndex.
        /// </summary>
        public void LoadAds()
        {
            if (Loaded) return;
            // Set before the scan, so even a root with no usable folders counts as loaded until
            // UnloadAds runs.
            Loaded = true;
            
            var dirs = System.IO.Directory.GetDirectories(app["root"]);
            int i = -1;
            foreach (var item in dirs)
            {
                // Removing the parent path leaves the separator and folder name, so root\__Carro
                // becomes \__Carro and is skipped; an underscore anywhere in the name, not only a
                // leading one, skips the folder.
                if (item.Replace(System.IO.Path.GetDirectoryName(item), "").Contains("_"))
                    continue;

                MiniAd ad = null;
                try
                {
                    ad = new MiniAd();
                    ad.Dock = DockStyle.Left;
                    bool hasThumbnail = false;

                    string imageFile = null;

                    // A cached thumbnail from an earlier scan is used when present, so the full
                    // image is decoded only the first time.
                    if (System.IO.File.Exists(item + "/_FACEBOTTMB.BMP"))
                    {
                        ad.FirstImage = Classes.ImageManager.FromFile(item + "/_FACEBOTTMB.BMP");
                        hasThumbnail = true;
                    }
                    else
                    {
                        // Looks for png, then jpg, then jpeg in "1.group"; [0] on an empty result
                        // throws and leaves imageFile null.
                        try
                        {
                            // Caso contrario, carrega 
                            imageFile = System.IO.Directory.GetFiles(item + "\\1.group", "*.png")[0];
                        }
                        catch {
                            // Falha ao recuperar imagens do diretorio.
                        }

                        try
                        {

                            if (String.IsNullOrEmpty(imageFile))
                            {
                                imageFile = System.IO.Directory.GetFiles(item + "\\1.group", "*.jpg")[0];
                            }
                        }
                        catch { }

                        try
                        {
                            if (String.IsNullOrEmpty(imageFile))
                            {
                                imageFile = System.IO.Directory.GetFiles(item + "\\1.group", "*.jpeg")[0];
                            }
                        }
                        catch { }
                    }

                    ad.AdName = System.IO.File.ReadAllLines(item + "/inf.txt")[0];
                    try {
                        // Writes a quarter-size thumbnail (800x600 becomes 200x150) as a hidden
                        // file in the ad folder for the next scan; any failure here only leaves
                        // the tile without a picture.
                        if (!hasThumbnail && !String.IsNullOrEmpty(imageFile))
                        {
                            var img = Classes.ImageManager.FromFile(imageFile);
                            var thumbnail = new System.Drawing.Bitmap(img, img.Width / 4, img.Height / 4);
                            thumbnail.SetResolution(thumbnail.Width / 4, thumbnail.Height / 4);
                            string thumbnailPath = item + "/_FACEBOTTMB.bmp";
                            thumbnail.Save(thumbnailPath, System.Drawing.Imaging.ImageFormat.Bmp);
                            System.IO.File.SetAttributes(thumbnailPath, System.IO.File.GetAttributes(thumbnailPath) | System.IO.FileAttributes.Hidden);
                            img.Dispose();
                            ad.FirstImage = thumbnail;
                        }
                    }
                    catch { }

                    ad.AdPath = item;
                    // Counted only once inf.txt is read, so AdIndex counts the tiles in panel1.
                    ad.AdIndex = ++i;

                    // Right click remembers this tile for the context menu; left click on a tile
                    // other than the current one selects it and fills the detail area, so clicking
                    // the selected tile again does not reload it.
                    ad.MouseClick += (object obj, MouseEventArgs e) => {
                        if (e.Button == MouseButtons.Right)
                        {
                            ClickedAdIndex = ad.AdIndex;
                            ctxMenu.Show(MousePosition);
                        }
                        else
                        {
                            if (e.Button == MouseButtons.Left)
                            {
                                if (SelectedAd != ad)
                                {
                                    SelectedAd = ad;
                                    LoadAdInfo();
                                }
                            }
                        }
                    };

                    // Runs when the tile reports deletion: tells the server, then rebuilds every
                    // tile from disk.
                    ad.deleted = new AdDeleted(() => {
                        server_deleteAd(ad.AdName);
                        UnloadAds();
                        LoadAds();
                    });

                    panel1.Controls.Add(ad);
                    // BringToFront moves each new tile to child index 0, so panel1 holds the tiles
                    // in reverse AdIndex order, which the context-menu handler relies on.
                    ad.BringToFront();
                }
                catch
                {
                    // A folder left out releases its tile and the thumbnail already loaded.
                    if (ad != null)
                    {
                        ad.FirstImage?.Dispose();
                        ad.Dispose();
                    }
                }
            }
            GC.Collect();
        }

        /// <summary>
        /// Removes and disposes every image panel and its bitmap from each tab, then drops the
        /// tabs; the copy of tp.Controls allows removal while looping.
        /// </summary>
        void ClearAdImg()
        {
            foreach (TabPage tp in advImageDisplay.TabPages)
            {
                foreach (Control item in new System.Collections.ArrayList(tp.Controls))
                {
                    if (item.BackgroundImage != null)
                    {
                        item.BackgroundImage.Dispose();
                        item.BackgroundImage = null;
                    }
                    
                    tp.Controls.Remove(item);
                    item.Dispose();
                }
            }

            advImageDisplay.TabPages.Clear();
        }

        /// <summary>
        /// Blanks the four text boxes and the image tabs; only erase true also clears the selection
        /// and so disables the per-ad buttons.
        /// </summary>
        void ClearAdInfo(bool erase = true)
        {
            textbox_adDescription.Text = String.Empty;
            textbox_adLocation.Text = String.Empty;
            textbox_adPrice.Text = String.Empty;
            textbox_adTitle.Text = String.Empty;
            ClearAdImg();

            if (erase)
                SelectedAd = null;

            GC.Collect();
        }

        /// <summary>
        /// Builds one 100x130 panel for the image tabs, scaling the file's image to fit with Zoom.
        /// </summary>
        DoubleBufferedPanel fromImage(string filepath)
        {
            return new DoubleBufferedPanel()
            {
                Height = 130, 
                Width = 100,
                BackgroundImageLayout = ImageLayout.Zoom,
                BackgroundImage = Classes.ImageManager.FromFile(filepath),
                BackColor = System.Drawing.Color.White,
                Dock = DockStyle.Left
            };
        }

        /// <summary>
        /// Requires a selected ad. Replaces SelectedAd.AdImages with the groups found under
        /// dirPath, adds one scrollable tab per group named after the group path without extension,
        /// fills it with image panels, and returns the image count over all groups, so 0 means no
        /// images in any group.
        /// </summary>
        int LoadAdImages(string dirPath)
        {
            int r = 0;

            SelectedAd.AdImages = new Classes.AdImageCollection(dirPath);

            foreach (var imageGroup in SelectedAd.AdImages.ImageGroups)
            {

            TabPage tp = new TabPage(System.IO.Path.GetFileNameWithoutExtension(imageGroup.GroupPath));
            tp.AutoScroll = true;
                advImageDisplay.TabPages.Add(tp);


                foreach (var imageData in imageGroup.Images)
                {
                    var imagePanel = fromImage(imageData.Path);
                    tp.Controls.Add(imagePanel);
                    imagePanel.BringToFront();
                    r++;
                }
            }

            return r;
        }
        
        /// <summary>
        /// Fills the detail area from the selected ad's folder; a missing ad.txt or no images only
        /// shows a message, while a missing inf.txt throws to the caller.
        /// </summary>
        void LoadAdInfo()
        {
            if (SelectedAd == null) return;
            ClearAdInfo(false);
            // inf.txt lines: 0 title, 1 optional price, 2 optional location.
            var adInfo = System.IO.File.ReadAllLines(SelectedAd.AdPath + "/inf.txt", Form1.UTF8);
            textbox_adTitle.Text = adInfo[0];
            textbox_adPrice.Text = adInfo.Length > 1 ? adInfo[1] : "";
            if (adInfo.Length > 2)
            {
                textbox_adLocation.Text = adInfo[2];
            } else
            {
                // With no third line in inf.txt the location falls back to this fixed city.
                textbox_adLocation.Text = "Novo Hamburgo";
            }
            if (!System.IO.File.Exists(SelectedAd.AdPath + "/ad.txt"))
            {
                MessageBox.Show("O anúncio não possúi descrição!\nPara adicionar uma, vá para a pasta do anúncio\ne crie um arquivo de texto\nchamado \"AD\", e escreva a descrição nele.", "Sem descrição", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                textbox_adDescription.Text = System.IO.File.ReadAllText(SelectedAd.AdPath + "/ad.txt", Form1.UTF8);

            if (LoadAdImages(SelectedAd.AdPath) == 0)
            {
                MessageBox.Show("O anúncio não possúi imagens!", "Sem imagens", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancels the close and hides instead, so this same instance can be shown again; unloading
        /// first frees the tiles, and Loaded false makes the next LoadAds rescan.
        /// </summary>
        private void AdConfig_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            UnloadAds();
            Hide();
        }

        /// <summary>
        /// Publishes only the ad at ClickedAdIndex. Because tiles sit in reverse order, AdIndex i
        /// is at child Count - i - 1: with three tiles, AdIndex 0 is child 2.
        /// </summary>
        private void anunciarSomenteEsteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ClickedAdIndex >= 0)
            {
                System.Collections.Generic.List<string> ads = new System.Collections.Generic.List<string>();
                ads.Add(((MiniAd)panel1.Controls[panel1.Controls.Count - ClickedAdIndex - 1]).AdName);

                LaunchAdSoftware.Invoke(ads.ToArray());
            }
        }

        /// <summary>
        /// Pre-fills the shared dialog with the shown values and the ad's folder; after it closes,
        /// the tiles are rebuilt and the details reloaded from the same AdPath, read from the kept
        /// SelectedAd object.
        /// </summary>
        private void button_edit_Click(object sender, EventArgs e)
        {
            if (SelectedAd != null)
            {
                ClearAdImg();
                setup.Title = textbox_adTitle.Text;
                setup.Description = textbox_adDescription.Text;
                setup.WorldLocation = textbox_adLocation.Text;
                setup.Price = textbox_adPrice.Text;
                setup.AdPath = SelectedAd.AdPath;
                setup.ShowDialog();
                UnloadAds(false);
                LoadAds();
                LoadAdInfo();
            }
        }

        /// <summary>
        /// Clears the selection and rebuilds the tile list from disk.
        /// </summary>
        private void RefreshAds()
        {
            ClearAdInfo(true);
            UnloadAds();
            LoadAds();
        }

        /// <summary>
        /// Clears AdPath before showing the dialog, then rescans so a folder the dialog created
        /// appears as a tile.
        /// </summary>
        private void button_new_Click(object sender, EventArgs e)
        {
            ClearAdInfo(true);
            setup.AdPath = null;
            setup.ShowDialog();
            UnloadAds();
            LoadAds();
        }

        /// <summary>
        /// Reuses the context-menu handler by pointing ClickedAdIndex at the selected tile.
        /// </summary>
        private void button_adThis_Click(object sender, EventArgs e)
        {
            if (SelectedAd == null) return;
            ClickedAdIndex = SelectedAd.AdIndex;
            anunciarSomenteEsteToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Copies each chosen image into the ad folder, then rebuilds the tabs; File.Copy throws if
        /// a file with that name is already there.
        /// </summary>
        private void button_addImages_Click(object sender, EventArgs e)
        {
            if (SelectedAd == null) return;
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "Arquivos de Imagem|*.jpg;*.jpeg;*.png";
            d.Multiselect = true;
            if (d.ShowDialog() == DialogResult.OK)
            {
                foreach (var item in d.FileNames)
                {
                    System.IO.File.Copy(item, SelectedAd.AdPath + "/" + System.IO.Path.GetFileName(item));
                }
            }
            advImageDisplay.TabPages.Clear();
            GC.Collect();
            LoadAdImages(SelectedAd.AdPath);
        }

        /// <summary>
        /// Posts the license user name, product key and ad name as form data to the deleteAd path
        /// of the server built from the protocol, host and port settings; no callback is passed.
        /// </summary>
        private void server_deleteAd(string adName)
        {
            string uri = AppManager.Main["server_protocol"] + AppManager.Main["server_host"] + ":" + AppManager.Main["server_port"] + "/deleteAd";
            var data = new System.Collections.Generic.Dictionary<string, string>();
            data.Add("userName", LicenseParser.Main.UserName);
            data.Add("key", LicenseParser.Main.ProductKey);
            data.Add("adName", adName);

            Classes.HttpForm.Post(uri, data, null);
        }

        /// <summary>
        /// Deactivates the selected ad by notifying the server and renaming its folder with a __
        /// prefix, which the underscore filter in LoadAds then skips.
        /// </summary>
        private void button_closeAd_Click(object sender, EventArgs e)
        {
            if (SelectedAd == null) return;

            string name = System.IO.Path.GetFileName(SelectedAd.AdPath);
            if (MessageBox.Show("A pasta \"" + name + "\" será renomeada para\n\"__" + name + "\". Para ativar o anúncio, bastar remover os\nunderlines (_) da pasta. Pastas cujo nome contém underlines\nsão ignoradas.Nome completo da pasta:\n" + SelectedAd.AdPath,
                "Desativar anúncio", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                try
                {
                    string newPath = System.IO.Directory.GetParent(SelectedAd.AdPath) + "\\__" + name;
                    // The path is copied first because UnloadAds clears SelectedAd before the
                    // move.
                    string adPath = SelectedAd.AdPath;
                    server_deleteAd(SelectedAd.AdName);
                    // Tiles and their images are disposed and collected, with a short pause,
                    // before the move, since Directory.Move fails while a file in the folder is
                    // still open.
                    SelectedAd.Dispose();
                    UnloadAds();
                    GC.Collect();
                    System.Threading.Thread.Sleep(100);
                    System.IO.Directory.Move(adPath, newPath);
                }
                catch (Exception)
                {
                    UnloadAds();
                    MessageBox.Show("Não foi possível desativar o anúncio.", "Um erro ocorreu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Rescans whether the move worked or not, since both branches unloaded the tiles.
                LoadAds();
            }
        }

        private void button_openFolder_Click(object sender, EventArgs e)
        {
            // Needs a selection; the button is enabled only while one exists.
            System.Diagnostics.Process.Start("explorer", SelectedAd.AdPath);
        }

        private void button_openRoot_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer", app["root"]);
        }

        /// <summary>
        /// Passes the whole ads root to AdPackage.Import for the chosen .fbpack file.
        /// </summary>
        private void btn_exportAds_Click(object sender, EventArgs e)
        {
            
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Pacote de anúncios|*.fbpack";
            if(sfd.ShowDialog() == DialogResult.OK && !String.IsNullOrEmpty(sfd.FileName))
            {
                var pkg = new Classes.AdPackage(sfd.FileName);
                pkg.Import(app["root"]);
            }
        }

        /// <summary>
        /// Passes the ads root to AdPackage.Export for the chosen file, then rescans so new folders
        /// show as tiles.
        /// </summary>
        private void btn_ImportAds_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pacote de anúncios|*.fbpack";
            if (ofd.ShowDialog() == DialogResult.OK && !String.IsNullOrEmpty(ofd.FileName))
            {
                var pkg = new Classes.AdPackage(ofd.FileName);
                pkg.Export(app["root"]);
                RefreshAds();
            }
        }

        private void btn_exportThis_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Pacote de anúncios|*.fbpack";
            if (sfd.ShowDialog() == DialogResult.OK && !String.IsNullOrEmpty(sfd.FileName))
            {
                var pkg = new Classes.AdPackage(sfd.FileName);
                // fbtmp is emptied first, so the package holds this ad alone.
                if (System.IO.Directory.Exists(AppManager.DOCS + "/fbtmp"))
                    System.IO.Directory.Delete(AppManager.DOCS + "/fbtmp", true);
                System.IO.Directory.CreateDirectory(AppManager.DOCS + "/fbtmp");
                // A random suffix names the staged copy; the staging folder stays on disk after
                // packaging and is removed only by the next single export.
                Classes.IOUtil.Copy(SelectedAd.AdPath, AppManager.DOCS + "/fbtmp/ad" + new Random().Next());
                pkg.Import(AppManager.DOCS + "/fbtmp");
            }
        }

        /// <summary>
        /// Sends every folder under the root that has no underscore in its name to the server, the
        /// same filter LoadAds uses, and ignores each result; nothing is sent while no tile is
        /// loaded.
        /// </summary>
        private void btn_syncAll_Click(object sender, EventArgs e)
        {
            if (panel1.Controls.Count == 0) return;
            AdCore adCore = new AdCore();
            foreach (string item in System.IO.Directory.GetDirectories(AppManager.Main["root"]))
            {
                if (item.Replace(System.IO.Path.GetDirectoryName(item), "").Contains("_"))
                    continue;

                adCore.SendToServer(item, (data) => { });
            }
        }

        /// <summary>
        /// Disposes the designer components, such as the context menu; tiles and image panels are
        /// freed by UnloadAds and ClearAdImg instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; the per-ad buttons start disabled to match an empty selection.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdConfig_Form));
            groupbox_adConfig = new GroupBox();
            advImageDisplay = new TabControl();
            groupbox_adSettings = new GroupBox();
            btn_exportThis = new Button();
            btn_ImportAds = new Button();
            btn_exportAds = new Button();
            button_openRoot = new Button();
            button_openFolder = new Button();
            button_adThis = new Button();
            button_closeAd = new Button();
            button_new = new Button();
            button_edit = new Button();
            textbox_adDescription = new TextBox();
            textbox_adLocation = new TextBox();
            textbox_adPrice = new TextBox();
            textbox_adTitle = new TextBox();
            ctxMenu = new ContextMenuStrip(components);
            anunciarSomenteEsteToolStripMenuItem = new ToolStripMenuItem();
            panel1 = new DoubleBufferedPanel();
            btn_syncAll = new Button();
            groupbox_adConfig.SuspendLayout();
            groupbox_adSettings.SuspendLayout();
            ctxMenu.SuspendLayout();
            SuspendLayout();
            // 
            // groupbox_adConfig
            // 
            groupbox_adConfig.Controls.Add(advImageDisplay);
            groupbox_adConfig.Controls.Add(groupbox_adSettings);
            groupbox_adConfig.Controls.Add(textbox_adDescription);
            groupbox_adConfig.Controls.Add(textbox_adLocation);
            groupbox_adConfig.Controls.Add(textbox_adPrice);
            groupbox_adConfig.Controls.Add(textbox_adTitle);
            groupbox_adConfig.Dock = DockStyle.Fill;
            groupbox_adConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            groupbox_adConfig.Location = new System.Drawing.Point(0, 175);
            groupbox_adConfig.Name = "groupbox_adConfig";
            groupbox_adConfig.Size = new System.Drawing.Size(734, 466);
            groupbox_adConfig.TabIndex = 1;
            groupbox_adConfig.TabStop = false;
            groupbox_adConfig.Text = "Visualizar anúncio";
            // 
            // advImageDisplay
            // 
            advImageDisplay.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            advImageDisplay.Location = new System.Drawing.Point(6, 312);
            advImageDisplay.Name = "advImageDisplay";
            advImageDisplay.SelectedIndex = 0;
            advImageDisplay.Size = new System.Drawing.Size(450, 139);
            advImageDisplay.TabIndex = 6;
            // 
            // groupbox_adSettings
            // 
            groupbox_adSettings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            groupbox_adSettings.Controls.Add(btn_syncAll);
            groupbox_adSettings.Controls.Add(btn_exportThis);
            groupbox_adSettings.Controls.Add(btn_ImportAds);
            groupbox_adSettings.Controls.Add(btn_exportAds);
            groupbox_adSettings.Controls.Add(button_openRoot);
            groupbox_adSettings.Controls.Add(button_openFolder);
            groupbox_adSettings.Controls.Add(button_adThis);
            groupbox_adSettings.Controls.Add(button_closeAd);
            groupbox_adSettings.Controls.Add(button_new);
            groupbox_adSettings.Controls.Add(button_edit);
            groupbox_adSettings.Location = new System.Drawing.Point(466, 23);
            groupbox_adSettings.Name = "groupbox_adSettings";
            groupbox_adSettings.Size = new System.Drawing.Size(262, 437);
            groupbox_adSettings.TabIndex = 5;
            groupbox_adSettings.TabStop = false;
            groupbox_adSettings.Text = "Opções";
            // 
            // btn_exportThis
            // 
            btn_exportThis.Enabled = false;
            btn_exportThis.Location = new System.Drawing.Point(6, 350);
            btn_exportThis.Name = "btn_exportThis";
            btn_exportThis.Size = new System.Drawing.Size(250, 35);
            btn_exportThis.TabIndex = 11;
            btn_exportThis.Text = "Exportar este";
            btn_exportThis.UseVisualStyleBackColor = true;
            btn_exportThis.Click += new EventHandler(btn_exportThis_Click);
            // 
            // btn_ImportAds
            // 
            btn_ImportAds.Location = new System.Drawing.Point(6, 309);
            btn_ImportAds.Name = "btn_ImportAds";
            btn_ImportAds.Size = new System.Drawing.Size(250, 35);
            btn_ImportAds.TabIndex = 10;
            btn_ImportAds.Text = "Importar anúncios";
            btn_ImportAds.UseVisualStyleBackColor = true;
            btn_ImportAds.Click += new EventHandler(btn_ImportAds_Click);
            // 
            // btn_exportAds
            // 
            btn_exportAds.Location = new System.Drawing.Point(6, 268);
            btn_exportAds.Name = "btn_exportAds";
            btn_exportAds.Size = new System.Drawing.Size(250, 35);
            btn_exportAds.TabIndex = 9;
            btn_exportAds.Text = "Exportar anúncios";
            btn_exportAds.UseVisualStyleBackColor = true;
            btn_exportAds.Click += new EventHandler(btn_exportAds_Click);
            // 
            // button_openRoot
            // 
            button_openRoot.Location = new System.Drawing.Point(6, 227);
            button_openRoot.Name = "button_openRoot";
            button_openRoot.Size = new System.Drawing.Size(250, 35);
            button_openRoot.TabIndex = 8;
            button_openRoot.Text = "Abrir pasta de anúncios";
            button_openRoot.UseVisualStyleBackColor = true;
            button_openRoot.Click += new EventHandler(button_openRoot_Click);
            // 
            // button_openFolder
            // 
            button_openFolder.Enabled = false;
            button_openFolder.Location = new System.Drawing.Point(6, 186);
            button_openFolder.Name = "button_openFolder";
            button_openFolder.Size = new System.Drawing.Size(250, 35);
            button_openFolder.TabIndex = 7;
            button_openFolder.Text = "Abrir pasta";
            button_openFolder.UseVisualStyleBackColor = true;
            button_openFolder.Click += new EventHandler(button_openFolder_Click);
            // 
            // button_adThis
            // 
            button_adThis.Enabled = false;
            button_adThis.Location = new System.Drawing.Point(6, 145);
            button_adThis.Name = "button_adThis";
            button_adThis.Size = new System.Drawing.Size(250, 35);
            button_adThis.TabIndex = 3;
            button_adThis.Text = "Anunciar este";
            button_adThis.UseVisualStyleBackColor = true;
            button_adThis.Click += new EventHandler(button_adThis_Click);
            // 
            // button_closeAd
            // 
            button_closeAd.Enabled = false;
            button_closeAd.Location = new System.Drawing.Point(6, 104);
            button_closeAd.Name = "button_closeAd";
            button_closeAd.Size = new System.Drawing.Size(250, 35);
            button_closeAd.TabIndex = 2;
            button_closeAd.Text = "Desativar";
            button_closeAd.UseVisualStyleBackColor = true;
            button_closeAd.Click += new EventHandler(button_closeAd_Click);
            // 
            // button_new
            // 
            button_new.Location = new System.Drawing.Point(6, 63);
            button_new.Name = "button_new";
            button_new.Size = new System.Drawing.Size(250, 35);
            button_new.TabIndex = 1;
            button_new.Text = "Novo";
            button_new.UseVisualStyleBackColor = true;
            button_new.Click += new EventHandler(button_new_Click);
            // 
            // button_edit
            // 
            button_edit.Enabled = false;
            button_edit.Location = new System.Drawing.Point(6, 22);
            button_edit.Name = "button_edit";
            button_edit.Size = new System.Drawing.Size(250, 35);
            button_edit.TabIndex = 0;
            button_edit.Text = "Editar";
            button_edit.UseVisualStyleBackColor = true;
            button_edit.Click += new EventHandler(button_edit_Click);
            // 
            // textbox_adDescription
            // 
            textbox_adDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textbox_adDescription.Font = new System.Drawing.Font("Consolas", 11F);
            textbox_adDescription.Location = new System.Drawing.Point(6, 111);
            textbox_adDescription.Multiline = true;
            textbox_adDescription.Name = "textbox_adDescription";
            textbox_adDescription.ReadOnly = true;
            textbox_adDescription.ScrollBars = ScrollBars.Vertical;
            textbox_adDescription.Size = new System.Drawing.Size(450, 195);
            textbox_adDescription.TabIndex = 3;
            textbox_adDescription.Text = "Descrição";
            // 
            // textbox_adLocation
            // 
            textbox_adLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textbox_adLocation.Location = new System.Drawing.Point(6, 82);
            textbox_adLocation.Name = "textbox_adLocation";
            textbox_adLocation.ReadOnly = true;
            textbox_adLocation.Size = new System.Drawing.Size(450, 23);
            textbox_adLocation.TabIndex = 2;
            textbox_adLocation.Text = "Localização";
            // 
            // textbox_adPrice
            // 
            textbox_adPrice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textbox_adPrice.Location = new System.Drawing.Point(6, 53);
            textbox_adPrice.Name = "textbox_adPrice";
            textbox_adPrice.ReadOnly = true;
            textbox_adPrice.Size = new System.Drawing.Size(450, 23);
            textbox_adPrice.TabIndex = 1;
            textbox_adPrice.Text = "Preço";
            // 
            // textbox_adTitle
            // 
            textbox_adTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textbox_adTitle.Location = new System.Drawing.Point(6, 23);
            textbox_adTitle.Margin = new Padding(6);
            textbox_adTitle.Name = "textbox_adTitle";
            textbox_adTitle.ReadOnly = true;
            textbox_adTitle.Size = new System.Drawing.Size(450, 23);
            textbox_adTitle.TabIndex = 0;
            textbox_adTitle.Text = "Título";
            // 
            // ctxMenu
            // 
            ctxMenu.Items.AddRange(new ToolStripItem[] { anunciarSomenteEsteToolStripMenuItem });
            ctxMenu.Name = "ctxMenu";
            ctxMenu.Size = new System.Drawing.Size(196, 26);
            // 
            // anunciarSomenteEsteToolStripMenuItem
            // 
            anunciarSomenteEsteToolStripMenuItem.Name = "anunciarSomenteEsteToolStripMenuItem";
            anunciarSomenteEsteToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            anunciarSomenteEsteToolStripMenuItem.Text = "Anunciar somente este";
            anunciarSomenteEsteToolStripMenuItem.Click += new EventHandler(anunciarSomenteEsteToolStripMenuItem_Click);
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Dock = DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(734, 175);
            panel1.TabIndex = 2;
            // 
            // btn_syncAll
            // 
            btn_syncAll.Location = new System.Drawing.Point(6, 391);
            btn_syncAll.Name = "btn_syncAll";
            btn_syncAll.Size = new System.Drawing.Size(250, 35);
            btn_syncAll.TabIndex = 12;
            btn_syncAll.Text = "Sincronizar todos";
            btn_syncAll.UseVisualStyleBackColor = true;
            btn_syncAll.Click += new EventHandler(btn_syncAll_Click);
            // 
            // AdConfig_Form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(734, 641);
            Controls.Add(groupbox_adConfig);
            Controls.Add(panel1);
            DoubleBuffered = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "AdConfig_Form";
            Text = "Anúncios";
            FormClosing += new FormClosingEventHandler(AdConfig_Form_FormClosing);
            groupbox_adConfig.ResumeLayout(false);
            groupbox_adConfig.PerformLayout();
            groupbox_adSettings.ResumeLayout(false);
            ctxMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
