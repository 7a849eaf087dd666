using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using evvenix;
using tf2statsparser;
using TF2_Statistics_Parser.Classes;

namespace TF2_Statistics_Parser
{
    public partial class frmExport : Form
    {
        private List<Statistics.classStats> classes = new List<Statistics.classStats>();
        private string version = "";
        private frmMain parent;

        public frmExport(Dictionary<string, string> _settings, List<Statistics.classStats> _classes, string _version, frmMain _parent)
        {
            Initialize(_settings, _classes, _version, _parent);
        }
        public frmExport(Dictionary<string, string> _settings, List<Statistics.classStats> _classes, string _version, frmMain _parent, int indexA, int indexB, string filter)
        {
            Initialize(_settings, _classes, _version, _parent);
            this.comAchType.SelectedIndex = indexA;
            this.comAchStatus.SelectedIndex = indexB;
            this.txtFilter.Text = filter;
            this.ExportAchievements();
            this.Close();
        }

        private void Initialize(Dictionary<string, string> _settings, List<Statistics.classStats> _classes, string _version, frmMain _parent)
        {
            this.InitializeComponent();
            this.classes = _classes;
            this.version = _version;
            this.parent = _parent;

            string viewing = this.parent.getString("lblViewing", "Status:, Category:").Replace("[stat]", "").Replace("[cat]", "").Replace(" ", "");
            if (viewing.Contains(","))
            {
                string[] filterState = viewing.Split(',');
                this.lblAStatus.Text = filterState[0];
                this.lblAClass.Text = filterState[1];
            }
            else
            {
                this.lblAStatus.Text = "Status:";
                this.lblAClass.Text = "Category:";
            }

            this.grpMenu.GroupTitle = this.Text = this.parent.getString("frmExport", "Export");
            this.btnGeneral.Text = this.grpStatsFile.GroupTitle = this.parent.getString("grpStatsFile", this.grpStatsFile.GroupTitle);
            this.btnmnuHTML.Text = this.grpHTML.GroupTitle = this.parent.getString("grpHTML", this.grpHTML.GroupTitle);
            this.btnmnuImage.Text = this.grpImage.GroupTitle = this.parent.getString("grpImage", this.grpImage.GroupTitle);
            this.btnUserFile.Text = this.parent.getString("btnUserFile", this.btnUserFile.Text);
            this.btnHtml.Text = this.parent.getString("btnHTML", this.btnHtml.Text);
            this.btnImage.Text = this.parent.getString("btnImage", this.btnImage.Text);
            this.lblUserStats.Text = this.parent.getString("lblUserStats", this.lblUserStats.Text);
            this.lblHTML.Text = this.parent.getString("lblHTML", this.lblHTML.Text);
            this.lblImage.Text = this.parent.getString("lblImage", this.lblImage.Text);
            this.lblName.Text = this.parent.getString("lblName", this.lblName.Text);
            this.txtName.Text = this.parent.settings["name"];
            this.lblIncludeClass.Text = this.parent.getString("lblIncludeClass", this.lblIncludeClass.Text);
            this.chkPers.Text = this.parent.getString("chkPers", this.chkPers.Text);
            this.chkIncludeAchievements.Text = this.parent.getString("chkIncludeAchievements", this.chkIncludeAchievements.Text);
            this.chkSimpleHTML.Text = this.parent.getString("chkSimpleHTML", this.chkSimpleHTML.Text);
            this.lblChooseClass.Text = this.parent.getString("lblChooseClass", this.lblChooseClass.Text);
            this.lblChooseSection.Text = this.parent.getString("lblChooseSection", this.lblChooseSection.Text);
            this.btnClose.Text = this.parent.getString("btnClose", this.btnClose.Text);
            this.btnExportAch.Text = this.parent.getString("btnExportAch2", this.btnExportAch.Text);
            this.lblGraph.Text = this.parent.getString("lblGraph", this.lblGraph.Text);
            this.btnmnuAchievements.Text = this.grpAch.GroupTitle = this.parent.getString("frmAchievements", this.grpAch.GroupTitle);
            this.btnmnuGraph.Text = this.grpGraph.GroupTitle = this.parent.getString("frmShowGraph", this.grpGraph.GroupTitle);


            comAchType.Items.Clear();
            comAchStatus.Items.Clear();
            comAchType.Items.Add(this.parent.getString("strAll", "All"));
            comAchType.Items.Add(this.parent.getString("strGeneral", "General"));
            comAchType.Items.Add("Medic");
            comAchType.Items.Add("Pyro");
            comAchType.Items.Add("Heavy");
            comAchStatus.Items.Add(this.parent.getString("strAll", "All"));
            comAchStatus.Items.Add(this.parent.getString("strAttained", "Attained"));
            comAchStatus.Items.Add(this.parent.getString("strInProgress", "In Progress"));
            comAchStatus.Items.Add(this.parent.getString("strUnattained", "Unattained"));
            comAchType.SelectedIndex = 0;
            comAchStatus.SelectedIndex = 0;

            this.showGrouper(this.btnGeneral.Text);

            this.comSection.Items.Clear();
            string[] secs = this.parent.getString("comSection", "Your Best Moments\nYour Totals\nYour Averages\nYour Records\nAll of the above").Replace(System.Environment.NewLine, "µ").Replace("\n", "µ").Split('µ');
            foreach (string sec in secs)
                this.comSection.Items.Add(sec);

            foreach (Statistics.classStats c in this.classes)
            {
                this.listHTML.Items.Add(c.ClassName);
                this.listImages.Items.Add(c.ClassName);
            }
            for (int i = 0; i < this.listHTML.Items.Count; i++)
                this.listHTML.SetSelected(i, true);
            this.listImages.SelectedIndex = 0;
            this.comSection.SelectedIndex = 0;
        }

