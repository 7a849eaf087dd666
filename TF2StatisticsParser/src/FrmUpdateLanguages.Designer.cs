namespace TF2_Statistics_Parser
{
    partial class frmUpdateLanguages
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateLanguages));
            this.btnUpdate = new Glass.GlassButton();
            this.lblUpdateDesc = new System.Windows.Forms.Label();
            this.btnShow = new Glass.GlassButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnClose = new Glass.GlassButton();
            this.btnCreate = new Glass.GlassButton();
            this.txtNewLanguage = new System.Windows.Forms.TextBox();
            this.grpUntrans = new CodeVendor.Controls.Grouper();
            this.comLanguages2 = new System.Windows.Forms.ComboBox();
            this.grpCreate = new CodeVendor.Controls.Grouper();
            this.lblLanguageName = new System.Windows.Forms.Label();
            this.grpUpdate = new CodeVendor.Controls.Grouper();
            this.grpEdit = new CodeVendor.Controls.Grouper();
            this.comLanguages = new System.Windows.Forms.ComboBox();
            this.btnEdit = new Glass.GlassButton();
            this.lblUnoffLang = new System.Windows.Forms.Label();
            this.grpUntrans.SuspendLayout();
            this.grpCreate.SuspendLayout();
            this.grpUpdate.SuspendLayout();
            this.grpEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUpdate
            // 
            this.btnUpdate.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnUpdate.Location = new System.Drawing.Point(15, 39);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(333, 23);
            this.btnUpdate.TabIndex = 29;
            this.btnUpdate.Text = "Update all languages";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblUpdateDesc
            // 
            this.lblUpdateDesc.AutoSize = true;
            this.lblUpdateDesc.Location = new System.Drawing.Point(12, 78);
            this.lblUpdateDesc.Name = "lblUpdateDesc";
            this.lblUpdateDesc.Size = new System.Drawing.Size(336, 65);
            this.lblUpdateDesc.TabIndex = 30;
            this.lblUpdateDesc.Text = resources.GetString("lblUpdateDesc.Text");
            // 
            // btnShow
            // 
            this.btnShow.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnShow.Location = new System.Drawing.Point(15, 33);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(333, 23);
            this.btnShow.TabIndex = 31;
            this.btnShow.Text = "Show me all untranslated entries";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(15, 89);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(333, 84);
            this.textBox1.TabIndex = 32;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnClose.Location = new System.Drawing.Point(652, 320);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(99, 23);
            this.btnClose.TabIndex = 33;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnCreate.Location = new System.Drawing.Point(15, 60);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(333, 23);
            this.btnCreate.TabIndex = 34;
            this.btnCreate.Text = "Create a new language";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // txtNewLanguage
            // 
            this.txtNewLanguage.Location = new System.Drawing.Point(170, 34);
            this.txtNewLanguage.MaxLength = 20;
            this.txtNewLanguage.Name = "txtNewLanguage";
            this.txtNewLanguage.Size = new System.Drawing.Size(178, 20);
            this.txtNewLanguage.TabIndex = 35;
            this.txtNewLanguage.Text = "Dutch";
            // 
            // grpUntrans
            // 
            this.grpUntrans.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpUntrans.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpUntrans.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpUntrans.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.grpUntrans.BorderThickness = 1F;
            this.grpUntrans.Controls.Add(this.comLanguages2);
            this.grpUntrans.Controls.Add(this.btnShow);
            this.grpUntrans.Controls.Add(this.textBox1);
            this.grpUntrans.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpUntrans.GroupImage = null;
            this.grpUntrans.GroupTitle = "Untranslated Entries";
            this.grpUntrans.Location = new System.Drawing.Point(12, 123);
            this.grpUntrans.Name = "grpUntrans";
            this.grpUntrans.Padding = new System.Windows.Forms.Padding(20);
            this.grpUntrans.PaintGroupBox = false;
            this.grpUntrans.RoundCorners = 10;
            this.grpUntrans.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpUntrans.ShadowControl = false;
            this.grpUntrans.ShadowThickness = 3;
            this.grpUntrans.Size = new System.Drawing.Size(361, 185);
            this.grpUntrans.TabIndex = 36;
            // 
            // comLanguages2
            // 
            this.comLanguages2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comLanguages2.FormattingEnabled = true;
            this.comLanguages2.Location = new System.Drawing.Point(15, 62);
            this.comLanguages2.Name = "comLanguages2";
            this.comLanguages2.Size = new System.Drawing.Size(333, 21);
            this.comLanguages2.TabIndex = 40;
            // 
            // grpCreate
            // 
            this.grpCreate.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpCreate.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpCreate.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpCreate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.grpCreate.BorderThickness = 1F;
            this.grpCreate.Controls.Add(this.lblLanguageName);
            this.grpCreate.Controls.Add(this.txtNewLanguage);
            this.grpCreate.Controls.Add(this.btnCreate);
            this.grpCreate.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpCreate.GroupImage = null;
            this.grpCreate.GroupTitle = "Create a New Language";
            this.grpCreate.Location = new System.Drawing.Point(379, 12);
            this.grpCreate.Name = "grpCreate";
            this.grpCreate.Padding = new System.Windows.Forms.Padding(20);
            this.grpCreate.PaintGroupBox = false;
            this.grpCreate.RoundCorners = 10;
            this.grpCreate.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpCreate.ShadowControl = false;
            this.grpCreate.ShadowThickness = 3;
            this.grpCreate.Size = new System.Drawing.Size(361, 102);
            this.grpCreate.TabIndex = 37;
            // 
            // lblLanguageName
            // 
            this.lblLanguageName.AutoSize = true;
            this.lblLanguageName.Location = new System.Drawing.Point(12, 37);
            this.lblLanguageName.Name = "lblLanguageName";
            this.lblLanguageName.Size = new System.Drawing.Size(152, 13);
            this.lblLanguageName.TabIndex = 36;
            this.lblLanguageName.Text = "The new language (in english):";
            // 
            // grpUpdate
            // 
            this.grpUpdate.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpUpdate.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpUpdate.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpUpdate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.grpUpdate.BorderThickness = 1F;
            this.grpUpdate.Controls.Add(this.btnUpdate);
            this.grpUpdate.Controls.Add(this.lblUpdateDesc);
            this.grpUpdate.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpUpdate.GroupImage = null;
            this.grpUpdate.GroupTitle = "Update All Languages";
            this.grpUpdate.Location = new System.Drawing.Point(379, 123);
            this.grpUpdate.Name = "grpUpdate";
            this.grpUpdate.Padding = new System.Windows.Forms.Padding(20);
            this.grpUpdate.PaintGroupBox = false;
            this.grpUpdate.RoundCorners = 10;
            this.grpUpdate.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpUpdate.ShadowControl = false;
            this.grpUpdate.ShadowThickness = 3;
            this.grpUpdate.Size = new System.Drawing.Size(361, 185);
            this.grpUpdate.TabIndex = 38;
            // 
            // grpEdit
            // 
            this.grpEdit.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpEdit.BackgroundGradientColor = System.Drawing.Color.Silver;
            this.grpEdit.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.grpEdit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.grpEdit.BorderThickness = 1F;
            this.grpEdit.Controls.Add(this.comLanguages);
            this.grpEdit.Controls.Add(this.btnEdit);
            this.grpEdit.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grpEdit.GroupImage = null;
            this.grpEdit.GroupTitle = "Edit Language";
            this.grpEdit.Location = new System.Drawing.Point(12, 12);
            this.grpEdit.Name = "grpEdit";
            this.grpEdit.Padding = new System.Windows.Forms.Padding(20);
            this.grpEdit.PaintGroupBox = false;
            this.grpEdit.RoundCorners = 10;
            this.grpEdit.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpEdit.ShadowControl = false;
            this.grpEdit.ShadowThickness = 3;
            this.grpEdit.Size = new System.Drawing.Size(361, 102);
            this.grpEdit.TabIndex = 38;
            // 
            // comLanguages
            // 
            this.comLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comLanguages.FormattingEnabled = true;
            this.comLanguages.Location = new System.Drawing.Point(15, 33);
            this.comLanguages.Name = "comLanguages";
            this.comLanguages.Size = new System.Drawing.Size(333, 21);
            this.comLanguages.TabIndex = 39;
            // 
            // btnEdit
            // 
            this.btnEdit.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnEdit.Location = new System.Drawing.Point(15, 60);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(333, 23);
            this.btnEdit.TabIndex = 34;
            this.btnEdit.Text = "Edit selected language";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblUnoffLang
            // 
            this.lblUnoffLang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnoffLang.ForeColor = System.Drawing.Color.Blue;
            this.lblUnoffLang.Location = new System.Drawing.Point(12, 313);
            this.lblUnoffLang.Name = "lblUnoffLang";
            this.lblUnoffLang.Size = new System.Drawing.Size(597, 35);
            this.lblUnoffLang.TabIndex = 39;
            this.lblUnoffLang.Text = "It seems you are working on a language not yet in the official language collection. Would you like to share it? Send a mail to translations@mail.example, and it will be included in the next update.";
            this.lblUnoffLang.Visible = false;
            // 
            // frmUpdateLanguages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(763, 355);
            this.Controls.Add(this.lblUnoffLang);
            this.Controls.Add(this.grpEdit);
            this.Controls.Add(this.grpUpdate);
            this.Controls.Add(this.grpCreate);
            this.Controls.Add(this.grpUntrans);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateLanguages";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Language tool";
            this.Load += new System.EventHandler(this.frmUpdateLanguages_Load);
            this.grpUntrans.ResumeLayout(false);
            this.grpUntrans.PerformLayout();
            this.grpCreate.ResumeLayout(false);
            this.grpCreate.PerformLayout();
            this.grpUpdate.ResumeLayout(false);
            this.grpUpdate.PerformLayout();
            this.grpEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Glass.GlassButton btnUpdate;
        private System.Windows.Forms.Label lblUpdateDesc;
        private Glass.GlassButton btnShow;
        private System.Windows.Forms.TextBox textBox1;
        private Glass.GlassButton btnClose;
        private Glass.GlassButton btnCreate;
        private System.Windows.Forms.TextBox txtNewLanguage;
        private CodeVendor.Controls.Grouper grpUntrans;
        private CodeVendor.Controls.Grouper grpCreate;
        private System.Windows.Forms.Label lblLanguageName;
        private CodeVendor.Controls.Grouper grpUpdate;
        private CodeVendor.Controls.Grouper grpEdit;
        private Glass.GlassButton btnEdit;
        private System.Windows.Forms.ComboBox comLanguages;
        private System.Windows.Forms.ComboBox comLanguages2;
        private System.Windows.Forms.Label lblUnoffLang;
    }
}
