/*
 * Reads the HTML of an achievements page pasted into the text box and pulls an image address,
 * title and description from each achievement block. Each title is matched against a
 * pipe-separated catalogue to find its id. The records are joined into quoted string fragments and
 * written to newachievements.txt. For each record that has a usable id, the colour image and, for
 * "tf_" images, the black-and-white image are saved under images\achievements.
 */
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
            string output = "";
            // The pasted page is cut at the general-achievements block and then at the
            // all-achievements block, so only the text between those two markers is parsed. If the
            // all-achievements marker is absent, allParts has one element and indexing [1]
            // throws.
            string[] generalParts = this.textBox1.Text.Replace("<div id=\"achievements_general\" class=\"personalAchieve\">", "µ").Split('µ');
            string[] allParts = generalParts[0].Replace("<div id=\"achievements_all\" class=\"personalAchieve\">", "µ").Split('µ');
            // Turning h4 and h6 into h3 and h5 lets one set of tag searches read both heading
            // levels. Splitting on open and closed achievement divs keeps both unlocked and locked
            // entries.
            string[] entries = allParts[1].Replace("h4>", "h3>").Replace("h6>", "h5>").Replace("<div class=\"achievementOpen\">", "µ").Replace("<div class=\"achievementClosed\">", "µ").Split('µ');
            int count = 0;
            foreach (string entry in entries)
            {
                // Pieces without an image, title and description, such as the text before the
                // first div, are skipped and not counted.
                if ((entry.Contains("<img") && entry.Contains("<h3>")) && entry.Contains("<h5>"))
                {
                    // Removing "_bw." makes the colour address, so "a_bw.jpg" becomes "a.jpg".
                    string picUri = entry.Replace("<img src=\"", "µ").Split('µ')[1].Split('"')[0].Replace("_bw.", ".");
                    string title = entry.Replace("<h3>", "µ").Split('µ')[1].Replace("</h3>", "µ").Split('µ')[0];
                    string description = entry.Replace("<h5>", "µ").Split('µ')[1].Replace("</h5>", "µ").Split('µ')[0];
                    string id = "";
                    // The list is reread for every entry. Each line must hold at least one '|' or
                    // the [1] index throws. When a title is listed more than once, the last match
                    // wins; when it is not listed, id stays empty.
                    string[] catalogue = File.ReadAllLines(Application.StartupPath + @"\..\..\Files\achievements.txt");
                    for (int i = 0; i < catalogue.Length; i++)
                    {
                        string line = catalogue[i];
                        if (line.Split('|')[1] == title)
                        {
                            id = line.Split('|')[0];
                        }
                    }
                    if (output != "")
                    {
                        // Records are separated by a quoted "µ" followed by " + ", so the output
                        // reads as a string-concatenation expression.
                        output = output + "\"µ\" + ";
                    }
                    output = output + "\"" + id + "|\" + " + Environment.NewLine + "\"" + title + "|\" + " + Environment.NewLine + "\"" + description + "\" + ";
                    // For id "X" and "…/tf_a.jpg", "tf_a.jpg" is saved as X_.jpg and "tf_a_bw.jpg"
                    // as X.jpg. Other image addresses yield only the X_ file.
                    if (id != "" && !id.StartsWith("Unidentified achievement"))
                    {
                        this.downloadImage(picUri, id + "_");
                        if (picUri.Contains("tf_"))
                        {
                            this.downloadImage(picUri.Replace(".jpg", "_bw.jpg"), id);
                        }
                    }
                    count++;
                }
            }
            // The file is written even when nothing was parsed, leaving it empty.
            File.WriteAllText(Application.StartupPath + @"\..\..\Files\newachievements.txt", output, Encoding.Default);
            MessageBox.Show(count.ToString() + " achievements parsed.");
        }

        private void downloadImage(string picUri, string ID)
        {
            // An existing file is never downloaded again.
            if (!File.Exists(Application.StartupPath + @"\images\achievements\" + ID + ".jpg"))
            {
                WebRequest request = WebRequest.Create(picUri);
                using (WebResponse response = request.GetResponse())
                using (Image image = Image.FromStream(response.GetResponseStream()))
                    image.Save((Application.StartupPath + @"\images\achievements\" + ID + ".jpg").Replace('\\', Path.DirectorySeparatorChar));
            }
        }

        /// <summary>
        /// The anchors keep the button at the bottom right and stretch the text box with the form.
        /// The starting text comes from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAchievementsParser));
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Location = new System.Drawing.Point(199, 234);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 20);
            this.button1.TabIndex = 1;
            this.button1.Text = "Parse";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.textBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(262, 216);
            this.textBox1.TabIndex = 2;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Name = "frmAchievementsParser";
            this.Text = "frmAchievementsParser";
            this.ResumeLayout(false);
        }
    }
}
