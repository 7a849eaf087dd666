/*
 * Reads achievements from a gamestate.txt file kept next to the stats file and lists them as
 * tiles, filtered by category, by status and by free text. The constructor builds the icon list
 * and the two picker strips, reads the achievements, runs the first listing and then localizes the
 * captions. Each picker selection or filter edit sets the filter state and calls listAchievements,
 * which rebuilds the list and calls updateText to refresh the labels and both progress bars.
 * ReadyToShowDialog holds listing back until the pickers are filled. totalCount and
 * totalAttainedCount are counted on the first listing and reused after that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using tf2statsparser;

namespace TF2_Statistics_Parser
{
    public partial class frmAchievements : Form
    {
        // Variables
        frmMain parent;
        List<tf2statsparser.Achievement> achievements;
        /// <summary>
        /// Stays false when the file is missing; listAchievements returns at once while it is
        /// false.
        /// </summary>
        public bool ReadyToShowDialog = false;

        // Filters
        Achievement.enuCategory viewCategory = Achievement.enuCategory.All;
        Achievement.enuStatus viewStatus = Achievement.enuStatus.All;

        /// <summary>
        /// Filled only while it is still 0, during the constructor's unfiltered first listing, so
        /// the Total bar covers every achievement rather than the current filter.
        /// </summary>
        int totalCount = 0;
        int totalAttainedCount = 0;
        /// <summary>
        /// Attained items among those currently shown; reset at the start of each listing.
        /// </summary>
        int viewingAttainedCount = 0;

        /// <summary>
        /// Checked after each added item; when set, listAchievements stops early and does not call
        /// updateText.
        /// </summary>
        bool cancelListing = false;

        string file = "";
        ImageList images = new ImageList();

        // Constructor
        public frmAchievements(frmMain _parent)
        {
            parent = _parent;
            InitializeComponent();

            // Swaps the file name in the stats path, e.g. "...\tf\tf2_playerstats.dmx" becomes
            // "...\tf\gamestate.txt"; a path without that name is left unchanged.
            file = parent.settings["statsFile"].Replace("tf2_playerstats.dmx", "gamestate.txt");

            // no file? give up !
            if (!File.Exists(file))
            {
                new frmMessageBox(parent.getString("mboxMissAchievements", "The achievements file couldn't be located. Are you sure the current tf2_userstats.dmx file is in the TF2 directory?"), parent.getString("mboxMissAchievementsTitle", "Missing achievements file"), MessageBoxButtons.OK, MessageBoxIcon.Error, parent).ShowDialog();
                this.Close();
            }
            else
            {
                // The pickers are filled before ReadyToShowDialog is set, because setting their
                // selectedIndex raises ItemSelected, whose handlers call listAchievements while
                // achievements is still null.
                initializeImageList();
                listImageLists();
                ReadyToShowDialog = true;

                // let the reading process begin
                achievements = Achievements.readAchFile(file);

                // add them to the listview
                listAchievements();

                // Language
                btnClose.Text = parent.getString("btnClose", btnClose.Text);
                this.Text = parent.getString("frmAchievements", this.Text);
                lblTotal.Text = parent.getString("strTotal", lblTotal.Text) + ":";
                lblOfListed.Text = parent.getString("strOfListed", lblOfListed.Text);
                lblFilter.Text = parent.getString("lblFilterText", lblFilter.Text);
                btnExport.Text = parent.getString("btnExportAch", btnExport.Text);
                grpView.GroupTitle = parent.getString("grpView", grpView.GroupTitle);
                grpAchievements.GroupTitle = parent.getString("frmAchievements", grpAchievements.GroupTitle);
            }
        }

        #region Methods and Functions
        // initializes image list
        void initializeImageList()
        {
            // add standard resources
            images = new ImageList();
            // Both lists share one ImageList; the Tile view set in the designer draws from
            // LargeImageList.
            lvAch.SmallImageList = lvAch.LargeImageList = images;
            images.ImageSize = new System.Drawing.Size(50, 50);

            // add achievement images
            string d, n;
            // Each png gets the key "gray" or "color" plus its file name, chosen by whether its
            // folder name ends in "gray", e.g. ...\gray\x.png becomes "grayx". ach.getImageKey()
            // has to return keys of this form for a tile to show its icon.
            foreach(string f in Directory.GetFiles(Application.StartupPath + "\\images\\achievementImages\\", "*.png", SearchOption.AllDirectories))
            {
                d = f;
                n = "";
                if (Path.GetDirectoryName(d).EndsWith("gray"))
                    n += "gray";
                else
                    n += "color";
                n += Path.GetFileNameWithoutExtension(d);

                images.Images.Add(n, readBitmap(d));
            }
        }

        // adds all the image items
        void listImageLists()
        {
            // borders
            imageSelect1.BorderStyle = BorderStyle.None;
            imageSelect2.BorderStyle = BorderStyle.None;

            // class
                // clear
                imageSelect1.Clear();
                // Set before Add, because Add scales each image to the pictureSize in effect at
                // that moment.
                imageSelect1.pictureSize = new System.Drawing.Size(40, 40);

                // add items
                imageSelect1.Add(getImage(Properties.Resources.allImages), parent.getString("strAll", "All"));
                imageSelect1.Add(getImage(Properties.Resources.general), parent.getString("strGeneral", "General"));
                imageSelect1.Add(getImage(Properties.Resources.medic), "Medic");
                imageSelect1.Add(getImage(Properties.Resources.pyro), "Pyro");
                imageSelect1.Add(getImage(Properties.Resources.heavy), "Heavy");
                imageSelect1.update();

            // status
                // clear
                imageSelect2.Clear();
                imageSelect2.pictureSize = new System.Drawing.Size(40, 40);

                // add items
                imageSelect2.Add(getImage(Properties.Resources.allImages), parent.getString("strAll", "All"));
                imageSelect2.Add(getImage(Properties.Resources.attained), parent.getString("strAttained", "Attained"));
                // The index order 0 to 3 is what maps to Achievement.enuStatus.
                imageSelect2.Add(getImage(Properties.Resources.inprogress), parent.getString("strInProgress", "In Progress"));
                imageSelect2.Add(getImage(Properties.Resources.unattained), parent.getString("strUnattained", "Unattained"));

                // end
                imageSelect2.update();

            // set "all" as default
            imageSelect1.selectedIndex = 0;
            // Each assignment goes through select and raises ItemSelected; the handlers'
            // listAchievements calls return at the ReadyToShowDialog guard.
            imageSelect2.selectedIndex = 0;
        }

        // list achievements to the listView
        void listAchievements()
        {
            if (!this.ReadyToShowDialog)
                return; // don't do nothin

            lvAch.Items.Clear();
            // True only on the first listing with achievements, so the totals are counted once.
            bool emptyAtStart = totalCount == 0;
            viewingAttainedCount = 0;

            cancelListing = false;

            // list them
            foreach (Achievement ach in achievements)
            {
                // category filter?
                if ((viewCategory == Achievement.enuCategory.All || viewCategory == ach.Category) && (viewStatus == Achievement.enuStatus.All || viewStatus == ach.Status))
                {
                    // textbox filter?
                    if (txtFilter.Text != "" && !ach.Text.ToLower().Contains(txtFilter.Text.ToLower()) && !ach.Name.ToLower().Contains(txtFilter.Text.ToLower()) && !ach.Status.ToString().ToLower().Contains(txtFilter.Text.ToLower()) && !ach.Category.ToString().ToLower().Contains(txtFilter.Text.ToLower()))
                        continue; // didn't pass, next achievement

                    // add it
                    ListViewItem lvi = new ListViewItem();
                    // Reaching this point means the item passed both pickers and the text filter.
                    // An empty filter passes everything; otherwise the filter must be a
                    // case-insensitive substring of Text, Name, or the Status or Category name,
                    // e.g. "progress" keeps every InProgress item.
                    lvi.ImageKey = ach.getImageKey();
                    lvi.Text = ach.Name;
                    // Category and status columns use the key "str" plus the enum name, with the
                    // enum name as the second argument.
                    lvi.SubItems.Add(parent.getString("str" + ach.Category.ToString(), ach.Category.ToString()));
                    lvi.SubItems.Add(parent.getString("str" + ach.Status.ToString(), ach.Status.ToString()));
                    if (ach.Status == Achievement.enuStatus.InProgress)
                    {
                        // Only InProgress items get this fourth column; the others have three.
                        lvi.SubItems.Add(Achievements.getAchievementProgress(ach));
                    }

                    lvi.ToolTipText = ach.Text;
                    lvAch.Items.Add(lvi);

                    // if attained, update that number
                    if (ach.Status == Achievement.enuStatus.Attained)
                        viewingAttainedCount++;

                    // update total counts
                    if (emptyAtStart)
                    {
                        totalCount++;
                        if (ach.Status == Achievement.enuStatus.Attained)
                            totalAttainedCount++;
                    }

                    // canceled?
                    if (cancelListing)
                    {
                        // Returning here skips updateText, so the labels and bars keep their
                        // previous values.
                        cancelListing = false;
                        return; // stop updating this
                    }
                } // end cat filter pass
            } // end foreach

            updateText();

        } // end listAchievements()

        // update all the text and values
        void updateText()
        {
            // Fills the [cat] and [stat] placeholders from the captions of the selected picker
            // buttons.
            lblCat.Text = parent.getString("lblViewing", "Status: [stat], Category: [cat]").Replace("[cat]", imageSelect1.selectedText).Replace("[stat]", imageSelect2.selectedText);
            lblList.Text = parent.getString("lblListing", "Listing [x] of [y] achievements").Replace("[x]", lvAch.Items.Count.ToString()).Replace("[y]", totalCount.ToString());

            // update progress bars
            prgOfListed.of = prgTotal.of = " " + parent.getString("strOf", "of") + " ";

            // Attained of all achievements, e.g. Max 56 and Value 20 for 20 attained.
            prgTotal.Max = totalCount;
            prgTotal.Value = totalAttainedCount;

            // Attained of the listed items; Max becomes 0 when the filters leave nothing.
            prgOfListed.Max = lvAch.Items.Count;
            prgOfListed.Value = viewingAttainedCount;
        }

        // load one image from a file
        Bitmap readBitmap(String file)
        {
            FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
            Byte[] b = new byte[fs.Length];
            // The whole file is read and the stream closed; the Bitmap is built from the bytes.
            fs.Read(b, 0, (int)fs.Length);
            fs.Close();

            // The MemoryStream is not closed here; it remains referenced by the returned Bitmap.
            Bitmap bmp = new Bitmap(new MemoryStream(b));

            return bmp;
        }

        // get a image at 40x40
        System.Drawing.Bitmap getImage(Bitmap bitmap)
        {
            // resize image
            Bitmap small = new Bitmap(40, 40);

            // draw on it
            Graphics g = System.Drawing.Graphics.FromImage(small);
            // getImage always produces a new 40x40 bitmap, stretching the source to fill it
            // without keeping its aspect ratio, so an 80x40 image comes out squeezed to half its
            // width.
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            g.Clear(Color.Transparent);
            g.DrawImage(bitmap, new Rectangle(0, 0, small.Width, small.Height), new Rectangle(0, 0, bitmap.Width, bitmap.Height), GraphicsUnit.Pixel);
            g.Dispose();

            // return it
            return small;
        }
        #endregion

        // Event Handdlers
        private void frmAchievements_Load(object sender, EventArgs e)
        {

        }

        private void imageSelect1_ItemSelected(int selIndex, string selText)
        {
            txtFilter.Text = "";
            // The picker index is cast directly, so the item order in listImageLists decides which
            // category each button filters on. Clearing txtFilter beforehand raises TextChanged
            // when it held text, which lists once with the old category before this call.
            viewCategory = (Achievement.enuCategory)imageSelect1.selectedIndex;
            listAchievements();
        }

        private void imageSelect2_ItemSelected(int selIndex, string selText)
        {
            txtFilter.Text = "";
            viewStatus = (Achievement.enuStatus)imageSelect2.selectedIndex;
            listAchievements();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Hands the current picker indexes and filter text to the export form.
            frmExport ex = new frmExport(parent.settings, parent.classes, parent.version, parent, imageSelect1.selectedIndex, imageSelect2.selectedIndex, txtFilter.Text);
            ex.Dispose();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // The cancel request is set before the new listing starts.
            cancelListing = true;
            listAchievements();
        }
    }
}
