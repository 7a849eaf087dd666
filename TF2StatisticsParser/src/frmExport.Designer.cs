namespace TF2_Statistics_Parser
{
    partial class frmExport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExport));
            this.btnUserFile = new Glass.GlassButton();
            this.grpStatsFile = new CodeVendor.Controls.Grouper();
            this.lblUserStats = new System.Windows.Forms.Label();
            this.grpHTML = new CodeVendor.Controls.Grouper();
            this.chkIncludeAchievements = new System.Windows.Forms.CheckBox();
            this.chkSimpleHTML = new System.Windows.Forms.CheckBox();
            this.lblIncludeClass = new System.Windows.Forms.Label();
            this.listHTML = new System.Windows.Forms.ListBox();
            this.chkPers = new System.Windows.Forms.CheckBox();
            this.lblHTML = new System.Windows.Forms.Label();
            this.btnHtml = new Glass.GlassButton();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.grpImage = new CodeVendor.Controls.Grouper();
            this.lblChooseSection = new System.Windows.Forms.Label();
            this.comSection = new System.Windows.Forms.ComboBox();
            this.lblImage = new System.Windows.Forms.Label();
            this.btnImage = new Glass.GlassButton();
            this.lblChooseClass = new System.Windows.Forms.Label();
            this.listImages = new System.Windows.Forms.ListBox();
            this.btnClose = new Glass.GlassButton();
            this.grpGraph = new CodeVendor.Controls.Grouper();
            this.lblGraph = new System.Windows.Forms.Label();
            this.grpAch = new CodeVendor.Controls.Grouper();
            this.lblFilter = new System.Windows.Forms.Label();
            this.comAchStatus = new System.Windows.Forms.ComboBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.comAchType = new System.Windows.Forms.ComboBox();
            this.btnExportAch = new Glass.GlassButton();
            this.grpMenu = new CodeVendor.Controls.Grouper();
            this.btnmnuAchievements = new Glass.GlassButton();
            this.btnmnuImage = new Glass.GlassButton();
            this.btnmnuHTML = new Glass.GlassButton();
            this.btnGeneral = new Glass.GlassButton();
            this.btnmnuGraph = new Glass.GlassButton();
            this.lblAClass = new System.Windows.Forms.Label();
            this.lblAStatus = new System.Windows.Forms.Label();
            this.grpStatsFile.SuspendLayout();
            this.grpHTML.SuspendLayout();
            this.grpImage.SuspendLayout();
            this.grpGraph.SuspendLayout();
            this.grpAch.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUserFile
            // 
            this.btnUserFile.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnUserFile.Location = new System.Drawing.Point(26, 149);
            this.btnUserFile.Name = "btnUserFile";
            this.btnUserFile.Size = new System.Drawing.Size(141, 23);
            this.btnUserFile.TabIndex = 24;
            this.btnUserFile.Text = "Export TF2 User Stats File";
            this.btnUserFile.Click += new System.EventHandler(this.btnUserFile_Click);
            // 
            // grpStatsFile
            // 
            this.grpStatsFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpStatsFile.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpStatsFile.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpStatsFile.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpStatsFile.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpStatsFile.BorderThickness = 1F;
            this.grpStatsFile.Controls.Add(this.lblUserStats);
            this.grpStatsFile.Controls.Add(this.btnUserFile);
            this.grpStatsFile.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpStatsFile.GroupImage = null;
            this.grpStatsFile.GroupTitle = "Team Fortress 2 User Stats File";
            this.grpStatsFile.Location = new System.Drawing.Point(205, 32);
            this.grpStatsFile.Name = "grpStatsFile";
            this.grpStatsFile.Padding = new System.Windows.Forms.Padding(20);
            this.grpStatsFile.PaintGroupBox = false;
            this.grpStatsFile.RoundCorners = 10;
            this.grpStatsFile.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpStatsFile.ShadowControl = false;
            this.grpStatsFile.ShadowThickness = 3;
            this.grpStatsFile.Size = new System.Drawing.Size(441, 188);
            this.grpStatsFile.TabIndex = 31;
            this.grpStatsFile.Load += new System.EventHandler(this.grpStatsFile_Load);
            // 
            // lblUserStats
            // 
            this.lblUserStats.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserStats.Location = new System.Drawing.Point(23, 41);
            this.lblUserStats.Name = "lblUserStats";
            this.lblUserStats.Size = new System.Drawing.Size(409, 102);
            this.lblUserStats.TabIndex = 25;
            this.lblUserStats.Text = "Choose this if you want to export your stats file, and share it with others (they can open your file with their version of this program by pressing \"Switch User\" and \"Browse\" to find the file).";
            // 
            // grpHTML
            // 
            this.grpHTML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpHTML.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpHTML.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpHTML.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpHTML.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpHTML.BorderThickness = 1F;
            this.grpHTML.Controls.Add(this.chkIncludeAchievements);
            this.grpHTML.Controls.Add(this.chkSimpleHTML);
            this.grpHTML.Controls.Add(this.lblIncludeClass);
            this.grpHTML.Controls.Add(this.listHTML);
            this.grpHTML.Controls.Add(this.chkPers);
            this.grpHTML.Controls.Add(this.lblHTML);
            this.grpHTML.Controls.Add(this.btnHtml);
            this.grpHTML.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpHTML.GroupImage = null;
            this.grpHTML.GroupTitle = "HTML File";
            this.grpHTML.Location = new System.Drawing.Point(205, 32);
            this.grpHTML.Name = "grpHTML";
            this.grpHTML.Padding = new System.Windows.Forms.Padding(20);
            this.grpHTML.PaintGroupBox = false;
            this.grpHTML.RoundCorners = 10;
            this.grpHTML.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpHTML.ShadowControl = false;
            this.grpHTML.ShadowThickness = 3;
            this.grpHTML.Size = new System.Drawing.Size(441, 188);
            this.grpHTML.TabIndex = 32;
            // 
            // chkIncludeAchievements
            // 
            this.chkIncludeAchievements.AutoSize = true;
            this.chkIncludeAchievements.Checked = true;
            this.chkIncludeAchievements.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeAchievements.Location = new System.Drawing.Point(22, 101);
            this.chkIncludeAchievements.Name = "chkIncludeAchievements";
            this.chkIncludeAchievements.Size = new System.Drawing.Size(131, 17);
            this.chkIncludeAchievements.TabIndex = 37;
            this.chkIncludeAchievements.Text = "Include Achievements";
            this.chkIncludeAchievements.UseVisualStyleBackColor = true;
            // 
            // chkSimpleHTML
            // 
            this.chkSimpleHTML.AutoSize = true;
            this.chkSimpleHTML.Location = new System.Drawing.Point(23, 124);
            this.chkSimpleHTML.Name = "chkSimpleHTML";
            this.chkSimpleHTML.Size = new System.Drawing.Size(134, 17);
            this.chkSimpleHTML.TabIndex = 45;
            this.chkSimpleHTML.Text = "Light version (text only)\r\n";
            this.chkSimpleHTML.UseVisualStyleBackColor = true;
            // 
            // lblIncludeClass
            // 
            this.lblIncludeClass.AutoSize = true;
            this.lblIncludeClass.Location = new System.Drawing.Point(270, 20);
            this.lblIncludeClass.Name = "lblIncludeClass";
            this.lblIncludeClass.Size = new System.Drawing.Size(145, 13);
            this.lblIncludeClass.TabIndex = 36;
            this.lblIncludeClass.Text = "Include the following classes:";
            // 
            // listHTML
            // 
            this.listHTML.FormattingEnabled = true;
            this.listHTML.Location = new System.Drawing.Point(273, 36);
            this.listHTML.Name = "listHTML";
            this.listHTML.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listHTML.Size = new System.Drawing.Size(149, 134);
            this.listHTML.TabIndex = 35;
            // 
            // chkPers
            // 
            this.chkPers.AutoSize = true;
            this.chkPers.Checked = true;
            this.chkPers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPers.Location = new System.Drawing.Point(22, 78);
            this.chkPers.Name = "chkPers";
            this.chkPers.Size = new System.Drawing.Size(158, 17);
            this.chkPers.TabIndex = 34;
            this.chkPers.Text = "Include \"Personal Records\"";
            this.chkPers.UseVisualStyleBackColor = true;
            // 
            // lblHTML
            // 
            this.lblHTML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHTML.Location = new System.Drawing.Point(19, 33);
            this.lblHTML.Name = "lblHTML";
            this.lblHTML.Size = new System.Drawing.Size(248, 39);
            this.lblHTML.TabIndex = 25;
            this.lblHTML.Text = "Choose this if you want to create a HTML file with the selected information to share with your friends/enemies.";
            // 
            // btnHtml
            // 
            this.btnHtml.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnHtml.Location = new System.Drawing.Point(22, 149);
            this.btnHtml.Name = "btnHtml";
            this.btnHtml.Size = new System.Drawing.Size(141, 23);
            this.btnHtml.TabIndex = 24;
            this.btnHtml.Text = "Export to HTML file";
            this.btnHtml.Click += new System.EventHandler(this.btnHtml_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(202, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(164, 13);
            this.lblName.TabIndex = 27;
            this.lblName.Text = "Your name (to use in the header):";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(376, 9);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(251, 20);
            this.txtName.TabIndex = 26;
            this.txtName.Text = "Anonymous";
            // 
            // grpImage
            // 
            this.grpImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpImage.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpImage.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpImage.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpImage.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpImage.BorderThickness = 1F;
            this.grpImage.Controls.Add(this.lblChooseSection);
            this.grpImage.Controls.Add(this.comSection);
            this.grpImage.Controls.Add(this.lblImage);
            this.grpImage.Controls.Add(this.btnImage);
            this.grpImage.Controls.Add(this.lblChooseClass);
            this.grpImage.Controls.Add(this.listImages);
            this.grpImage.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpImage.GroupImage = null;
            this.grpImage.GroupTitle = "Image";
            this.grpImage.Location = new System.Drawing.Point(205, 32);
            this.grpImage.Name = "grpImage";
            this.grpImage.Padding = new System.Windows.Forms.Padding(20);
            this.grpImage.PaintGroupBox = false;
            this.grpImage.RoundCorners = 10;
            this.grpImage.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpImage.ShadowControl = false;
            this.grpImage.ShadowThickness = 3;
            this.grpImage.Size = new System.Drawing.Size(441, 188);
            this.grpImage.TabIndex = 33;
            // 
            // lblChooseSection
            // 
            this.lblChooseSection.AutoSize = true;
            this.lblChooseSection.Location = new System.Drawing.Point(270, 130);
            this.lblChooseSection.Name = "lblChooseSection";
            this.lblChooseSection.Size = new System.Drawing.Size(83, 13);
            this.lblChooseSection.TabIndex = 40;
            this.lblChooseSection.Text = "Choose section:";
            // 
            // comSection
            // 
            this.comSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSection.FormattingEnabled = true;
            this.comSection.Items.AddRange(new object[] {
            "Your Best Moments",
            "Your Totals",
            "Your Averages",
            "Your Records",
            "All of the above"});
            this.comSection.Location = new System.Drawing.Point(273, 146);
            this.comSection.Name = "comSection";
            this.comSection.Size = new System.Drawing.Size(149, 21);
            this.comSection.TabIndex = 39;
            // 
            // lblImage
            // 
            this.lblImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImage.Location = new System.Drawing.Point(23, 33);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(241, 110);
            this.lblImage.TabIndex = 25;
            this.lblImage.Text = "Choose this if you want to make pictures of certain parts of your statistics, and upload to a forum or another website.";
            // 
            // btnImage
            // 
            this.btnImage.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnImage.Location = new System.Drawing.Point(23, 149);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(141, 23);
            this.btnImage.TabIndex = 24;
            this.btnImage.Text = "Export to image(s)";
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // lblChooseClass
            // 
            this.lblChooseClass.AutoSize = true;
            this.lblChooseClass.Location = new System.Drawing.Point(270, 20);
            this.lblChooseClass.Name = "lblChooseClass";
            this.lblChooseClass.Size = new System.Drawing.Size(73, 13);
            this.lblChooseClass.TabIndex = 38;
            this.lblChooseClass.Text = "Choose class:";
            // 
            // listImages
            // 
            this.listImages.FormattingEnabled = true;
            this.listImages.Location = new System.Drawing.Point(273, 36);
            this.listImages.Name = "listImages";
            this.listImages.Size = new System.Drawing.Size(149, 82);
            this.listImages.TabIndex = 37;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnClose.Location = new System.Drawing.Point(552, 230);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 23);
            this.btnClose.TabIndex = 43;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpGraph
            // 
            this.grpGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGraph.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpGraph.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpGraph.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpGraph.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpGraph.BorderThickness = 1F;
            this.grpGraph.Controls.Add(this.lblGraph);
            this.grpGraph.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpGraph.GroupImage = null;
            this.grpGraph.GroupTitle = "Graph";
            this.grpGraph.Location = new System.Drawing.Point(205, 32);
            this.grpGraph.Name = "grpGraph";
            this.grpGraph.Padding = new System.Windows.Forms.Padding(20);
            this.grpGraph.PaintGroupBox = false;
            this.grpGraph.RoundCorners = 10;
            this.grpGraph.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpGraph.ShadowControl = false;
            this.grpGraph.ShadowThickness = 3;
            this.grpGraph.Size = new System.Drawing.Size(441, 188);
            this.grpGraph.TabIndex = 43;
            // 
            // lblGraph
            // 
            this.lblGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGraph.Location = new System.Drawing.Point(23, 29);
            this.lblGraph.Name = "lblGraph";
            this.lblGraph.Size = new System.Drawing.Size(397, 148);
            this.lblGraph.TabIndex = 42;
            this.lblGraph.Text = "To export a graph, right click on the value (in the main window) you want a graph for, and press the \"Export\" button in the graph window that pops up.";
            // 
            // grpAch
            // 
            this.grpAch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAch.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpAch.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpAch.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpAch.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpAch.BorderThickness = 1F;
            this.grpAch.Controls.Add(this.lblAStatus);
            this.grpAch.Controls.Add(this.lblAClass);
            this.grpAch.Controls.Add(this.lblFilter);
            this.grpAch.Controls.Add(this.comAchStatus);
            this.grpAch.Controls.Add(this.txtFilter);
            this.grpAch.Controls.Add(this.comAchType);
            this.grpAch.Controls.Add(this.btnExportAch);
            this.grpAch.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpAch.GroupImage = null;
            this.grpAch.GroupTitle = "Achievements";
            this.grpAch.Location = new System.Drawing.Point(205, 32);
            this.grpAch.Name = "grpAch";
            this.grpAch.Padding = new System.Windows.Forms.Padding(20);
            this.grpAch.PaintGroupBox = false;
            this.grpAch.RoundCorners = 10;
            this.grpAch.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpAch.ShadowControl = false;
            this.grpAch.ShadowThickness = 3;
            this.grpAch.Size = new System.Drawing.Size(441, 188);
            this.grpAch.TabIndex = 44;
            // 
            // lblFilter
            // 
            this.lblFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilter.Location = new System.Drawing.Point(19, 100);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(85, 23);
            this.lblFilter.TabIndex = 46;
            this.lblFilter.Text = "Filter:";
            // 
            // comAchStatus
            // 
            this.comAchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAchStatus.FormattingEnabled = true;
            this.comAchStatus.Items.AddRange(new object[] {
            "Your Best Moments",
            "Your Totals",
            "Your Averages",
            "Your Records",
            "All of the above"});
            this.comAchStatus.Location = new System.Drawing.Point(115, 65);
            this.comAchStatus.Name = "comAchStatus";
            this.comAchStatus.Size = new System.Drawing.Size(170, 21);
            this.comAchStatus.TabIndex = 46;
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(115, 98);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(170, 20);
            this.txtFilter.TabIndex = 45;
            // 
            // comAchType
            // 
            this.comAchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAchType.FormattingEnabled = true;
            this.comAchType.Items.AddRange(new object[] {
            "Your Best Moments",
            "Your Totals",
            "Your Averages",
            "Your Records",
            "All of the above"});
            this.comAchType.Location = new System.Drawing.Point(116, 33);
            this.comAchType.Name = "comAchType";
            this.comAchType.Size = new System.Drawing.Size(169, 21);
            this.comAchType.TabIndex = 45;
            // 
            // btnExportAch
            // 
            this.btnExportAch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportAch.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnExportAch.Location = new System.Drawing.Point(22, 153);
            this.btnExportAch.Name = "btnExportAch";
            this.btnExportAch.Size = new System.Drawing.Size(141, 23);
            this.btnExportAch.TabIndex = 43;
            this.btnExportAch.Text = "Export achievements";
            this.btnExportAch.Click += new System.EventHandler(this.btnExportAch_Click);
            // 
            // grpMenu
            // 
            this.grpMenu.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpMenu.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpMenu.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpMenu.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpMenu.BorderThickness = 1F;
            this.grpMenu.Controls.Add(this.btnmnuGraph);
            this.grpMenu.Controls.Add(this.btnmnuAchievements);
            this.grpMenu.Controls.Add(this.btnmnuImage);
            this.grpMenu.Controls.Add(this.btnmnuHTML);
            this.grpMenu.Controls.Add(this.btnGeneral);
            this.grpMenu.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpMenu.GroupImage = null;
            this.grpMenu.GroupTitle = "Export";
            this.grpMenu.Location = new System.Drawing.Point(12, 32);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Padding = new System.Windows.Forms.Padding(20);
            this.grpMenu.PaintGroupBox = false;
            this.grpMenu.RoundCorners = 10;
            this.grpMenu.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpMenu.ShadowControl = false;
            this.grpMenu.ShadowThickness = 3;
            this.grpMenu.Size = new System.Drawing.Size(174, 188);
            this.grpMenu.TabIndex = 45;
            // 
            // btnmnuAchievements
            // 
            this.btnmnuAchievements.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnmnuAchievements.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnmnuAchievements.Location = new System.Drawing.Point(14, 149);
            this.btnmnuAchievements.Name = "btnmnuAchievements";
            this.btnmnuAchievements.Size = new System.Drawing.Size(137, 23);
            this.btnmnuAchievements.TabIndex = 38;
            this.btnmnuAchievements.Text = "Achievements";
            this.btnmnuAchievements.Click += new System.EventHandler(this.btnGeneral_Click);
            // 
            // btnmnuImage
            // 
            this.btnmnuImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnmnuImage.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnmnuImage.Location = new System.Drawing.Point(14, 91);
            this.btnmnuImage.Name = "btnmnuImage";
            this.btnmnuImage.Size = new System.Drawing.Size(137, 23);
            this.btnmnuImage.TabIndex = 37;
            this.btnmnuImage.Text = "Image";
            this.btnmnuImage.Click += new System.EventHandler(this.btnGeneral_Click);
            // 
            // btnmnuHTML
            // 
            this.btnmnuHTML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnmnuHTML.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnmnuHTML.Location = new System.Drawing.Point(14, 62);
            this.btnmnuHTML.Name = "btnmnuHTML";
            this.btnmnuHTML.Size = new System.Drawing.Size(137, 23);
            this.btnmnuHTML.TabIndex = 36;
            this.btnmnuHTML.Text = "HTML File";
            this.btnmnuHTML.Click += new System.EventHandler(this.btnGeneral_Click);
            // 
            // btnGeneral
            // 
            this.btnGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGeneral.Enabled = false;
            this.btnGeneral.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnGeneral.Location = new System.Drawing.Point(14, 33);
            this.btnGeneral.Name = "btnGeneral";
            this.btnGeneral.Size = new System.Drawing.Size(137, 23);
            this.btnGeneral.TabIndex = 35;
            this.btnGeneral.Text = "General";
            this.btnGeneral.Click += new System.EventHandler(this.btnGeneral_Click);
            // 
            // btnmnuGraph
            // 
            this.btnmnuGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnmnuGraph.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnmnuGraph.Location = new System.Drawing.Point(14, 120);
            this.btnmnuGraph.Name = "btnmnuGraph";
            this.btnmnuGraph.Size = new System.Drawing.Size(137, 23);
            this.btnmnuGraph.TabIndex = 39;
            this.btnmnuGraph.Text = "Graph";
            this.btnmnuGraph.Click += new System.EventHandler(this.btnGeneral_Click);
            // 
            // lblAClass
            // 
            this.lblAClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAClass.Location = new System.Drawing.Point(19, 34);
            this.lblAClass.Name = "lblAClass";
            this.lblAClass.Size = new System.Drawing.Size(85, 23);
            this.lblAClass.TabIndex = 47;
            this.lblAClass.Text = "Type:";
            // 
            // lblAStatus
            // 
            this.lblAStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAStatus.Location = new System.Drawing.Point(19, 66);
            this.lblAStatus.Name = "lblAStatus";
            this.lblAStatus.Size = new System.Drawing.Size(85, 23);
            this.lblAStatus.TabIndex = 48;
            this.lblAStatus.Text = "Status:";
            // 
            // frmExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(658, 265);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpAch);
            this.Controls.Add(this.grpGraph);
            this.Controls.Add(this.grpImage);
            this.Controls.Add(this.grpHTML);
            this.Controls.Add(this.grpStatsFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export";
            this.Load += new System.EventHandler(this.frmExport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmExport_FormClosing);
            this.grpStatsFile.ResumeLayout(false);
            this.grpHTML.ResumeLayout(false);
            this.grpHTML.PerformLayout();
            this.grpImage.ResumeLayout(false);
            this.grpImage.PerformLayout();
            this.grpGraph.ResumeLayout(false);
            this.grpAch.ResumeLayout(false);
            this.grpAch.PerformLayout();
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Glass.GlassButton btnUserFile;
        private CodeVendor.Controls.Grouper grpStatsFile;
        private System.Windows.Forms.Label lblUserStats;
        private CodeVendor.Controls.Grouper grpHTML;
        private System.Windows.Forms.Label lblHTML;
        private Glass.GlassButton btnHtml;
        private CodeVendor.Controls.Grouper grpImage;
        private System.Windows.Forms.Label lblImage;
        private Glass.GlassButton btnImage;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.CheckBox chkPers;
        private System.Windows.Forms.Label lblIncludeClass;
        private System.Windows.Forms.ListBox listHTML;
        private System.Windows.Forms.Label lblChooseClass;
        private System.Windows.Forms.ListBox listImages;
        private System.Windows.Forms.ComboBox comSection;
        private System.Windows.Forms.Label lblChooseSection;
        private Glass.GlassButton btnClose;
        private CodeVendor.Controls.Grouper grpGraph;
        private System.Windows.Forms.Label lblGraph;
        private System.Windows.Forms.CheckBox chkIncludeAchievements;
        private System.Windows.Forms.CheckBox chkSimpleHTML;
        private CodeVendor.Controls.Grouper grpAch;
        private Glass.GlassButton btnExportAch;
        private System.Windows.Forms.ComboBox comAchStatus;
        private System.Windows.Forms.ComboBox comAchType;
        public System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.TextBox txtFilter;
        private CodeVendor.Controls.Grouper grpMenu;
        private Glass.GlassButton btnmnuAchievements;
        private Glass.GlassButton btnmnuImage;
        private Glass.GlassButton btnmnuHTML;
        private Glass.GlassButton btnGeneral;
        private Glass.GlassButton btnmnuGraph;
        public System.Windows.Forms.Label lblAStatus;
        public System.Windows.Forms.Label lblAClass;
    }
}
