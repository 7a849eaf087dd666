namespace TF2_Statistics_Parser
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;

    public class frmAchievementsParser : Form
    {
        private Button button1;
        private RichTextBox textBox1;
        private System.ComponentModel.IContainer components = null;

        public frmAchievementsParser()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string str = "";
            // The pasted page is cut at the general-achievements block and then at the
            // all-achievements block, so only the text between those two markers is parsed. If the
            // all-achievements marker is absent, strArray2 has one element and indexing [1]
            // throws.
            string[] strArray = this.textBox1.Text.Replace("<div id=\"achievements_general\" class=\"personalAchieve\">", "µ").Split(new char[] { 'µ' });
            string[] strArray2 = strArray[0].Replace("<div id=\"achievements_all\" class=\"personalAchieve\">", "µ").Split(new char[] { 'µ' });
            // Folding h4 into h3 and h6 into h5 lets unlocked and locked entries be read by the
            // same tag search below.
            string[] strArray3 = strArray2[1].Replace("h4>", "h3>").Replace("h6>", "h5>").Replace("<div class=\"achievementOpen\">", "µ").Replace("<div class=\"achievementClosed\">", "µ").Split(new char[] { 'µ' });
            int num = 0;
            foreach (string str2 in strArray3)
            {
                if ((str2.Contains("<img") && str2.Contains("<h3>")) && str2.Contains("<h5>"))
                {
                    // Dropping "_bw." turns a locked greyscale image link into its colour one, so
                    // the colour image is fetched either way.
                    string picUri = str2.Replace("<img src=\"", "µ").Split(new char[] { 'µ' })[1].Split(new char[] { '"' })[0].Replace("_bw.", ".");
                    string str4 = str2.Replace("<h3>", "µ").Split(new char[] { 'µ' })[1].Replace("</h3>", "µ").Split(new char[] { 'µ' })[0];
                    string str5 = str2.Replace("<h5>", "µ").Split(new char[] { 'µ' })[1].Replace("</h5>", "µ").Split(new char[] { 'µ' })[0];
                    string str6 = "";
                    // The list is reread for every entry. Each line must hold at least one '|' or
                    // the [1] index throws. When a title is listed more than once, the last match
                    // wins; when it is not listed, str6 stays empty.
                    string[] strArray5 = File.ReadAllLines(Application.StartupPath + @"\..\..\Files\achievements.txt");
                    for (int i = 0; i < strArray5.Length; i++)
                    {
                        string text = strArray5[i];
                        if (text.Split(new char[] { '|' })[1] == str4)
                        {
                            str6 = text.Split(new char[] { '|' })[0];
                        }
                    }
                    if (str != "")
                    {
                        // The "µ" separator goes between entries only, never before the first.
                        str = str + "\"µ\" + ";
                    }
                    str = str + "\"" + str6 + "|\" + " + Environment.NewLine + "\"" + str4 + "|\" + " + Environment.NewLine + "\"" + str5 + "\" + ";
                    if (str6 != "" && !str6.StartsWith("Unidentified achievement"))
                    {
                        this.downloadImage(picUri, str6 + "_");
                        if (picUri.Contains("tf_"))
                        {
                            this.downloadImage(picUri.Replace(".jpg", "_bw.jpg"), str6);
                        }
                    }
                    num++;
                }
            }
            File.WriteAllText(Application.StartupPath + @"\..\..\Files\newachievements.txt", str, Encoding.Default);
            MessageBox.Show(num.ToString() + " achievements parsed.");
        }

        private void downloadImage(string picUri, string ID)
        {
            // An image is fetched only when no file of that name exists yet.
            if (!File.Exists(Application.StartupPath + @"\images\achievements\" + ID + ".jpg"))
            {
                WebRequest request = WebRequest.Create(picUri);
                using (WebResponse response = request.GetResponse())
                using (Image image = Image.FromStream(response.GetResponseStream()))
                    image.Save((Application.StartupPath + @"\images\achievements\" + ID + ".jpg").Replace('\\', Path.DirectorySeparatorChar));
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAchievementsParser));
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Location = new System.Drawing.Point(199, 234);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(0x4b, 20);
            this.button1.TabIndex = 1;
            this.button1.Text = "Parse";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.textBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(0x106, 0xd8);
            this.textBox1.TabIndex = 2;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x124, 0x10a);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.button1);
            base.Name = "frmAchievementsParser";
            this.Text = "frmAchievementsParser";
            this.ResumeLayout(false);
        }
    }
}
