namespace TF2_Statistics_Parser
{
    partial class frmMain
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
            this.grpPersonalRecords = new CodeVendor.Controls.Grouper();
            this.lstRecords1 = new TF2_Statistics_Parser.Classes.detailsList();
            this.lstRecords2 = new TF2_Statistics_Parser.Classes.detailsList();
            this.btnAchievements = new Glass.GlassButton();
            this.btnScreenshots = new Glass.GlassButton();
            this.btnExport = new Glass.GlassButton();
            this.btnTranslatorTools = new Glass.GlassButton();
            this.btnAchievementsParser = new Glass.GlassButton();
            this.grpPersonalRecords.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPersonalRecords
            // 
            this.grpPersonalRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPersonalRecords.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.grpPersonalRecords.Controls.Add(this.lstRecords1);
            this.grpPersonalRecords.Controls.Add(this.lstRecords2);
            this.grpPersonalRecords.GroupTitle = "Personal Records";
            this.grpPersonalRecords.Location = new System.Drawing.Point(12, 12);
            this.grpPersonalRecords.Name = "grpPersonalRecords";
            this.grpPersonalRecords.RoundCorners = 10;
            this.grpPersonalRecords.Size = new System.Drawing.Size(646, 300);
            this.grpPersonalRecords.TabIndex = 0;
            // 
            // lstRecords1
            // 
            this.lstRecords1.Location = new System.Drawing.Point(14, 24);
            this.lstRecords1.Name = "lstRecords1";
            this.lstRecords1.Size = new System.Drawing.Size(305, 262);
            this.lstRecords1.TabIndex = 0;
            // 
            // lstRecords2
            // 
            this.lstRecords2.Location = new System.Drawing.Point(327, 24);
            this.lstRecords2.Name = "lstRecords2";
            this.lstRecords2.Size = new System.Drawing.Size(305, 262);
            this.lstRecords2.TabIndex = 1;
            // 
            // btnAchievements
            // 
            this.btnAchievements.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAchievements.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnAchievements.Location = new System.Drawing.Point(12, 320);
            this.btnAchievements.Name = "btnAchievements";
            this.btnAchievements.Size = new System.Drawing.Size(122, 23);
            this.btnAchievements.TabIndex = 1;
            this.btnAchievements.Text = "Achievements";
            this.btnAchievements.Click += new System.EventHandler(this.btnAchievements_Click);
            // 
            // btnScreenshots
            // 
            this.btnScreenshots.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnScreenshots.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnScreenshots.Location = new System.Drawing.Point(143, 320);
            this.btnScreenshots.Name = "btnScreenshots";
            this.btnScreenshots.Size = new System.Drawing.Size(122, 23);
            this.btnScreenshots.TabIndex = 2;
            this.btnScreenshots.Text = "Screenshots";
            this.btnScreenshots.Click += new System.EventHandler(this.btnScreenshots_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnExport.Location = new System.Drawing.Point(274, 320);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(122, 23);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnTranslatorTools
            // 
            this.btnTranslatorTools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTranslatorTools.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnTranslatorTools.Location = new System.Drawing.Point(405, 320);
            this.btnTranslatorTools.Name = "btnTranslatorTools";
            this.btnTranslatorTools.Size = new System.Drawing.Size(122, 23);
            this.btnTranslatorTools.TabIndex = 4;
            this.btnTranslatorTools.Text = "Translator tools";
            this.btnTranslatorTools.Click += new System.EventHandler(this.btnTranslatorTools_Click);
            // 
            // btnAchievementsParser
            // 
            this.btnAchievementsParser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAchievementsParser.GlowColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnAchievementsParser.Location = new System.Drawing.Point(536, 320);
            this.btnAchievementsParser.Name = "btnAchievementsParser";
            this.btnAchievementsParser.Size = new System.Drawing.Size(122, 23);
            this.btnAchievementsParser.TabIndex = 5;
            this.btnAchievementsParser.Text = "Achievements parser";
            this.btnAchievementsParser.Click += new System.EventHandler(this.btnAchievementsParser_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(670, 355);
            this.Controls.Add(this.grpPersonalRecords);
            this.Controls.Add(this.btnAchievements);
            this.Controls.Add(this.btnScreenshots);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnTranslatorTools);
            this.Controls.Add(this.btnAchievementsParser);
            this.Icon = Properties.Resources.team_fortress_2;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TF2 Statistics Parser";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.grpPersonalRecords.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CodeVendor.Controls.Grouper grpPersonalRecords;
        private TF2_Statistics_Parser.Classes.detailsList lstRecords1;
        private TF2_Statistics_Parser.Classes.detailsList lstRecords2;
        private Glass.GlassButton btnAchievements;
        private Glass.GlassButton btnScreenshots;
        private Glass.GlassButton btnExport;
        private Glass.GlassButton btnTranslatorTools;
        private Glass.GlassButton btnAchievementsParser;
    }
}
