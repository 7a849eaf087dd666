namespace TF2_Statistics_Parser
{
    partial class frmScreenshots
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScreenshots));
            this.grpAdministration = new CodeVendor.Controls.Grouper();
            this.pnlWork = new System.Windows.Forms.Panel();
            this.pBar = new progressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.imageSelect1 = new imageSelect();
            this.chkAutoUpdate = new System.Windows.Forms.CheckBox();
            this.tbCount = new System.Windows.Forms.Label();
            this.lblThumbs = new System.Windows.Forms.Label();
            this.btnGenerate = new Glass.GlassButton();
            this.imCount = new System.Windows.Forms.Label();
            this.lblImages = new System.Windows.Forms.Label();
            this.grpImages = new CodeVendor.Controls.Grouper();
            this.btnMoreThumbs = new Glass.GlassButton();
            this.lwImages = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.grpPreview = new CodeVendor.Controls.Grouper();
            this.lblDateTaken = new System.Windows.Forms.Label();
            this.lblImgName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUpload = new Glass.GlassButton();
            this.btnSaveAs = new Glass.GlassButton();
            this.btnToggleFav = new Glass.GlassButton();
            this.btnEdit = new Glass.GlassButton();
            this.btnOpen = new Glass.GlassButton();
            this.btnDelete = new Glass.GlassButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grpAdministration.SuspendLayout();
            this.pnlWork.SuspendLayout();
            this.grpImages.SuspendLayout();
            this.grpPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAdministration
            // 
            this.grpAdministration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAdministration.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpAdministration.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpAdministration.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpAdministration.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpAdministration.BorderThickness = 1F;
            this.grpAdministration.Controls.Add(this.imageSelect1);
            this.grpAdministration.Controls.Add(this.chkAutoUpdate);
            this.grpAdministration.Controls.Add(this.tbCount);
            this.grpAdministration.Controls.Add(this.lblThumbs);
            this.grpAdministration.Controls.Add(this.btnGenerate);
            this.grpAdministration.Controls.Add(this.imCount);
            this.grpAdministration.Controls.Add(this.lblImages);
            this.grpAdministration.Controls.Add(this.pnlWork);
            this.grpAdministration.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpAdministration.GroupImage = null;
            this.grpAdministration.GroupTitle = "Administration";
            this.grpAdministration.Location = new System.Drawing.Point(12, 12);
            this.grpAdministration.Name = "grpAdministration";
            this.grpAdministration.Padding = new System.Windows.Forms.Padding(20);
            this.grpAdministration.PaintGroupBox = false;
            this.grpAdministration.RoundCorners = 10;
            this.grpAdministration.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpAdministration.ShadowControl = false;
            this.grpAdministration.ShadowThickness = 3;
            this.grpAdministration.Size = new System.Drawing.Size(765, 121);
            this.grpAdministration.TabIndex = 31;
            // 
            // pnlWork
            // 
            this.pnlWork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWork.Controls.Add(this.pBar);
            this.pnlWork.Controls.Add(this.label4);
            this.pnlWork.Location = new System.Drawing.Point(26, 28);
            this.pnlWork.Name = "pnlWork";
            this.pnlWork.Size = new System.Drawing.Size(739, 35);
            this.pnlWork.TabIndex = 46;
            this.pnlWork.Visible = false;
            // 
            // pBar
            // 
            this.pBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBar.BackgroundImage")));
            this.pBar.Location = new System.Drawing.Point(0, 15);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(725, 21);
            this.pBar.TabIndex = 6;
            this.pBar.Value = 100F;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Working ...";
            // 
            // imageSelect1
            // 
            this.imageSelect1.Location = new System.Drawing.Point(26, 69);
            this.imageSelect1.Name = "imageSelect1";
            this.imageSelect1.selectedIndex = 0;
            this.imageSelect1.Size = new System.Drawing.Size(196, 42);
            this.imageSelect1.TabIndex = 52;
            this.imageSelect1.ItemSelected += new imageSelect.itemSelected(this.imageSelect1_ItemSelected);
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.AutoSize = true;
            this.chkAutoUpdate.Checked = true;
            this.chkAutoUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoUpdate.Location = new System.Drawing.Point(362, 46);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Size = new System.Drawing.Size(175, 17);
            this.chkAutoUpdate.TabIndex = 51;
            this.chkAutoUpdate.Text = "Update automatically on startup";
            this.chkAutoUpdate.UseVisualStyleBackColor = true;
            this.chkAutoUpdate.CheckedChanged += new System.EventHandler(this.chkAutoUpdate_CheckedChanged);
            // 
            // tbCount
            // 
            this.tbCount.AutoSize = true;
            this.tbCount.Location = new System.Drawing.Point(168, 47);
            this.tbCount.Name = "tbCount";
            this.tbCount.Size = new System.Drawing.Size(28, 13);
            this.tbCount.TabIndex = 5;
            this.tbCount.Text = "XXX";
            // 
            // lblThumbs
            // 
            this.lblThumbs.AutoSize = true;
            this.lblThumbs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThumbs.Location = new System.Drawing.Point(23, 47);
            this.lblThumbs.Name = "lblThumbs";
            this.lblThumbs.Size = new System.Drawing.Size(103, 13);
            this.lblThumbs.TabIndex = 2;
            this.lblThumbs.Text = "Imported images:";
            // 
            // btnGenerate
            // 
            this.btnGenerate.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnGenerate.Location = new System.Drawing.Point(210, 39);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(141, 21);
            this.btnGenerate.TabIndex = 45;
            this.btnGenerate.Text = "Import missing";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // imCount
            // 
            this.imCount.AutoSize = true;
            this.imCount.Location = new System.Drawing.Point(168, 30);
            this.imCount.Name = "imCount";
            this.imCount.Size = new System.Drawing.Size(28, 13);
            this.imCount.TabIndex = 3;
            this.imCount.Text = "XXX";
            // 
            // lblImages
            // 
            this.lblImages.AutoSize = true;
            this.lblImages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImages.Location = new System.Drawing.Point(22, 30);
            this.lblImages.Name = "lblImages";
            this.lblImages.Size = new System.Drawing.Size(140, 13);
            this.lblImages.TabIndex = 0;
            this.lblImages.Text = "Images in Steam folder:";
            // 
            // grpImages
            // 
            this.grpImages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpImages.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpImages.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpImages.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpImages.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpImages.BorderThickness = 1F;
            this.grpImages.Controls.Add(this.btnMoreThumbs);
            this.grpImages.Controls.Add(this.lwImages);
            this.grpImages.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpImages.GroupImage = null;
            this.grpImages.GroupTitle = "Screenshots";
            this.grpImages.Location = new System.Drawing.Point(5, 12);
            this.grpImages.Name = "grpImages";
            this.grpImages.Padding = new System.Windows.Forms.Padding(20);
            this.grpImages.PaintGroupBox = false;
            this.grpImages.RoundCorners = 10;
            this.grpImages.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpImages.ShadowControl = false;
            this.grpImages.ShadowThickness = 3;
            this.grpImages.Size = new System.Drawing.Size(218, 617);
            this.grpImages.TabIndex = 32;
            // 
            // btnMoreThumbs
            // 
            this.btnMoreThumbs.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnMoreThumbs.Location = new System.Drawing.Point(12, 30);
            this.btnMoreThumbs.Name = "btnMoreThumbs";
            this.btnMoreThumbs.Size = new System.Drawing.Size(159, 21);
            this.btnMoreThumbs.TabIndex = 52;
            this.btnMoreThumbs.Text = "View more thumbnails";
            this.btnMoreThumbs.Click += new System.EventHandler(this.btnMoreThumbs_Click);
            // 
            // lwImages
            // 
            this.lwImages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lwImages.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lwImages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lwImages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lwImages.HideSelection = false;
            this.lwImages.LargeImageList = this.imageList1;
            this.lwImages.Location = new System.Drawing.Point(12, 57);
            this.lwImages.MultiSelect = false;
            this.lwImages.Name = "lwImages";
            this.lwImages.Size = new System.Drawing.Size(195, 545);
            this.lwImages.TabIndex = 0;
            this.lwImages.TileSize = new System.Drawing.Size(160, 140);
            this.lwImages.UseCompatibleStateImageBehavior = false;
            this.lwImages.View = System.Windows.Forms.View.Tile;
            this.lwImages.SelectedIndexChanged += new System.EventHandler(this.lwImages_SelectedIndexChanged);
            this.lwImages.DoubleClick += new System.EventHandler(this.lwImages_DoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(150, 150);
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            // 
            // grpPreview
            // 
            this.grpPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPreview.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpPreview.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpPreview.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpPreview.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpPreview.BorderThickness = 1F;
            this.grpPreview.Controls.Add(this.lblDateTaken);
            this.grpPreview.Controls.Add(this.lblImgName);
            this.grpPreview.Controls.Add(this.label2);
            this.grpPreview.Controls.Add(this.label1);
            this.grpPreview.Controls.Add(this.btnUpload);
            this.grpPreview.Controls.Add(this.btnSaveAs);
            this.grpPreview.Controls.Add(this.btnToggleFav);
            this.grpPreview.Controls.Add(this.btnEdit);
            this.grpPreview.Controls.Add(this.btnOpen);
            this.grpPreview.Controls.Add(this.btnDelete);
            this.grpPreview.Controls.Add(this.pictureBox1);
            this.grpPreview.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpPreview.Enabled = false;
            this.grpPreview.GroupImage = null;
            this.grpPreview.GroupTitle = "Preview";
            this.grpPreview.Location = new System.Drawing.Point(12, 139);
            this.grpPreview.Name = "grpPreview";
            this.grpPreview.Padding = new System.Windows.Forms.Padding(20);
            this.grpPreview.PaintGroupBox = false;
            this.grpPreview.RoundCorners = 10;
            this.grpPreview.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPreview.ShadowControl = false;
            this.grpPreview.ShadowThickness = 3;
            this.grpPreview.Size = new System.Drawing.Size(765, 490);
            this.grpPreview.TabIndex = 33;
            // 
            // lblDateTaken
            // 
            this.lblDateTaken.AutoSize = true;
            this.lblDateTaken.Location = new System.Drawing.Point(93, 49);
            this.lblDateTaken.Name = "lblDateTaken";
            this.lblDateTaken.Size = new System.Drawing.Size(63, 13);
            this.lblDateTaken.TabIndex = 58;
            this.lblDateTaken.Text = "Date taken:";
            // 
            // lblImgName
            // 
            this.lblImgName.AutoSize = true;
            this.lblImgName.Location = new System.Drawing.Point(93, 30);
            this.lblImgName.Name = "lblImgName";
            this.lblImgName.Size = new System.Drawing.Size(68, 13);
            this.lblImgName.TabIndex = 57;
            this.lblImgName.Text = "Image name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 14);
            this.label2.TabIndex = 56;
            this.label2.Text = "Date taken:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 14);
            this.label1.TabIndex = 55;
            this.label1.Text = "Image name:";
            // 
            // btnUpload
            // 
            this.btnUpload.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnUpload.Location = new System.Drawing.Point(13, 208);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(86, 21);
            this.btnUpload.TabIndex = 54;
            this.btnUpload.Text = "Upload";
            this.btnUpload.Visible = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnSaveAs.Location = new System.Drawing.Point(13, 127);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(86, 21);
            this.btnSaveAs.TabIndex = 53;
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnToggleFav
            // 
            this.btnToggleFav.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnToggleFav.Location = new System.Drawing.Point(13, 73);
            this.btnToggleFav.Name = "btnToggleFav";
            this.btnToggleFav.Size = new System.Drawing.Size(86, 21);
            this.btnToggleFav.TabIndex = 51;
            this.btnToggleFav.Text = "Toggle fav.";
            this.btnToggleFav.Click += new System.EventHandler(this.btnToggleFav_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnEdit.Location = new System.Drawing.Point(13, 154);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(86, 21);
            this.btnEdit.TabIndex = 50;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnOpen.Location = new System.Drawing.Point(13, 100);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(86, 21);
            this.btnOpen.TabIndex = 49;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnDelete.Location = new System.Drawing.Point(13, 181);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(86, 21);
            this.btnDelete.TabIndex = 48;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(105, 73);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(637, 394);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grpAdministration);
            this.splitContainer1.Panel1.Controls.Add(this.grpPreview);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grpImages);
            this.splitContainer1.Size = new System.Drawing.Size(1019, 641);
            this.splitContainer1.SplitterDistance = 780;
            this.splitContainer1.TabIndex = 0;
            // 
            // frmScreenshots
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(1019, 641);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmScreenshots";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Screenshots";
            this.Load += new System.EventHandler(this.frmScreenshots_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmScreenshots_FormClosed);
            this.grpAdministration.ResumeLayout(false);
            this.grpAdministration.PerformLayout();
            this.pnlWork.ResumeLayout(false);
            this.pnlWork.PerformLayout();
            this.grpImages.ResumeLayout(false);
            this.grpPreview.ResumeLayout(false);
            this.grpPreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CodeVendor.Controls.Grouper grpAdministration;
        private CodeVendor.Controls.Grouper grpImages;
        private System.Windows.Forms.Label tbCount;
        private System.Windows.Forms.Label imCount;
        private System.Windows.Forms.Label lblThumbs;
        private System.Windows.Forms.Label lblImages;
        private Glass.GlassButton btnGenerate;
        private progressBar pBar;
        private System.Windows.Forms.Panel pnlWork;
        private System.Windows.Forms.Label label4;
        private CodeVendor.Controls.Grouper grpPreview;
        private Glass.GlassButton btnSaveAs;
        private Glass.GlassButton btnToggleFav;
        private Glass.GlassButton btnEdit;
        private Glass.GlassButton btnOpen;
        private Glass.GlassButton btnUpload;
        private Glass.GlassButton btnDelete;
        private System.Windows.Forms.CheckBox chkAutoUpdate;
        private System.Windows.Forms.ListView lwImages;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDateTaken;
        private System.Windows.Forms.Label lblImgName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private imageSelect imageSelect1;
        private Glass.GlassButton btnMoreThumbs;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
