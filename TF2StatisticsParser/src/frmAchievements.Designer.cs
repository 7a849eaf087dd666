namespace TF2_Statistics_Parser
{
    partial class frmAchievements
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAchievements));
            this.lblCat = new System.Windows.Forms.Label();
            this.lblList = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblOfListed = new System.Windows.Forms.Label();
            this.btnClose = new Glass.GlassButton();
            this.grpAchievements = new CodeVendor.Controls.Grouper();
            this.lblFilter = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.lvAch = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.grpView = new CodeVendor.Controls.Grouper();
            this.imageSelect1 = new imageSelect();
            this.imageSelect2 = new imageSelect();
            this.prgOfListed = new progressBar();
            this.prgTotal = new progressBar();
            this.btnExport = new Glass.GlassButton();
            this.grpAchievements.SuspendLayout();
            this.grpView.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCat
            // 
            this.lblCat.AutoSize = true;
            this.lblCat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCat.Location = new System.Drawing.Point(274, 34);
            this.lblCat.Name = "lblCat";
            this.lblCat.Size = new System.Drawing.Size(204, 20);
            this.lblCat.TabIndex = 0;
            this.lblCat.Text = "Category: All, Status: All";
            // 
            // lblList
            // 
            this.lblList.AutoSize = true;
            this.lblList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblList.Location = new System.Drawing.Point(289, 58);
            this.lblList.Name = "lblList";
            this.lblList.Size = new System.Drawing.Size(181, 16);
            this.lblList.TabIndex = 33;
            this.lblList.Text = "Listing 56 of 56 achievements";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(196, 82);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(42, 16);
            this.lblTotal.TabIndex = 35;
            this.lblTotal.Text = "Total:";
            // 
            // lblOfListed
            // 
            this.lblOfListed.AutoSize = true;
            this.lblOfListed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfListed.Location = new System.Drawing.Point(196, 109);
            this.lblOfListed.Name = "lblOfListed";
            this.lblOfListed.Size = new System.Drawing.Size(59, 16);
            this.lblOfListed.TabIndex = 37;
            this.lblOfListed.Text = "Of listed:";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnClose.Location = new System.Drawing.Point(617, 638);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 38;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpAchievements
            // 
            this.grpAchievements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAchievements.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpAchievements.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpAchievements.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpAchievements.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpAchievements.BorderThickness = 1F;
            this.grpAchievements.Controls.Add(this.lblFilter);
            this.grpAchievements.Controls.Add(this.txtFilter);
            this.grpAchievements.Controls.Add(this.lvAch);
            this.grpAchievements.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpAchievements.GroupImage = null;
            this.grpAchievements.GroupTitle = "Achievements";
            this.grpAchievements.Location = new System.Drawing.Point(12, 164);
            this.grpAchievements.Name = "grpAchievements";
            this.grpAchievements.Padding = new System.Windows.Forms.Padding(20);
            this.grpAchievements.PaintGroupBox = false;
            this.grpAchievements.RoundCorners = 10;
            this.grpAchievements.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpAchievements.ShadowControl = false;
            this.grpAchievements.ShadowThickness = 3;
            this.grpAchievements.Size = new System.Drawing.Size(680, 468);
            this.grpAchievements.TabIndex = 39;
            // 
            // lblFilter
            // 
            this.lblFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilter.Location = new System.Drawing.Point(278, 20);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(211, 23);
            this.lblFilter.TabIndex = 38;
            this.lblFilter.Text = "Filter:";
            this.lblFilter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFilter
            // 
            this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilter.Location = new System.Drawing.Point(495, 19);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(169, 20);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lvAch
            // 
            this.lvAch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAch.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lvAch.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvAch.FullRowSelect = true;
            this.lvAch.Location = new System.Drawing.Point(14, 49);
            this.lvAch.MultiSelect = false;
            this.lvAch.Name = "lvAch";
            this.lvAch.ShowItemToolTips = true;
            this.lvAch.Size = new System.Drawing.Size(650, 406);
            this.lvAch.TabIndex = 0;
            this.lvAch.UseCompatibleStateImageBehavior = false;
            this.lvAch.TileSize = new System.Drawing.Size(160, 64);
            this.lvAch.View = System.Windows.Forms.View.Tile;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Status";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            // 
            // grpView
            // 
            this.grpView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpView.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpView.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpView.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpView.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpView.BorderThickness = 1F;
            this.grpView.Controls.Add(this.imageSelect1);
            this.grpView.Controls.Add(this.imageSelect2);
            this.grpView.Controls.Add(this.lblCat);
            this.grpView.Controls.Add(this.lblOfListed);
            this.grpView.Controls.Add(this.lblList);
            this.grpView.Controls.Add(this.prgOfListed);
            this.grpView.Controls.Add(this.prgTotal);
            this.grpView.Controls.Add(this.lblTotal);
            this.grpView.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpView.GroupImage = null;
            this.grpView.GroupTitle = "View";
            this.grpView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grpView.Location = new System.Drawing.Point(12, 12);
            this.grpView.Name = "grpView";
            this.grpView.Padding = new System.Windows.Forms.Padding(20);
            this.grpView.PaintGroupBox = false;
            this.grpView.RoundCorners = 10;
            this.grpView.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpView.ShadowControl = false;
            this.grpView.ShadowThickness = 3;
            this.grpView.Size = new System.Drawing.Size(680, 146);
            this.grpView.TabIndex = 40;
            // 
            // imageSelect1
            // 
            this.imageSelect1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imageSelect1.Location = new System.Drawing.Point(14, 34);
            this.imageSelect1.Name = "imageSelect1";
            this.imageSelect1.selectedIndex = 0;
            this.imageSelect1.Size = new System.Drawing.Size(203, 40);
            this.imageSelect1.TabIndex = 8;
            this.imageSelect1.ItemSelected += new imageSelect.itemSelected(this.imageSelect1_ItemSelected);
            // 
            // imageSelect2
            // 
            this.imageSelect2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imageSelect2.Location = new System.Drawing.Point(14, 80);
            this.imageSelect2.Name = "imageSelect2";
            this.imageSelect2.selectedIndex = 0;
            this.imageSelect2.Size = new System.Drawing.Size(160, 40);
            this.imageSelect2.TabIndex = 9;
            this.imageSelect2.ItemSelected += new imageSelect.itemSelected(this.imageSelect2_ItemSelected);
            // 
            // prgOfListed
            // 
            this.prgOfListed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.prgOfListed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("prgOfListed.BackgroundImage")));
            this.prgOfListed.Location = new System.Drawing.Point(278, 104);
            this.prgOfListed.Name = "prgOfListed";
            this.prgOfListed.Size = new System.Drawing.Size(379, 21);
            this.prgOfListed.TabIndex = 36;
            this.prgOfListed.Value = 0F;
            // 
            // prgTotal
            // 
            this.prgTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.prgTotal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("prgTotal.BackgroundImage")));
            this.prgTotal.Location = new System.Drawing.Point(278, 77);
            this.prgTotal.Name = "prgTotal";
            this.prgTotal.Size = new System.Drawing.Size(379, 21);
            this.prgTotal.TabIndex = 34;
            this.prgTotal.Value = 0F;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnExport.Location = new System.Drawing.Point(511, 638);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 23);
            this.btnExport.TabIndex = 41;
            this.btnExport.Text = "Export selected";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // frmAchievements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(704, 673);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.grpView);
            this.Controls.Add(this.grpAchievements);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAchievements";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Achievements";
            this.Load += new System.EventHandler(this.frmAchievements_Load);
            this.grpAchievements.ResumeLayout(false);
            this.grpAchievements.PerformLayout();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.ResumeLayout(false);
        }

        private imageSelect imageSelect1;
        private imageSelect imageSelect2;
        public System.Windows.Forms.Label lblCat;
        public System.Windows.Forms.Label lblList;
        private progressBar prgTotal;
        public System.Windows.Forms.Label lblTotal;
        public System.Windows.Forms.Label lblOfListed;
        private progressBar prgOfListed;
        private Glass.GlassButton btnClose;
        private CodeVendor.Controls.Grouper grpAchievements;
        private CodeVendor.Controls.Grouper grpView;
        private Glass.GlassButton btnExport;
        private System.Windows.Forms.ListView lvAch;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        public System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
