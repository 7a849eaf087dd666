/*
 * Builds the main window from settings.txt, a language file and the stats file, then fills two
 * record lists and opens every other window from its buttons. The constructor's order matters:
 * settings must be loaded before the language file is chosen from settings["language"], and the
 * language strings must be read before the lists receive them. The other windows reach settings,
 * language and classes through the frmMain instance they are given. Settings are written when a
 * stats file is chosen and again each time the window closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using tf2statsparser;
using TF2_Statistics_Parser.Classes;

namespace TF2_Statistics_Parser
{
    /// <summary>
    /// The main window: the personal records read from the stats file, and the way into every
    /// other window. It also holds the settings, the language strings and the log for them.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Starts empty; loadSettings sets defaults for five keys before anything is read, so the
        /// constructor's lookups of "language" and "statsFile" find a value even when settings.txt
        /// is absent.
        /// </summary>
        public Dictionary<string, string> settings = new Dictionary<string, string>();
        /// <summary>
        /// Stays null when the stats-file question is cancelled, and frmMain_Load uses that to
        /// close the window.
        /// </summary>
        public List<Statistics.classStats> classes;
        public string version = Application.ProductVersion;

        /// <summary>
        /// Keys read from the language file; getString returns the caller's fallback for any key
        /// missing here.
        /// </summary>
        Dictionary<string, string> language = new Dictionary<string, string>();
        string settingsFile = Path.Combine(Application.StartupPath, "settings.txt");
        trayIcon tray;

        public frmMain()
        {
            InitializeComponent();
            loadSettings();
            // The file is the language setting plus .txt in the languages folder, e.g. english
            // gives languages\english.txt; a missing file yields an empty dictionary, so every
            // text keeps its designer value.
            language = readKeyValues(Path.Combine(Application.StartupPath, "languages", settings["language"] + ".txt"));

            // Without a stats file there is nothing to show; a cancelled question closes the
            // window as soon as it loads.
            if (!File.Exists(settings["statsFile"]) && !askStatsFile())
                return;
            classes = Statistics.ReadStatsFileToCollection(settings["statsFile"], true, Statistics.enuAverageType.Rounds);

            // Each control's current text is passed as the fallback, so a key the language file
            // lacks leaves the designer text in place.
            grpPersonalRecords.GroupTitle = getString("grpPersonalRecords", grpPersonalRecords.GroupTitle);
            btnAchievements.Text = getString("frmAchievements", btnAchievements.Text);
            btnScreenshots.Text = getString("frmScreenshots", btnScreenshots.Text);
            btnExport.Text = getString("frmExport", btnExport.Text);
            btnTranslatorTools.Text = getString("frmTranslatorTools", btnTranslatorTools.Text);
            foreach (detailsList list in new detailsList[] { lstRecords1, lstRecords2 })
            {
                list.setLanguage(this);
                list.updateContextMenu(false);
            }
            // Runs only after classes was read, since the early return above skips everything from
            // here on.
            listTotalStats(lstRecords1, lstRecords2, classes);

            // The tray icon is made only when the stats were read; after the early return it stays
            // null, which frmMain_FormClosing checks.
            tray = new trayIcon(Text);
            // Restores the window from the tray: show it, undo a minimised state, then give it
            // focus.
            tray.doubleClick += delegate(EventArgs e)
            {
                Show();
                WindowState = FormWindowState.Normal;
                Activate();
            };
        }

        #region Settings, language and log
        /// <summary>
        /// Returns false on cancel and leaves settings untouched; otherwise it stores the chosen
        /// path and writes settings.txt at once.
        /// </summary>
        private bool askStatsFile()
        {
            OpenFileDialog f = new OpenFileDialog();
            f.FileName = "tf2_playerstats.dmx";
            f.Filter = "TF2 User Stats file|*.dmx";
            if (f.ShowDialog() != DialogResult.OK)
                return false;
            settings["statsFile"] = f.FileName;
            SaveSettings();
            return true;
        }

        /// <summary>
        /// Defaults first, then each pair from settings.txt overwrites them; keys in the file that
        /// have no default are kept as well, so SaveSettings writes them back.
        /// </summary>
        private void loadSettings()
        {
            settings["statsFile"] = "";
            settings["name"] = "";
            settings["autoLoadImages"] = "0";
            settings["imageEditor"] = "";
            settings["language"] = "english";
            foreach (KeyValuePair<string, string> pair in readKeyValues(settingsFile))
                settings[pair.Key] = pair.Value;
        }

        /// <summary>
        /// Rewrites the whole file with one key=value line per entry, in the dictionary's order.
        /// </summary>
        public void SaveSettings()
        {
            StringBuilder lines = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in settings)
                lines.AppendLine(pair.Key + "=" + pair.Value);
            File.WriteAllText(settingsFile, lines.ToString());
        }

        /// <summary>
        /// Reads key=value lines, skipping comments; a literal \n in a value is a line break.
        /// </summary>
        private static Dictionary<string, string> readKeyValues(string file)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // A missing file gives an empty dictionary. The key is everything before the first =,
            // so "a=b=c" yields key a with value b=c, and a later line with the same key replaces
            // the earlier one.
            if (File.Exists(file))
                foreach (string line in File.ReadAllLines(file, Encoding.Default))
                    if (!line.StartsWith("#") && line.Contains("="))
                        values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1).Replace("\\n", Environment.NewLine);
            return values;
        }

        /// <summary>
        /// The text of the key in the chosen language, or the fallback where it is missing or empty.
        /// </summary>
        public string getString(string key, string fallback)
        {
            // An empty value counts as missing, so a translator can leave a key blank to keep the
            // fallback text.
            return language.ContainsKey(key) && language[key] != "" ? language[key] : fallback;
        }

        /// <summary>
        /// A stat key's title, e.g. iNumberOfKills falls back to "Number Of Kills".
        /// </summary>
        public string makeTitle(string key)
        {
            // The leading i is dropped only when present. Walking from the end keeps the earlier
            // indexes valid as spaces go in, and index 0 is never split: iKpD becomes KpD, then a
            // space before D gives "Kp D".
            string title = key.StartsWith("i") ? key.Substring(1) : key;
            for (int i = title.Length - 1; i > 0; i--)
                if (char.IsUpper(title[i]))
                    title = title.Insert(i, " ");
            return getString(key, title);
        }

        public string parseValue(int value, string key)
        {
            // Only iPlayTime is formatted as a time; any other key prints the plain number.
            return key == "iPlayTime" ? evvenix.Static.Time.parseTimeHMS(value) : value.ToString();
        }

        public string parseValue(double value, string key)
        {
            // Other values get two decimals in the current culture, e.g. 2.5 shows as 2.50.
            return key == "iPlayTime" ? evvenix.Static.Time.parseTimeHMS(value) : value.ToString("0.00");
        }

        public void Log(string text)
        {
            // Appends one line prefixed with the local time in the current culture's format; the
            // file is created if it is absent.
            File.AppendAllText(Path.Combine(Application.StartupPath, "log.txt"), DateTime.Now.ToString() + " " + text + Environment.NewLine);
        }
        #endregion

        /// <summary>
        /// Lists the personal records, the Total's best values each with the class that holds it:
        /// the first half into list1, the rest into list2.
        /// </summary>
        public void listTotalStats(detailsList list1, detailsList list2, List<Statistics.classStats> classes)
        {
            // The list must not be empty: its last entry is taken as the total.
            Statistics.classStats total = classes[classes.Count - 1];
            List<KeyValuePair<string, string>> records = new List<KeyValuePair<string, string>>();
            foreach (KeyValuePair<string, int> d in total.max)
                if (Statistics.ClassHasThis(total.ClassName, d.Key) && d.Key != "iNumberOfRounds")
                {
                    string n = "";
                    // Finds the holder of each best value by comparing every non-Total class's max
                    // with the total's; on a tie the last matching class wins, and with no match
                    // the name stays empty.
                    foreach (Statistics.classStats sc in classes)
                        if (sc.ClassName != "Total" && sc.max[d.Key] == d.Value)
                            n = sc.ClassName;
                    // A best of 0 shows as - with no class; any other value is followed by its
                    // holder in brackets, e.g. 25 (Heavy).
                    records.Add(new KeyValuePair<string, string>(makeTitle(d.Key), d.Value == 0 ? "-" : parseValue(d.Value, d.Key) + " (" + n + ")"));
                }

            list1.Items.Clear();
            list2.Items.Clear();
            // (Count + 1) / 2 rounds up, so list1 takes the odd record: with 7 records, indexes 0
            // to 3 go to list1 and 4 to 6 to list2.
            for (int i = 0; i < records.Count; i++)
                (i < (records.Count + 1) / 2 ? list1 : list2).Add(records[i].Key, records[i].Value);
        }

        /// <summary>
        /// The picture of the class (or "total") from images\classes, scaled to the given size.
        /// </summary>
        public Bitmap getClassImage(string className, int w, int h)
        {
            // The caller owns the returned bitmap, while the file image and Graphics are disposed
            // here; the name is lower-cased, so Total reads total.jpg, and a missing file makes
            // Image.FromFile throw.
            Bitmap image = new Bitmap(w, h);
            using (Image classImage = Image.FromFile(Path.Combine(Application.StartupPath, "images", "classes", className.ToLower() + ".jpg")))
            using (Graphics g = Graphics.FromImage(image))
                g.DrawImage(classImage, new Rectangle(0, 0, w, h));
            return image;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            if (classes == null)
                Close();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the immediate close after a cancelled file question.
            SaveSettings();
            if (tray != null)
                tray.Remove();
        }

        private void btnAchievements_Click(object sender, EventArgs e)
        {
            frmAchievements achievements = new frmAchievements(this);
            // The window is built first and shown only when its ReadyToShowDialog flag is set;
            // otherwise it is dropped unseen.
            if (achievements.ReadyToShowDialog)
                achievements.ShowDialog(this);
        }

        private void btnScreenshots_Click(object sender, EventArgs e)
        {
            new frmScreenshots(this).ShowDialog(this);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            new frmExport(settings, classes, version, this).ShowDialog(this);
        }

        private void btnTranslatorTools_Click(object sender, EventArgs e)
        {
            new frmUpdateLanguages(this).ShowDialog(this);
        }

        private void btnAchievementsParser_Click(object sender, EventArgs e)
        {
            // Of the child windows opened here, this is the only one not given the main window.
            new frmAchievementsParser().ShowDialog(this);
        }
    }
}
