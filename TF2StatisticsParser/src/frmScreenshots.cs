/*
 * Manages a gallery of game screenshots. On load it finds the game's screenshot folder from the
 * stats file setting, creates local screenshots and thumbnails folders under the application
 * folder and, if auto-update is on, imports images. Import copies each source image into the local
 * screenshots folder, converts TGA files to JPEG through FreeImage, builds a tile-sized thumbnail
 * and records a tf2Image in the images list. listImages rebuilds the list view from that list,
 * filtered by the favorites or new-today flag chosen in imageSelect1. Each row stores its position
 * in images as its last subitem, and the button handlers parse it back to find the selected image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TF2_Statistics_Parser
{
    public partial class frmScreenshots : Form
    {
        /// <summary>
        /// Owning form; supplies localized strings, the settings dictionary and the shared log.
        /// </summary>
        private frmMain parent;
        /// <summary>
        /// When set, listImages shows only images whose screenshot copy path is in Favs.
        /// </summary>
        private bool listFavorites = false;
        /// <summary>
        /// When set, listImages shows only images whose path is in NewImages.
        /// </summary>
        private bool listNew = false;
        private string missOrig = "Couldn't find original image for this thumbnail.";
        private string missOrigTitle = "Failure";
        /// <summary>
        /// Screenshot copy paths (tf2Image.imageFile) marked as favorite, one per line in favs.txt.
        /// </summary>
        private List<string> Favs = new List<string>();
        /// <summary>
        /// Copy paths of images whose source file was created on the current day, gathered during
        /// import.
        /// </summary>
        private List<string> NewImages = new List<string>();
        /// <summary>
        /// Imported images in import order; a list row's last subitem is an index into this list,
        /// so the list must not be reordered without rebuilding the rows.
        /// </summary>
        private List<tf2Image> images = new List<tf2Image>();
        /// <summary>
        /// Game screenshot folder with a trailing backslash, set in frmScreenshots_Load.
        /// </summary>
        private string imgDir;
        /// <summary>
        /// Local thumbnail folder; thumbnails use the same file name as their screenshot copy.
        /// </summary>
        private string thumbnails;
        private string screenshots;
        private ImageList imageList = new ImageList();
        /// <summary>
        /// Failures counted by ConvertImage and generateThumbNail; loadImages resets it and reports
        /// it when it is above zero.
        /// </summary>
        private int errors = 0;

        /// <summary>
        /// Needs a non-null parent, because every string, setting and log call goes through it.
        /// </summary>
        public frmScreenshots(frmMain _parent)
        {
            parent = _parent;
            // The labels must exist before they are localized, so InitializeComponent comes first.
            InitializeComponent();
            // Get some strings and localize the layout
            grpImages.GroupTitle = this.Text = parent.getString("frmScreenshots", this.Text);
            grpAdministration.GroupTitle = parent.getString("grpAdmin", grpAdministration.GroupTitle);
            grpPreview.GroupTitle = parent.getString("grpPreview", grpPreview.GroupTitle);
            lblImages.Text = parent.getString("lblImages1", lblImages.Text);
            lblThumbs.Text = parent.getString("lblThumbs1", lblThumbs.Text);
            btnGenerate.Text = parent.getString("btnGenerate", btnGenerate.Text);
            btnToggleFav.Text = parent.getString("btnToggleFav", btnToggleFav.Text);
            btnOpen.Text = parent.getString("btnOpen", btnOpen.Text);
            btnDelete.Text = parent.getString("btnDelete", btnDelete.Text);
            btnUpload.Text = parent.getString("btnUpload", btnUpload.Text);
            btnEdit.Text = parent.getString("btnEditImages", btnEdit.Text);
            btnSaveAs.Text = parent.getString("btnSaveAs", btnSaveAs.Text);
            chkAutoUpdate.Text = parent.getString("chkAutoUpdateImages", chkAutoUpdate.Text);
            label1.Text = parent.getString("txtImageName", label1.Text);
            label2.Text = parent.getString("txtImageDateTaken", label2.Text);
            btnMoreThumbs.Text = parent.getString("btnMoreThumbs", btnMoreThumbs.Text);
            missOrig = parent.getString("missOrig", missOrig);
            missOrigTitle = parent.getString("missOrigTitle", missOrigTitle);
            // Check from settings if the autoUpdate is checked
            chkAutoUpdate.Checked = _parent.settings["autoLoadImages"] == "1";
            // image select stuff
            imageSelect1.pictureSize = new Size(42, 42);
            // The order of these three Add calls fixes the indices imageSelect1_ItemSelected
            // tests: 0 lists all, 1 lists favorites, 2 lists new images.
            imageSelect1.Add(Properties.Resources.allImages, parent.getString("btnListImages", "List all images"));
            imageSelect1.Add(Properties.Resources.star, parent.getString("btnFavorites", "List your favorites"));
            imageSelect1.Add(Properties.Resources.newImages, parent.getString("txtNewImagesText", "New images since the last time you used the application"));
            imageSelect1.update();
        }
        #region Misc stuff
        /// <summary>
        /// Shows the form first, then prepares folders and favorites, and imports only if
        /// auto-update is checked; a missing or unwritable folder closes the form.
        /// </summary>
        private void frmScreenshots_Load(object sender, EventArgs e)
        {
            // Setup the working panel
            pnlWork.BringToFront();
            // Show, Focus and DoEvents let the window paint before a possibly long import blocks
            // the UI thread.
            Show();
            this.Focus();
            Application.DoEvents();
            // Setup some variables
            Log("-----------------------------");
            Log("Initialized screenshots form");
            // Derives the game folder from the stats file path, e.g. a setting ending in
            // \tf2_playerstats.dmx becomes the same folder with \screenshots\ appended.
            imgDir = parent.settings["statsFile"].Replace("tf2_playerstats.dmx", "screenshots") + "\\";
            thumbnails = Application.StartupPath + "\\images\\thumbnails\\";
            screenshots = Application.StartupPath + "\\images\\screenshots\\";
            // Check if folders exist
            if (!Directory.Exists(imgDir))
            {
                // No game screenshot folder means nothing can be imported, so the form informs the
                // user and closes.
                new frmMessageBox(parent.getString("strImageFolderNotFound", "Couldn't find your TF2 image folder. That usually means that you haven't taken any images yet."), parent.getString("strImageFolderNotFoundTitle", "Missing folder"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, parent).ShowDialog();
                Close();
            }
            else
            {
                // Try to create the folders
                try
                {
                    // Creating missing folders here lets the import copy files and save thumbnails
                    // without checking again.
                    if (!Directory.Exists(thumbnails)) Directory.CreateDirectory(thumbnails);
                    if (!Directory.Exists(screenshots)) Directory.CreateDirectory(screenshots);
                }
                catch (Exception ex)
                {
                    parent.Log("Error starting screenshots window: " + ex.Message);
                    new frmMessageBox(parent.getString("strCouldntCreateFolder", "There was a problem creating one of the essential folders.\n\nThe current operation must be canceled.\n\nPlease ensure that the application folder and all its sub directories/files are NOT write protected."), parent.getString("mboxErrorExportHTMLTitle", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, parent).ShowDialog();
                    Close();
                    // Return is needed because Close does not stop the rest of this handler from
                    // running.
                    return;
                }
                Log("Created screenshot directories");
                // List the number of images
                listNumbers();
                // Load favorites
                loadFavs();
                Log("Loaded the favorites");
                // Check if auto load is enabled
                if (chkAutoUpdate.Checked)
                {
                    // Just a check to ensure the directory exists
                    if (!Directory.Exists(imgDir))
                    {
                        new frmMessageBox(parent.getString("txtMissFolder", "Image folder not found."), missOrigTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, parent).ShowDialog();
                        Close();
                    }
                    else
                    {
                        loadImages();
                    }
                }
            }
        }
        #region "Favorites"
        /// <summary>
        /// Appends each line of favs.txt to Favs; a missing file leaves Favs empty.
        /// </summary>
        private void loadFavs()
        {
            string file = Application.StartupPath + "\\images\\favs.txt";
            if (!File.Exists(file)) return;
            string[] lines = File.ReadAllLines(file, Encoding.Default);
            foreach (string line in lines)
            {
                Favs.Add(line);
            }
        }
        /// <summary>
        /// Rewrites favs.txt in full from Favs, so it must run after every change to keep the file
        /// in step.
        /// </summary>
        private void SaveFavs()
        {
            string file = Application.StartupPath + "\\images\\favs.txt";
            File.WriteAllLines(file, Favs.ToArray(), Encoding.Default);
        }
        #endregion
        #endregion
        #region "Image stuff"
        /// <summary>
        /// Runs the whole import. It drops thumbnails whose screenshot copy is gone, copies or
        /// converts each source image, creates missing thumbnails and fills images and a new
        /// ImageList, updating the progress bar as it goes.
        /// </summary>
        private bool newLoadImages()
        {
            // Prepare the arrays
            images = new List<tf2Image>();
            // A fresh ImageList whose size matches the tile size, so the 160x140 thumbnails are
            // not rescaled.
            imageList1 = new ImageList();
            imageList1.ImageSize = lwImages.TileSize;
            imageList1.ColorDepth = ColorDepth.Depth24Bit;
            // Setup the application
            startWork(parent.getString("strImportingImages", "Importing images ..."));
            // Get the screenshots
            List<string> screenshotImages = getImages(imgDir, true);
            // The progress bar maximum is the source image count, while the value only advances
            // for images whose thumbnail succeeded.
            Log("Listed images to import");
            // Set the max in the progress bar
            pBar.Max = screenshotImages.Count;
            // Check for deleted thumbnails ...
            foreach (string thumbnail in getImages(thumbnails, true))
            {
                // Maps a thumbnail path to its screenshot copy path; if the copy no longer exists
                // the thumbnail is removed.
                if (!File.Exists(thumbnail.Replace(thumbnails, screenshots)))
                    File.Delete(thumbnail);
            }
            // Work around array
            foreach (string image in screenshotImages)
            {
                // Set when a TGA conversion fails, so the image is skipped and gets no thumbnail
                // or list entry.
                bool tga = false;
                // Logic
                string file = image.Replace(imgDir, screenshots);
                // Convert tga
                if (Path.GetExtension(image) == ".tga")
                {
                    // Convert the image
                    if (!File.Exists(file + ".jpeg"))
                    {
                        // The TGA is copied into the local screenshots folder before conversion;
                        // ConvertImage then deletes that copy on success.
                        File.Copy(image, file, true);
                        // Only replace file path if conversion succeeded, otherwise it will not be added to the screenshots
                        if (!ConvertImage(file, file + ".jpeg"))
                            tga = true;
                        Log("Added file " + file);
                    }
                    // Converted images are always referred to as name.tga.jpeg from here on, which
                    // btnDelete_Click relies on to find the source .tga.
                    file = file + ".jpeg";
                }
                else
                {
                    // Check if the image is in the screenshots folder, otherwise move it
                    if (!File.Exists(file))
                    {
                        // Only images without a local copy are copied, so re-running the import
                        // adds just the new ones.
                        File.Copy(image, file, true);
                        Log("Added file " + file);
                    }
                }
                // Get thumbnail tho ...
                if (!tga)
                    if (generateThumbNail(file))
                    {
                        // Update UI
                        string thumb = file.Replace(screenshots, thumbnails);
                        // Add to the array
                        tf2Image tf2 = new tf2Image(file, thumb);
                        // The date and name come from the source file in the game folder, not from
                        // the local copy.
                        FileInfo fileInfo = new FileInfo(image);
                        tf2.dateTaken = fileInfo.CreationTime;
                        tf2.name = Path.GetFileNameWithoutExtension(image);
                        // Images created on today's date go into the new-images filter.
                        if (tf2.dateTaken.Date == DateTime.Now.Date) 
                            NewImages.Add(file);
                        images.Add(tf2);
                        // The key is the copy path, matching the ImageKey set in listImages; the
                        // bitmap is the thumbnail.
                        imageList1.Images.Add(file, new Bitmap(thumb.Replace('\\', Path.DirectorySeparatorChar)));
                        pBar.Value++;
                        Application.DoEvents();
                    }
            }
            // The list view must point at the new ImageList created above, or it keeps showing the
            // old thumbnails.
            lwImages.LargeImageList = imageList1;
            // Exit the same as we began
            endWork();
            return true;
        }
        /// <summary>
        /// Imports, lists the result, then offers a bug report if any conversion or thumbnail step
        /// failed.
        /// </summary>
        private void loadImages()
        {
            errors = 0;
            // errors is reset before the import so the count covers only this run.
            if (newLoadImages())
            {
                listImages();
            }
            if (errors > 0)
                if (new frmMessageBox(parent.getString("mboxErrorsWhileLoadingImages", "%s error(s) occured while attempting to load your images.\nIf you think this is due to a bug in the application\n(if you cannot open the images with any other application, it is not a bug\nin this application), do not hesitate to file a bug report.\n\nDo you want to file a bug report now?").Replace("%s", errors.ToString()),
                    parent.getString("mboxErrorsWhileLoadingImagesTitle", "Errors occured"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, parent).ShowDialog() == DialogResult.Yes)
                {
                    // Opens the error form with a placeholder exception so the user can file a
                    // report.
                    new TF2_Statistics_Parser.Forms.frmError(new Exception("Submitting a bug; Screenshots window"), false).ShowDialog();
                }
        }
        /// <summary>
        /// List the number of images
        /// </summary>
        private void listNumbers()
        {
            // Set the count numbers
            imCount.Text = getImages(imgDir, true).Count.ToString();
            // Counts imported images, while imCount counts source images found in the game folder.
            tbCount.Text = images.Count.ToString();
        }
        /// <summary>
        /// List the images in the list view
        /// </summary>
        private void listImages()
        {
            // Clears the preview and disables its buttons; selecting the first row re-enables them
            // through lwImages_SelectedIndexChanged.
            lwImages.Items.Clear();
            grpPreview.Enabled = false;
            pictureBox1.Image = new Bitmap(1, 1);
            lblImgName.Text = "";
            lblDateTaken.Text = "";
            // x is written into the last subitem so the handlers can map a visible row back to
            // images[x] even when filters hide other entries.
            for (int x = 0; x < images.Count; x++)
            {
                if (listNew && !NewImages.Contains(images[x].imageFile))
                    continue;
                if (listFavorites && !Favs.Contains(images[x].imageFile)) continue;
                ListViewItem item = new ListViewItem(images[x].name);
                item.ImageKey = images[x].imageFile;
                item.SubItems.Add(images[x].dateTaken.ToString());
                item.SubItems.Add(x.ToString());
                lwImages.Items.Add(item);
            }
            if (lwImages.Items.Count > 0)
                lwImages.Items[0].Selected = true;
            Log("Listed the images");
        }
        /// <summary>
        /// Draws the image scaled to the tile width and centered vertically on a TileSize bitmap,
        /// saved under the same file name in the thumbnails folder. An existing thumbnail is
        /// reused, and on failure all objects are disposed, errors rises and false is returned.
        /// </summary>
        private bool generateThumbNail(string image)
        {
            Bitmap b = null, img = null;
            Graphics g = null;
            try
            {
                Log("Starts generating thumbnail");
                // Return true if thumbnail already exists
                if (File.Exists(thumbnails + Path.GetFileName(image))) return true;
                int width = lwImages.TileSize.Width;
                // height is overwritten below from the aspect ratio; the width stays at the tile
                // width.
                int height = width;
                // First, we load the original image
                img = readBitmap(image);
                // E.g. a 1920x1080 image at tile width 160 gives height 90, drawn at y = (140 -
                // 90) / 2 = 25 inside the 160x140 tile.
                Log("Loaded bitmap");
                // Then we calculate the ration
                height = calculateHeight(img.Width, img.Height, width);
                // Now we load some needed objects
                b = new Bitmap(lwImages.TileSize.Width, lwImages.TileSize.Height);
                g = Graphics.FromImage(b);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                Log("Initialized objects");
                // Time to draw the image!
                g.DrawImage(img, new Rectangle(0, (lwImages.TileSize.Height - height) / 2, width, height), new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);
                // Path separators are normalized before saving, so the same string works on other
                // platforms.
                b.Save((thumbnails + Path.GetFileName(image)).Replace('\\', Path.DirectorySeparatorChar));
                // Dispose objects
                g.Dispose();
                b.Dispose();
                img.Dispose();
                Log("Drawn, saved and disposed");
                return true;
            }
            catch (Exception e)
            {
                if (g != null) g.Dispose();
                if (b != null) b.Dispose();
                if (img != null) img.Dispose();
                errors++;
                Log("Error during thumbnail creation: " + e.Message);
                Log("  File: " + image);
                Log("  Exists: " + File.Exists(image));
                return false;
            }
        }
        /// <summary>
        /// Reads a bitmap from a file.
        /// </summary>
        /// <param name="file">The filepath to read the image from.</param>
        /// <returns>Returns the Bitmap object.</returns>
        private Bitmap readBitmap(string file)
        {
            // The whole file is read into memory and the stream closed before building the Bitmap,
            // so the file is not held open and can later be deleted or overwritten.
            FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
            byte[] data = new byte[fs.Length];
            fs.Read(data, 0, (int)fs.Length);
            fs.Close();
            Bitmap ret = new Bitmap(new MemoryStream(data));
            return ret;
        }
        /// <summary>
        /// List the images in a directory
        /// </summary>
        /// <param name="dir">Directory</param>
        /// <returns>Array containing image files</returns>
        private List<string> getImages(string dir, bool tga)
        {
            // Collects files of the listed extensions in dir, grouped by extension; tga adds TGA
            // files.
            List<string> images = new List<string>();
            List<string> types = new List<string>();
            types.Add("jpg"); types.Add("jpeg"); types.Add("gif"); types.Add("bmp"); types.Add("png");
            if (tga)
                types.Add("tga");
            foreach (string type in types)
                foreach (string img in Directory.GetFiles(dir, "*." + type))
                    images.Add(img);
            return images;
        }
        /// <summary>
        /// Scales oldHeight by newWidth/oldWidth, e.g. 1080 * (160 / 1920) = 90; float math avoids
        /// integer division truncating the ratio to zero.
        /// </summary>
        private int calculateHeight(int oldWidth, int oldHeight, int newWidth)
        {
            return (int)((float)oldHeight * ((float)newWidth / (float)oldWidth));
        }
        #endregion

        private void Log(string p)
        {
            parent.Log(p);
        }
        /// <summary>
        /// Converts a tga type to a jpg
        /// </summary>
        /// <param name="file">TGA image</param>
        /// <param name="new_file">Name of the new JPG image</param>
        private bool ConvertImage(string file, string new_file)
        {
            // On success returns true, leaving only the JPEG in the screenshots folder. On any
            // exception errors rises and false is returned, and the importer then skips the image.
            try
            {
                // Load the image
                int bitmap = FreeImageAPI.FreeImage.FreeImage_Load(FreeImageAPI.FIF.FIF_TARGA, file, 0);
                Log("Loaded the TGA \"" + file + "\"");
                // Save the image
                FreeImageAPI.FreeImage.FreeImage_Save(FreeImageAPI.FIF.FIF_JPEG, bitmap, new_file, 0);
                Log("Saved the JPEG");
                // Unload image from mem
                FreeImageAPI.FreeImage.FreeImage_Unload(bitmap);
                Log("Unloaded the TGA");
                // Delete the old image
                File.Delete(file);
                Log("Removed the TGA from the screenshots folder");
                return true;
            }
            catch (Exception e)
            {
                errors++;
                Log("TGA CONVERTION ERROR: " + e.Message);
                Log("  File: " + file);
                Log("  New_File: " + new_file);
                Log("  Exists: " + File.Exists(file));
                Log("  Exists (new): " + File.Exists(new_file));
                return false;
            }
        }
        /// <summary>
        /// The same import as the startup auto-load; existing copies and thumbnails are reused.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            loadImages();
        }
        /// <summary>
        /// This function is to be called before a big work is in progress
        /// </summary>
        private void startWork(string workType)
        {
            // Shows the progress panel and disables the import button to prevent a second import
            // starting during the DoEvents calls.
            label4.Text = workType;
            btnGenerate.Enabled = false;
            pBar.Value = 0;
            pnlWork.Visible = true;
            // Suspend the layout till the work is finished
            lwImages.SuspendLayout();
        }
        /// <summary>
        /// This function is to be called after work is done
        /// </summary>
        private void endWork()
        {
            // Reset the button
            btnGenerate.Enabled = true;
            // Reset the pBar
            pBar.Value = 0;
            // Hide the panel
            pnlWork.Visible = false;
            // Resume layout
            lwImages.ResumeLayout();
            // Update numbers
            listNumbers();
        }
        /// <summary>
        /// Rebuilds the list using the current filter flags.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            listImages();
        }
        private void frmScreenshots_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the thumbnails held by the ImageList created during import.
            imageList1.Dispose();
        }
        /// <summary>
        /// Adds or removes the selected image's copy path in Favs and saves at once; the list is
        /// rebuilt only in favorites view, where the toggled image may need to disappear.
        /// </summary>
        private void btnToggleFav_Click(object sender, EventArgs e)
        {
            if (lwImages.SelectedItems.Count != 1) return;
            // With name, date and index subitems, this is 2; TryParse then replaces it with the
            // stored images index, e.g. "5" for images[5].
            int index = lwImages.SelectedItems[0].SubItems.Count - 1;
            int.TryParse(lwImages.SelectedItems[0].SubItems[index].Text, out index);
            tf2Image tf2 = images[index];
            // Toggle the favorite
            string img = tf2.imageFile;
            if (Favs.Contains(img))
                Favs.Remove(img);
            else
                Favs.Add(img);
            SaveFavs();
            if (listFavorites) listImages();
        }
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Does nothing unless exactly one row is selected, since MultiSelect is off and the
            // index is read from that row.
            if (lwImages.SelectedItems.Count != 1) return;
            int index = lwImages.SelectedItems[0].SubItems.Count - 1;
            int.TryParse(lwImages.SelectedItems[0].SubItems[index].Text, out index);
            tf2Image tf2 = images[index];
            // Open the image
            string img = tf2.imageFile;
            // A copy removed outside the application gets a message instead of being opened.
            if (!File.Exists(img))
            {
                new frmMessageBox(missOrig, missOrigTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, parent).ShowDialog();
            }
            else
                evvenix.Static.Applications.OpenWebSite(img);
        }
        /// <summary>
        /// Opens the copy in the external editor configured in settings, after checking that both
        /// the editor and the image exist.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lwImages.SelectedItems.Count != 1) return;
            int index = lwImages.SelectedItems[0].SubItems.Count - 1;
            int.TryParse(lwImages.SelectedItems[0].SubItems[index].Text, out index);
            tf2Image tf2 = images[index];
            // Open in the editor
            string img = tf2.imageFile;
            string editor = parent.settings["imageEditor"];
            if (!File.Exists(editor))
            {
                new frmMessageBox(parent.getString("mboxInvEdit", "Please select an existing image editing application in the Settings window for this to work."), parent.getString("mboxInvEditTitle", "Invalid program file"), MessageBoxButtons.OK, MessageBoxIcon.Hand, parent).ShowDialog();
            }
            else if (!File.Exists(img))
            {
                new frmMessageBox(missOrig, missOrigTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, parent).ShowDialog();
            }
            else
                System.Diagnostics.Process.Start(editor, "\"" + img.Replace('\\', Path.DirectorySeparatorChar) + "\"");
        }
        /// <summary>
        /// Copies the screenshot copy to a user-chosen path, overwriting any file there; spaces in
        /// the suggested name become underscores.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            if (lwImages.SelectedItems.Count != 1) return;
            int index = lwImages.SelectedItems[0].SubItems.Count - 1;
            int.TryParse(lwImages.SelectedItems[0].SubItems[index].Text, out index);
            tf2Image tf2 = images[index];
            // Save a copy of the image
            string img = tf2.imageFile;
            if (!File.Exists(img))
            {
                new frmMessageBox(missOrig, missOrigTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, parent).ShowDialog();
            }
            else
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.FileName = Path.GetFileName(img).Replace(" ", "_");
                saveFile.Filter = "JPEG|*.jpeg";
                saveFile.AddExtension = true;
                if (saveFile.ShowDialog() == DialogResult.Cancel) return;
                File.Copy(img, saveFile.FileName, true);
            }
        }
        /// <summary>
        /// After confirmation, deletes both the source file in the game folder and the local copy,
        /// then removes the image from the list view, the ImageList and images before rebuilding
        /// the list.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lwImages.SelectedItems.Count != 1) return;
            int index = lwImages.SelectedItems[0].SubItems.Count - 1;
            int.TryParse(lwImages.SelectedItems[0].SubItems[index].Text, out index);
            tf2Image tf2 = images[index];
            // Delete the image
            if (new frmMessageBox(parent.getString("mboxDelete", "Do you really want to delete this image?"), parent.getString("mboxDeleteTitle", "Delete?"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, parent).ShowDialog() == DialogResult.No) return;
            // Converted images map back to their source by replacing the folder and turning
            // .tga.jpeg into .tga.
            if (tf2.imageFile.EndsWith(".tga.jpeg"))
                File.Delete(tf2.imageFile.Replace(screenshots, imgDir).Replace(".tga.jpeg", ".tga"));
            else
                File.Delete(tf2.imageFile.Replace(screenshots, imgDir));
            File.Delete(tf2.imageFile);
            int row = lwImages.SelectedItems[0].Index;
            lwImages.Items.Remove(lwImages.SelectedItems[0]);
            imageList1.Images.RemoveByKey(tf2.imageFile);
            // Removing from images shifts later indices down by one; listImages below rebuilds
            // every row so the stored indices match again.
            images.RemoveAt(index);
            // Update numbers
            listNumbers();
            // List images
            listImages();
            // Selects the row that moved into the deleted one's place. When the last row was
            // deleted the row is out of range, which is only logged.
            try
            {
                lwImages.Items[row].Selected = true;
            }
            catch (Exception ex)
            {
                parent.Log("Couldn't set imageIndex to " + row.ToString() + " (" + ex.Message + ")");
            }
        }
        /// <summary>
        /// Stores the choice as "1" or "0", the form the constructor compares against.
        /// </summary>
        private void chkAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            parent.settings["autoLoadImages"] = chkAutoUpdate.Checked ? "1" : "0";
        }
        /// <summary>
        /// Shows the selected image in the preview, or its thumbnail with the not-found message
        /// when the copy is gone, then fills the name and date labels.
        /// </summary>
        private void lwImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lwImages.SelectedItems.Count != 1) return;
            int index = lwImages.SelectedItems[0].SubItems.Count - 1;
            int.TryParse(lwImages.SelectedItems[0].SubItems[index].Text, out index);
            tf2Image tf2 = images[index];
            grpPreview.Enabled = true;
            // The preview shown until now is released once its successor is in place.
            Image shown = pictureBox1.Image;
            // Check if file exists
            if (!File.Exists(tf2.imageFile))
            {
                // Load the thumbnail and draw Not Found on top
                Bitmap thumb = readBitmap(tf2.thumbnailFile);
                // The thumbnail is stretched to the preview's current size, since it is drawn onto
                // a bitmap of exactly that size.
                Bitmap b = new Bitmap(pictureBox1.Width, pictureBox1.Height);
                Graphics g = Graphics.FromImage(b);
                g.Clear(Color.Transparent);
                // Draw the image
                g.DrawImage(thumb, new Rectangle(0, 0, pictureBox1.Width, pictureBox1.Height), new Rectangle(0, 0, thumb.Width, thumb.Height), GraphicsUnit.Pixel);
                // "File not found"
                string nFound = missOrig;
                Font f = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
                SizeF size = g.MeasureString(nFound, f);
                // The message is drawn twice, in white above the center and in black below it, so
                // one copy stays readable on light or dark thumbnails.
                g.DrawString(nFound, f, Brushes.White, new PointF((pictureBox1.Width - size.Width) / 2, (pictureBox1.Height - size.Height) / 2 - size.Height / 2 - 5));
                g.DrawString(nFound, f, Brushes.Black, new PointF((pictureBox1.Width - size.Width) / 2, (pictureBox1.Height - size.Height) / 2 + size.Height / 2 + 5));
                // Dispose
                pictureBox1.Image = b;
                thumb.Dispose();
                g.Dispose();
                f.Dispose();
            }
            else
            {
                // Load the imagefile
                pictureBox1.Image = readBitmap(tf2.imageFile);
            }
            // Disposing only after the new image is assigned keeps the picture box from ever
            // holding a disposed image.
            if (shown != null) shown.Dispose();
            // Update labels
            lblDateTaken.Text = tf2.dateTaken.ToString();
            lblImgName.Text = tf2.name;
        }
        /// <summary>
        /// Resets both filters and then sets at most one, so index 0 lists every image.
        /// </summary>
        private void imageSelect1_ItemSelected(int selIndex, string selText)
        {
            listFavorites = false;
            listNew = false;
            if (selIndex == 1) listFavorites = true;
            if (selIndex == 2) listNew = true;
            listImages();
        }
        private void btnUpload_Click(object sender, EventArgs e)
        {
        }
        #region "Splitpanel"
        private void btnMoreThumbs_Click(object sender, EventArgs e)
        {
            toggleView();
        }
        /// <summary>
        /// Hides or shows the administration and preview side so the thumbnail list can fill the
        /// window. Panel2 stays fixed only while both panels are visible, and the splitter leaves
        /// it 239 pixels, e.g. 1019 - 239 = 780, the designer's starting distance.
        /// </summary>
        private void toggleView()
        {
            splitContainer1.Panel1Collapsed = !splitContainer1.Panel1Collapsed;
            splitContainer1.FixedPanel = splitContainer1.Panel1Collapsed ? FixedPanel.None : FixedPanel.Panel2;
            splitContainer1.SplitterDistance = splitContainer1.Width - 239;
        }
        private void lwImages_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a thumbnail while the list fills the window brings the preview back.
            if (splitContainer1.Panel1Collapsed) toggleView();
        }
        #endregion
    }
}