        private void btnUserFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog f = new SaveFileDialog();
            f.FileName = "tf2_playerstats.dmx";
            f.Filter = "TF2 User Stats file|*.dmx";
            f.AddExtension = true;
            if (f.ShowDialog() == DialogResult.Cancel)
                return;
            File.Copy(this.parent.settings["statsFile"], f.FileName, true);
        }
        private void btnHtml_Click(object sender, EventArgs e)
        {
            if (this.chkSimpleHTML.Checked)
                this.exportSimpleHTML();
            else
                this.exportHTML();
        }
        private void exportSimpleHTML()
        {
            SaveFileDialog f = new SaveFileDialog();
            f.FileName = "tf2_playerstats.html";
            f.Filter = "HTML file|*.html";
            f.AddExtension = true;
            if (f.ShowDialog() == DialogResult.Cancel)
                return;


            string html = TF2_Statistics_Parser.Properties.Resources.HTMLStart.Replace("[NAME]", this.txtName.Text).Replace("[DATE]", DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToShortTimeString());

            if (this.chkPers.Checked)
            {
                html += "<p class=\"header\">" + this.parent.getString("grpPersonalRecords", "Personal Records") + "</p>\n<table>";
                Statistics.classStats cls = this.classes[this.classes.Count - 1];
                foreach (KeyValuePair<string, int> db in cls.max)
                    if (Statistics.ClassHasThis(cls.ClassName, db.Key))
                    {
                        string n = "";
                        foreach (Statistics.classStats sc in this.classes)
                            if (sc.ClassName != "Total")
                                if (sc.max[db.Key] == db.Value)
                                    n = sc.ClassName;
                        if (db.Key != "iNumberOfRounds")
                        {
                            html += "\t<tr>\n";
                            if (db.Value == 0)
                                html += "\t\t<td class=\"desc\">" + this.parent.makeTitle(db.Key) + "</td>\n<td class=\"value\">-</td>";
                            else
                                html += "\t\t<td class=\"desc\">" + this.parent.makeTitle(db.Key) + "</td>\n<td class=\"value\">" + this.parent.parseValue(db.Value, db.Key) + " (" + n + ")" + "</td>";
                            html += "\t</tr>";
                        }
                        
                    }
                html += "</table>\n\n";
            }

            if (this.chkIncludeAchievements.Checked)
            {
                html += "<br/>";
                html += "<p class=\"header\">" + this.parent.getString("frmAchievements", "Achievements") + "</p>\n";
                html += this.getSimpleAchievementsHTML(f.FileName);
                html += "<br/>";
            }

            foreach (string c in this.listHTML.SelectedItems)
                foreach (Statistics.classStats cls in this.classes)
                {
                    Statistics.classStats c2 = cls;
                    if (c2.ClassName == c)
                    {
                        html += "<br /><br /><h2>" + this.parent.getString("grpDetailsText", "Your [CLASS] Details").Replace("[CLASS]", c2.ClassName) + "</h2><table>\n<tr><td></td><td class=\"desc\">" + parent.getString("txtBest", "Best") + "</td><td class=\"desc\" width=\"80\">"
                            + parent.getString("txtAccumulated", "Accumulated") + "</td><td class=\"desc\" width=\"80\">" + parent.getString("txtAverage", "Average") + "</td></tr>\n<tr><td>";

                        detailsList detBest = this.getDetListHTML(c2, detListType.Best);
                        detailsList detAcc = this.getDetListHTML(c2, detListType.Accumulated);
                        detailsList detAvg = this.getDetListHTML(c2, detListType.Averages);

                        List<string> keys = new List<string>();

                        foreach (KeyValuePair<string, string> detail in detBest.Details)
                            if (!keys.Contains(detail.Key))
                                keys.Add(detail.Key);
                        foreach (KeyValuePair<string, string> detail in detAcc.Details)
                            if (!keys.Contains(detail.Key))
                                keys.Add(detail.Key);
                        foreach (KeyValuePair<string, string> detail in detAvg.Details)
                            if (!keys.Contains(detail.Key))
                                keys.Add(detail.Key);

                        foreach (string key in keys)
                            html += "<tr class=\"tdC\"><td class=\"desc\">" + key + "</td><td class=\"value\">" + (detBest.Details.ContainsKey(key) ? detBest.Details[key] : "-") +
                                "</td><td class=\"value\">" + (detAcc.Details.ContainsKey(key) ? detAcc.Details[key] : "-") +
                                "</td><td class=\"value\">" + (detAvg.Details.ContainsKey(key) ? detAvg.Details[key] : "-") + "</td></tr>";

                        html += "</table>";
                    }
                }
            html += TF2_Statistics_Parser.Properties.Resources.HTMLEnd.Replace("[VERSION]", this.version);
            File.WriteAllText(f.FileName, html, Encoding.Default);

            this.viewOpenBox(f.FileName);
        }
        private void exportHTML()
        {
            SaveFileDialog f = new SaveFileDialog();
            f.FileName = "tf2_playerstats.html";
            f.Filter = "HTML file|*.html";
            f.AddExtension = true;
            if (f.ShowDialog() == DialogResult.Cancel)
                return;

            Directory.CreateDirectory(Path.GetDirectoryName(f.FileName) + "\\tf2exportdata");
            Directory.CreateDirectory(Path.GetDirectoryName(f.FileName) + "\\tf2exportdata\\images");

            try
            {
                string html = "<h2>" + this.txtName.Text + " - " + DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToShortTimeString() + "</h2>";


                List<string> dirs = new List<string>();
                dirs.AddRange(Directory.GetFiles(Application.StartupPath + "\\files\\tf2exportdata\\images", "*.*", SearchOption.AllDirectories));
                dirs.AddRange(Directory.GetDirectories(Application.StartupPath + "\\files\\tf2exportdata\\", "*", SearchOption.AllDirectories));
                dirs.Add(Application.StartupPath + "\\files\\tf2exportdata\\tf2.css");

                if (this.chkPers.Checked)
                {
                    html += "<div class=\"topContent\">" + this.parent.getString("grpPersonalRecords", "Personal Records") + "</div><div class=\"middleContent\"><table width=\"100%\">";
                    Statistics.classStats cls = this.classes[this.classes.Count - 1];
                    foreach (KeyValuePair<string, int> db in cls.max)
                        if (Statistics.ClassHasThis(cls.ClassName, db.Key))
                        {
                            string n = "";
                            foreach (Statistics.classStats sc in this.classes)
                                if (sc.ClassName != "Total")
                                    if (sc.max[db.Key] == db.Value)
                                        n = sc.ClassName;
                            if (db.Key != "iNumberOfRounds")
                            {
                                html += "\t<tr class=\"tdC\">\n";
                                if (db.Value == 0)
                                    html += "\t\t<td class=\"desc\" width=\"230\">" + this.parent.makeTitle(db.Key) + "</td>\n<td class=\"value\">-</td>";
                                else
                                    html += "\t\t<td class=\"desc\" width=\"230\">" + this.parent.makeTitle(db.Key) + "</td>\n<td class=\"value\">" + this.parent.parseValue(db.Value, db.Key) + " (" + n + ")" + "</td>";
                                html += "\t</tr>";
                            }
                        }
                    html += "</table></div><div class=\"bottomContent\"></div><br /><div class=\"space\"></div>\n\n";
                }
                if (this.chkIncludeAchievements.Checked)
                {
                    html += "<div class=\"topContent\">" + this.parent.getString("frmAchievements", "Achievements") + "</div><div class=\"middleContent\">";
                    html += this.getAchievementsHTML(f.FileName);
                    html += "</div><div class=\"bottomContent\"></div><br /><div class=\"space\"></div>\n\n";
                }

                foreach (string c in this.listHTML.SelectedItems)
                    foreach (Statistics.classStats cls in this.classes)
                    {
                        Statistics.classStats c2 = cls;
                        if (c2.ClassName == c)
                        {
                            dirs.Add(Application.StartupPath + "\\images\\classes\\" + c2.ClassName.ToLower() + ".jpg");
                            html += "<div class=\"topContent\">" + this.parent.getString("grpDetailsText", "Your [CLASS] Details").Replace("[CLASS]", c2.ClassName) + "</div><div class=\"middleContent\"><img "
                                + "src=\"tf2exportdata\\classes\\" + c2.ClassName.ToLower() + ".jpg\">" +
                                "<table width=\"100%\">\n<tr>" +
                                "<td></td><td class=\"desc\" width=\"150\">" + parent.getString("txtBest", "Best") + "</td><td class=\"desc\" width=\"80\">"
                                + parent.getString("txtAccumulated", "Accumulated") + "</td><td class=\"desc\" width=\"80\">" + parent.getString("txtAverage", "Average") + "</td>" +
                                "</tr>\n<tr><td>";

                            detailsList detBest = this.getDetListHTML(c2, detListType.Best);
                            detailsList detAcc = this.getDetListHTML(c2, detListType.Accumulated);
                            detailsList detAvg = this.getDetListHTML(c2, detListType.Averages);

                            List<string> keys = new List<string>();

                            foreach (KeyValuePair<string, string> detail in detBest.Details)
                                if (!keys.Contains(detail.Key))
                                    keys.Add(detail.Key);
                            foreach (KeyValuePair<string, string> detail in detAcc.Details)
                                if (!keys.Contains(detail.Key))
                                    keys.Add(detail.Key);
                            foreach (KeyValuePair<string, string> detail in detAvg.Details)
                                if (!keys.Contains(detail.Key))
                                    keys.Add(detail.Key);

                            foreach (string key in keys)
                                html += "<tr class=\"tdC\"><td class=\"desc\">" + key + "</td><td class=\"value\">" + (detBest.Details.ContainsKey(key) ? detBest.Details[key] : "-") +
                                    "</td><td class=\"value\">" + (detAcc.Details.ContainsKey(key) ? detAcc.Details[key] : "-") +
                                    "</td><td class=\"value\">" + (detAvg.Details.ContainsKey(key) ? detAvg.Details[key] : "-") + "</td></tr>";


                            html += "</table></div><div class=\"bottomContent\"></div><br /><div class=\"space\"></div>\n\n";
                        }
                    }

                Directory.CreateDirectory(Path.GetDirectoryName(f.FileName) + "\\tf2exportdata");

                foreach (string dir in dirs)
                    if (Directory.Exists(dir))
                        Directory.CreateDirectory(dir.Replace(Application.StartupPath + "\\files",
                            Path.GetDirectoryName(f.FileName)));
                foreach (string dir in dirs)
                    if (File.Exists(dir))
                        this.copyFile(dir, Path.GetDirectoryName(f.FileName) + "\\tf2exportdata");

                File.WriteAllText(f.FileName, File.ReadAllText(Application.StartupPath + "\\files\\export.html", Encoding.Default)
                    .Replace("<b>DO NOT EDIT THIS FILE</b>", html), Encoding.Default);

                this.viewImageNotification();
                this.viewOpenBox(f.FileName);
            }
            catch (Exception ex)
            {
                new frmMessageBox(this.parent.getString("mboxErrorExportHTML", "There was a problem with your files and/or statistics.\nPlease take a look at the error message below, and see if you can fix anything.\nA reinstallation of the application may help.") + Environment.NewLine + Environment.NewLine + ex.Message,
                    this.parent.getString("mboxErrorExportHTMLTitle", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, this.parent).ShowDialog();
            }
        }
        private void copyFile(string file, string toDir)
        {
            if (file.EndsWith(".db"))
                return;
            string filePath = file.Replace(Application.StartupPath, "").Replace("\\files\\tf2exportdata", "").Replace("\\images\\classes\\", "\\classes\\");
            string new_path = toDir + filePath;
            File.Copy(file, new_path, true);
        }

        private enum detListType { Best, Accumulated, Averages };
        private detailsList getDetListHTML(Statistics.classStats cls, detListType type)
        {
            detailsList detList = new detailsList();
            detList.setLanguage(this.parent);

            switch (type)
            {
                case detListType.Best:
                    if (cls.ClassName == "Total")
                    {
                        foreach (KeyValuePair<string, int> d in cls.max)
                            if (Statistics.ClassHasThis(cls.ClassName, d.Key))
                            {
                                string n = "";
                                foreach (Statistics.classStats sc in this.classes)
                                    if (sc.ClassName != "Total")
                                        if (sc.max[d.Key] == d.Value)
                                            n = sc.ClassName;

                                if (d.Value == 0 || d.Key == "iNumberOfRounds")
                                    detList.Add(this.parent.makeTitle(d.Key), "-");
                                else
                                    detList.Add(this.parent.makeTitle(d.Key), this.parent.parseValue(d.Value, d.Key) + " (" + n + ")");
                            }
                    }
                    else
                    {
                        foreach (KeyValuePair<string, int> d in cls.max)
                            if (Statistics.ClassHasThis(cls.ClassName, d.Key))
                                detList.Add(this.parent.makeTitle(d.Key), this.parent.parseValue(d.Value, d.Key));
                    }
                    break;

                case detListType.Accumulated:
                    foreach (KeyValuePair<string, int> d in cls.accumulated)
                        if (Statistics.ClassHasThis(cls.ClassName, d.Key))
                            detList.Add(this.parent.makeTitle(d.Key), this.parent.parseValue(d.Value, d.Key));
                    break;

                case detListType.Averages:
                    foreach (KeyValuePair<string, int> d in cls.accumulated)
                        if (Statistics.ClassHasThis(cls.ClassName, d.Key))
                            detList.Add(this.parent.makeTitle(d.Key), this.parent.parseValue(Math.Round((double)d.Value / (double)(cls.NumberOfRounds), 2), d.Key));
                    break;
            }
            detList.Sort();
            string ss = evvenix.Static.Html.getDictionaryHtml(detList.Details);
            return detList;
        }

        private void frmExport_Load(object sender, EventArgs e)
        {

        }

        private void updateDetLists(detailsList detListA, detailsList detListB, detailsList detListC, detailsList detList1, detailsList detList2)
        {
            Statistics.classStats cls = this.classes[this.listImages.SelectedIndex];

            int r = cls.NumberOfRounds;

            this.parent.listTotalStats(detList1, detList2, this.classes);
            Application.DoEvents();

            detListA.Items.Clear();
            detListB.Items.Clear();
            detListC.Items.Clear();

            if (cls.ClassName == "Total")
            {
                foreach (KeyValuePair<string, int> d in cls.max)
                    if (Statistics.ClassHasThis(cls.ClassName, d.Key))
                    {
                        string n = "";
                        foreach (Statistics.classStats sc in this.classes)
                            if (sc.ClassName != "Total")
                                if (sc.max[d.Key] == d.Value)
                                    n = sc.ClassName;
                        if (d.Value == 0 || d.Key == "iNumberOfRounds")
                            detListA.Add(this.parent.makeTitle(d.Key), "-");
                        else
                            detListA.Add(this.parent.makeTitle(d.Key), this.parent.parseValue(d.Value, d.Key) + " (" + n + ")");
                    }
            }
            else
            {
                foreach (KeyValuePair<string, int> d in cls.max)
                    if (Statistics.ClassHasThis(cls.ClassName, d.Key))
                        detListA.Add(this.parent.makeTitle(d.Key), this.parent.parseValue(d.Value, d.Key));
            }

            foreach (KeyValuePair<string, int> d in cls.accumulated)
                if (Statistics.ClassHasThis(cls.ClassName, d.Key))
                    detListB.Add(this.parent.makeTitle(d.Key), this.parent.parseValue(d.Value, d.Key));

            foreach (KeyValuePair<string, double> d in cls.average)
                if (Statistics.ClassHasThis(cls.ClassName, d.Key))
                    detListC.Add(this.parent.makeTitle(d.Key), this.parent.parseValue(d.Value, d.Key));
        }


        private void viewOpenBox(string p)
        {
            DialogResult r = new frmMessageBox(this.parent.getString("mboxFileExported", "The file has been successfully exported. Do you want to view it now?"),
                this.parent.getString("mboxFileExportedTitle", "View file?"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, this.parent).ShowDialog();
            if (r == DialogResult.Yes)
                if (Directory.Exists(p) || File.Exists(p))
                    evvenix.Static.Applications.OpenWebSite(p);
        }
        private void viewImageNotification()
        {
            new frmMessageBox(this.parent.getString("mboxWarning", "Warning: You have exported a HTML document with images.\n\nRemember to include the \"images\" folder when uploading/sending the list to anybody.\n\nAll the images are Valve's, and distribution of them are at your own risk."),
                    this.parent.getString("mboxWarningTitle", "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.parent).ShowDialog();
        }

        private void btnImage_Click(object sender, EventArgs e)
        {
            string c = this.listImages.SelectedItem.ToString();
            string sec = this.comSection.SelectedItem.ToString();

            detailsList detList1 = new detailsList();
            detailsList detList2 = new detailsList();
            detailsList detList3 = new detailsList();
            detailsList detList4 = new detailsList();
            detailsList detList5 = new detailsList();
            detList1.setLanguage(this.parent);
            detList2.setLanguage(this.parent);
            detList3.setLanguage(this.parent);
            detList4.setLanguage(this.parent);
            detList5.setLanguage(this.parent);

            this.updateDetLists(detList1, detList2, detList3, detList4, detList5);

            switch (this.comSection.SelectedIndex)
            {
                case 0:
                    this.saveImage(c + "_" + sec, detList1.getImage(c, sec, this.parent.getClassImage(c, 55, 55)));
                    break;
                case 1:
                    this.saveImage(c + "_" + sec, detList2.getImage(c, sec, this.parent.getClassImage(c, 55, 55)));
                    break;
                case 2:
                    this.saveImage(c + "_" + sec, detList3.getImage(c, sec, this.parent.getClassImage(c, 55, 55)));
                    break;
                case 3:
                    detailsList detList = new detailsList();
                    detList.setLanguage(this.parent);
                    foreach (KeyValuePair<string, string> pair in detList4.Details)
                        detList.Add(pair.Key, pair.Value);
                    foreach (KeyValuePair<string, string> pair in detList5.Details)
                        detList.Add(pair.Key, pair.Value);
                    this.saveImage(c + "_" + sec, detList.getImage(c, sec, this.parent.getClassImage(c, 55, 55)));
                    break;
                case 4:
                    Bitmap imageClassDets = detList1.getImage("", this.comSection.Items[0].ToString(), new Bitmap(1, 1));
                    Bitmap imageClassDets2 = detList2.getImage("", this.comSection.Items[1].ToString(), new Bitmap(1, 1));
                    Bitmap imageClassDets3 = detList3.getImage("", this.comSection.Items[2].ToString(), new Bitmap(1, 1));
                    Bitmap imageClassDets4 = detList4.getImage("", this.parent.getString("grpPersonalRecords", "Personal Records"), new Bitmap(1, 1));
                    Bitmap imageClassDets5 = detList5.getImage("", "", new Bitmap(1, 1));

                    Bitmap allbg = new Bitmap(imageClassDets4.Width + imageClassDets5.Width - 30, imageClassDets5.Height);
                    Graphics g = Graphics.FromImage(allbg);
                    g.DrawImage(imageClassDets4, new Rectangle(0, 0, imageClassDets4.Width - 20, imageClassDets4.Height), new Rectangle(0, 0, imageClassDets4.Width - 20, imageClassDets4.Height), GraphicsUnit.Pixel);
                    g.DrawImage(imageClassDets5, new Rectangle(imageClassDets4.Width - 20, 0, imageClassDets5.Width + 2, imageClassDets5.Height), new Rectangle(18, 0, imageClassDets5.Width + 2, imageClassDets5.Height), GraphicsUnit.Pixel);

                    int allw = 20 + imageClassDets.Width + 10 + imageClassDets2.Width + 10 + imageClassDets3.Width + 20;
                    int allh = 50 + allbg.Height;

                    int maxh = 0;
                    if (imageClassDets.Height > maxh) maxh = imageClassDets.Height;
                    if (imageClassDets2.Height > maxh) maxh = imageClassDets2.Height;
                    if (imageClassDets3.Height > maxh) maxh = imageClassDets3.Height;
                    allh += maxh + 10;

                    Bitmap image = new Bitmap(allw, allh);
                    Graphics g2 = Graphics.FromImage(image);

                    int pad = 2;
                    evvenix.Static.Drawing.drawRoundedRectangle(g2, 0, 0, image.Width, image.Height, 40, Brushes.Orange);
                    evvenix.Static.Drawing.drawRoundedRectangle(g2, (pad * 2), (pad * 2), image.Width - (4 * pad), image.Height - (4 * pad), 40, Brushes.Gray);
                    g2.DrawString(c, new Font("Microsoft Sans Serif", 26), Brushes.Black, new PointF(13, 10));
                    g2.DrawString(this.txtName.Text, new Font("Microsoft Sans Serif", 20), Brushes.Black, new PointF(28, 50));
                    g2.DrawImage(this.parent.getClassImage(c, allbg.Height / 2, allbg.Height / 2), new Point(70, 110));
                    g2.DrawImage(allbg, new Point(image.Width - 20 - allbg.Width, 20));
                    g2.DrawImage(imageClassDets, new Point(20, 30 + allbg.Height));
                    g2.DrawImage(imageClassDets2, new Point(20 + imageClassDets.Width + 10, 30 + allbg.Height));
                    g2.DrawImage(imageClassDets3, new Point(20 + imageClassDets.Width + 10 + imageClassDets2.Width + 10, 30 + allbg.Height));
                    g2.DrawString("http://www.statsmaker.example/tf2stats", new Font("Microsoft Sans Serif", 7), Brushes.Black, new Point(image.Width - 200, image.Height - 16));
                    this.saveImage(c + "_All_Stats", image);
                    break;
            }
        }

        private void saveImage(string name, Bitmap image)
        {
            SaveFileDialog f = new SaveFileDialog();
            f.FileName = name.Replace(" ", "_") + ".jpeg";
            f.Filter = "JPEG|*.jpeg|GIF|*.gif|BMP|*.bmp|PNG|*.png";
            f.AddExtension = true;
            if (f.ShowDialog() == DialogResult.Cancel)
                return;
            string extension = Path.GetExtension(f.FileName).ToLower();
            image.Save(f.FileName, extension == ".gif" ? System.Drawing.Imaging.ImageFormat.Gif : extension == ".bmp" ? System.Drawing.Imaging.ImageFormat.Bmp
                : extension == ".png" ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Jpeg);
            this.viewOpenBox(f.FileName);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExportAch_Click(object sender, EventArgs e)
        {
            this.ExportAchievements();
        }

        private void ExportAchievements()
        {
            SaveFileDialog f = new SaveFileDialog();
            f.FileName = "tf2_achievements.html";
            f.Filter = "HTML file|*.html";
            f.AddExtension = true;
            if (f.ShowDialog() == DialogResult.Cancel)
                return;

            string html = TF2_Statistics_Parser.Properties.Resources.HTMLStart.Replace("[NAME]", this.txtName.Text).Replace("[DATE]", DateTime.Now.ToShortDateString()).Replace("Stats for ", this.parent.getString("frmAchievements", "Achievements") + ", ");
            html += this.getAchievementsHTML(f.FileName);
            html += TF2_Statistics_Parser.Properties.Resources.HTMLEnd.Replace("[VERSION]", this.version);

            File.WriteAllText(f.FileName, html, Encoding.Default);

            this.viewImageNotification();
            this.viewOpenBox(f.FileName);
        }

        private string getAchievementsHTML(string fileName)
        {
            string gamestateFile = this.parent.settings["statsFile"].Replace("tf2_playerstats.dmx", "gamestate.txt");
            string achievementsTempFolder = Path.Combine(Path.GetDirectoryName(fileName), @"tf2exportdata\images\achievements");
            Directory.CreateDirectory(achievementsTempFolder);

            List<Achievement> achs = Achievements.readAchFile(gamestateFile);
            int NA = 0, TA = 0, NT = 0, NL = 0;
            Achievement.enuCategory cat = (Achievement.enuCategory)comAchType.SelectedIndex;
            Achievement.enuStatus status = (Achievement.enuStatus)comAchStatus.SelectedIndex;

            foreach (Achievement a in Achievements.readAchFile(gamestateFile))
            {
                TA++;
                if (a.Status == Achievement.enuStatus.Attained)
                    NT++;
                if ((cat == Achievement.enuCategory.All || cat == a.Category) && (status == Achievement.enuStatus.All || status == a.Status))
                {
                    if (this.txtFilter.Text != "")
                        if (!a.Text.ToLower().Contains(this.txtFilter.Text.ToLower()) &&
                            !a.Name.ToLower().Contains(this.txtFilter.Text.ToLower()) &&
                            !a.Status.ToString().ToLower().Contains(this.txtFilter.Text.ToLower()) &&
                            !a.Category.ToString().ToLower().Contains(this.txtFilter.Text.ToLower()))
                            continue;
                    NL++;
                    if (a.Status == Achievement.enuStatus.Attained)
                        NA++;
                }
            }

            progressBar pbL = new progressBar(), pbT = new progressBar();
            pbL.of = pbT.of = " " + this.parent.getString("strOf", "of") + " ";
            pbT.Max = TA;
            pbT.Value = NT;
            pbL.Max = NL;
            pbL.Value = NA;
            pbL.BackgroundImage.Save((Path.GetDirectoryName(fileName) + @"\tf2exportdata\a.jpg").Replace('\\', Path.DirectorySeparatorChar));
            pbT.BackgroundImage.Save((Path.GetDirectoryName(fileName) + @"\tf2exportdata\b.jpg").Replace('\\', Path.DirectorySeparatorChar));

            string ts = "";
            string ts2 = "<b>" + this.parent.getString("strTotal", "Total:") + "<br /><img src=\"tf2exportdata\\b.jpg\"><br /><br />";
            if (NA != NT || NL != TA)
                ts2 += this.parent.getString("strOfListed", "Of listed:") + "<br /><img src=\"tf2exportdata\\a.jpg\"></b><br />";
            ts += ts2 + "</b><br />";
            int num = 0;
            ts += "<table class=\"ach\">";
            foreach (Achievement a in achs)
                if ((cat == Achievement.enuCategory.All || cat == a.Category) && (status == Achievement.enuStatus.All || status == a.Status))
                {
                    if (this.txtFilter.Text != "")
                        if (!a.Text.ToLower().Contains(this.txtFilter.Text.ToLower()) &&
                            !a.Name.ToLower().Contains(this.txtFilter.Text.ToLower()) &&
                            !a.Status.ToString().ToLower().Contains(this.txtFilter.Text.ToLower()) &&
                            !a.Category.ToString().ToLower().Contains(this.txtFilter.Text.ToLower()))
                            continue;

                    string f = "";
                    f = Path.Combine(achievementsTempFolder, (num++).ToString() + ".png");
                    // An ID missing from the catalogue has no picture to copy.
                    if (File.Exists(a.getImagePath(Application.StartupPath)))
                        File.Copy(a.getImagePath(Application.StartupPath), f, true);
                    ts += "<tr><td><img src=\"" + f.Replace(Path.GetDirectoryName(fileName) + Path.DirectorySeparatorChar, "") + "\"></td><td><b>" + a.Name + (a.Status == Achievement.enuStatus.InProgress ? " (" + Achievements.getAchievementProgress(a) + ")" : "") + "</b><br />" + a.Text + "</td></tr>";
                }
            ts += "</table>";

            return ts;
        }
        private string getSimpleAchievementsHTML(string fileName)
        {
            string gamestateFile = this.parent.settings["statsFile"].Replace("tf2_playerstats.dmx", "gamestate.txt");
            string achievementsTempFolder = Path.Combine(Path.GetDirectoryName(fileName), @"tf2exportdata\images\achievements");
            Directory.CreateDirectory(achievementsTempFolder);

            List<Achievement> achs = Achievements.readAchFile(gamestateFile);
            int NA = 0, TA = 0, NT = 0, NL = 0;
            Achievement.enuCategory cat = (Achievement.enuCategory)comAchType.SelectedIndex;
            Achievement.enuStatus status = (Achievement.enuStatus)comAchStatus.SelectedIndex;

            foreach (Achievement a in Achievements.readAchFile(gamestateFile))
            {
                TA++;
                if (a.Status == Achievement.enuStatus.Attained)
                    NT++;
                if ((cat == Achievement.enuCategory.All || cat == a.Category) && (status == Achievement.enuStatus.All || status == a.Status))
                {
                    NL++;
                    if (a.Status == Achievement.enuStatus.Attained)
                        NA++;
                }
            }

            string ts = "";
            string ts2 = parent.getString("strTotal", "Total:") + " " + NT + " / " + TA + ", " + Math.Round(((double)NT / (double)TA) * 100.0, 2).ToString() + "%<br />";
            if (NA != NT || NL != TA)
                ts2 += parent.getString("strOfListed", "Of listed:") + " " + NA + " / " + NL + ", " + (NL == 0 ? 0 : Math.Round(((double)NA / (double)NL) * 100.0, 2)).ToString() + "%<br />";
            ts += ts2 + "</b><br />";
            ts += "<table class=\"ach\">";
            foreach (Achievement a in achs)
                if ((cat == Achievement.enuCategory.All || cat == a.Category) && (status == Achievement.enuStatus.All || status == a.Status))
                    ts += "<tr><td><b>" + a.Name + "</b> - " + this.parent.getString("str" + a.Status.ToString(), a.Status.ToString()) + (a.Status == Achievement.enuStatus.InProgress ? " (" + Achievements.getAchievementProgress(a) + ")" : "") + "</td></tr>";
            ts += "</table>";

            return ts;
        }

        private void frmExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.parent.settings["name"] = this.txtName.Text.Replace("=", "");
            this.parent.SaveSettings();
        }

        private void btnGeneral_Click(object sender, EventArgs e)
        {
            this.showGrouper(((Glass.GlassButton)sender).Text);
        }
        private void showGrouper(string showThis)
        {
            foreach (object o in this.Controls)
                if (o.GetType().ToString() == "CodeVendor.Controls.Grouper")
                {
                    CodeVendor.Controls.Grouper group = (CodeVendor.Controls.Grouper)o;
                    if (group != this.grpMenu)
                        group.Visible = group.GroupTitle == showThis;
                }
            foreach (Glass.GlassButton b in this.grpMenu.Controls)
                b.Enabled = (b.Text != showThis);
        }

        private void grpStatsFile_Load(object sender, EventArgs e)
        {

        }
    }
}
