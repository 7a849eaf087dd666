/*
 * Manages the translation files in the "languages" folder next to the executable: it opens one for
 * editing, lists the keys a language still lacks, creates a new file from the English template, or
 * rebuilds every file. The constructor scans the folder once and fills the languages map and both
 * combo boxes; the edit and untranslated handlers later get filenames from that map, so files
 * added after the form opens only appear after it is reopened. Rebuilding, listing and creating
 * all walk english.txt line by line, so its key order and comment lines set the layout of every
 * file produced.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Glass;

namespace TF2_Statistics_Parser
{
    public partial class frmUpdateLanguages : Form
    {
        frmMain parent;
        string version;
        /// <summary>
        /// Maps a display name to "author µ filename"; the handlers take Split('µ')[1] to recover
        /// the filename.
        /// </summary>
        Dictionary<string, string> languages = new Dictionary<string,string>();
        public frmUpdateLanguages(frmMain _parent)
        {
            InitializeComponent();
            parent = _parent;
            // Captured once here; updateLanguages writes it as the value of every Version key.
            version = parent.version;

            // Each caption is looked up through the parent by the control's name, with the
            // designer text passed as the second argument.
            grpCreate.GroupTitle = parent.getString("grpCreate", grpCreate.GroupTitle);
            grpEdit.GroupTitle = parent.getString("grpEdit", grpEdit.GroupTitle);
            grpUntrans.GroupTitle = parent.getString("grpUntrans", grpUntrans.GroupTitle);
            grpUpdate.GroupTitle = parent.getString("grpUpdate", grpUpdate.GroupTitle);

            lblUnoffLang.Text = parent.getString("lblUnoffLang", lblUnoffLang.Text).Replace("%s", "translations@mail.example");

            btnClose.Text = parent.getString("btnClose", btnClose.Text);
            lblUpdateDesc.Text = parent.getString("lblUpdateDesc", lblUpdateDesc.Text);
            lblLanguageName.Text = parent.getString("lblLanguageName", lblLanguageName.Text);
            btnUpdate.Text = parent.getString("btnUpdate", btnUpdate.Text);
            btnShow.Text = parent.getString("btnShow", btnShow.Text);
            btnCreate.Text = parent.getString("btnCreate", btnCreate.Text);
            btnEdit.Text = parent.getString("btnEdit", btnEdit.Text);
            Text = parent.getString("frmTranslatorTools", Text);

            // Any path ending in english.txt is skipped because that file is the template the
            // others are built from.
            foreach (string s in Directory.GetFiles(Path.Combine(Application.StartupPath, "languages"))) {
                if (!s.EndsWith("english.txt")) {
                    string language = "";
                    string author = "";
                    string filename = Path.GetFileName(s);
                    string[] lines = File.ReadAllLines(s, System.Text.Encoding.Default);
                    foreach (string line in lines) {
                        // Within the loop, the name falls back to the filename without ".txt"
                        // until a language= line is seen, and that line then takes precedence. For
                        // example, german.txt with "language=Deutsch" on its fifth line is listed
                        // as "Deutsch". A file with no lines leaves the name empty.
                        if (line.StartsWith("language=")) language = line.Replace("language=", "");
                        if (language == "") language = filename.Replace(".txt", "");
                        if (line.StartsWith("language_author=")) author = line.Replace("language_author=", "");
                    }
                    // Dictionary.Add throws if two files end up with the same display name.
                    languages.Add(language, author + "µ" + filename);
                    comLanguages.Items.Add(language);
                    comLanguages2.Items.Add(language);
                }
            }
            // Both combo boxes hold the same items, so one count check covers both; with no files,
            // SelectedItem stays null and the click handlers return early.
            if (comLanguages.Items.Count > 0) {
                comLanguages.SelectedIndex = 0;
                comLanguages2.SelectedIndex = 0;
            }
            // The notice is shown as soon as any scanned filename is missing from Program.langs.
            foreach (KeyValuePair<string, string> kv in languages) {
                if (!Program.langs.Contains(kv.Value.Split('µ')[1]))
                    lblUnoffLang.Visible = true;
            }
        }

        private void frmUpdateLanguages_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Rebuilds each non-English file from the template. Comment, blank and key-less lines come
        /// from english.txt. Each key takes the file's translation when one exists, otherwise the
        /// English text. Keys that are not in the template are dropped, and so are the file's own
        /// comments.
        /// </summary>
        private void updateLanguages() {
            foreach (string file in Directory.GetFiles(Path.Combine(Application.StartupPath, "languages"))) {
                if (!file.EndsWith("english.txt")) {
                    Dictionary<string, string> translations = new Dictionary<string,string>();
                    string[] lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                    foreach (string line in lines) {
                        // Only key=value lines are parsed; comments, blank lines and lines without
                        // '=' are ignored.
                        if (!(line.StartsWith("#") || line == "" || !line.Contains("="))) {
                            string[] s = line.Split('=');
                            if (s.Length < 2) continue;
                            string rest = "";
                            // Everything after the first '=' is rejoined so values can contain
                            // '='. For example, "a=b=c" splits into [a,b,c], rest becomes "b=c=",
                            // and the trim leaves "b=c".
                            for (int i = 1; i < s.Length; i++) rest += s[i] + "=";
                            rest = rest.Substring(0, rest.Length - 1);
                            // Literal \n escapes become real newlines here and are escaped again
                            // on write. A key that is repeated in one file makes Add throw.
                            translations.Add(s[0], rest.Replace("\\n", Environment.NewLine));
                        }
                    }
                    string all = "";
                    // The English template is read in Encoding.Default, like the language files.
                    lines = File.ReadAllLines(Path.Combine(Application.StartupPath, "languages\\english.txt"), System.Text.Encoding.Default);
                    foreach (string line in lines) {
                        if (line.StartsWith("#") || line == "" || !line.Contains("=")) {
                            all += line + Environment.NewLine;
                        } else {
                            string[] s = line.Split('=');
                            if (s.Length < 2) {
                                all += line + Environment.NewLine;
                            } else {
                                string rest = "";
                                for (int i = 1; i < s.Length; i++) rest += s[i] + "=";
                                rest = rest.Substring(0, rest.Length - 1);
                                // Version is overwritten with the form's version on both branches,
                                // whether or not the file had it.
                                if (translations.ContainsKey(s[0]))
                                    if (s[0] == "Version")
                                        all += s[0] + "=" + version + Environment.NewLine;
                                    else
                                        all += s[0] + "=" + translations[s[0]].Replace(Environment.NewLine, "\\n") + Environment.NewLine;
                                else
                                    if (s[0] == "Version")
                                        all += s[0] + "=" + version + Environment.NewLine;
                                    else
                                        all += s[0] + "=" + rest.Replace(Environment.NewLine, "\\n") + Environment.NewLine;
                            }
                        }
                    }
                    // The file is overwritten in place with the rebuilt text.
                    File.WriteAllText(file, all, System.Text.Encoding.Default);
                }
            }
            // Shown once, after every file has been processed.
            new frmMessageBox(parent.getString("mboxUpToDate", "Every language file is up to date."), parent.getString("mboxUpToDateTitle", "Updated"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, parent).ShowDialog();
        }

        private void btnUpdate_Click(object sender, EventArgs e) {
            updateLanguages();
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Lists the template keys whose entry in the selected file is missing, empty, or identical
        /// to the English text, then prefixes the filename and a count.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e) {
            if (comLanguages2.SelectedItem == null) return;
            string s = "";
            // The selected display name is turned back into its filename through the map filled by
            // the constructor.
            string f = Path.Combine(Application.StartupPath, "languages\\" + languages[comLanguages2.SelectedItem.ToString()].Split('µ')[1]);
            Dictionary<string, string> translations = new Dictionary<string, string>();
            string[] lines = File.ReadAllLines(f, System.Text.Encoding.Default);
            foreach (string line in lines) {
                if (!(line.StartsWith("#") || line == "" || !line.Contains("="))) {
                    string[] split = line.Split('=');
                    if (split.Length < 2) continue;
                    string rest = "";
                    for (int i = 1; i < split.Length; i++) rest += split[i] + "=";
                    rest = rest.Substring(0, rest.Length - 1);
                    translations.Add(split[0], rest.Replace("\\n", Environment.NewLine));
                }
            }
            string all = "";
            lines = File.ReadAllLines(Path.Combine(Application.StartupPath, "languages\\english.txt"), System.Text.Encoding.Default);
            foreach (string line in lines) {
                if (line.StartsWith("#") || line == "" || !line.Contains("=")) {
                    all += line + Environment.NewLine;
                } else {
                    string[] split = line.Split('=');
                    if (split.Length < 2) all += line + Environment.NewLine;
                    else {
                        string rest = "";
                        for (int i = 1; i < split.Length; i++) rest += split[i] + "=";
                        rest = rest.Substring(0, rest.Length - 1);
                        // Each untranslated key takes exactly one line in s, which the count below
                        // relies on.
                        if (!translations.ContainsKey(split[0])) s += "     " + split[0] + Environment.NewLine;
                        else if (translations[split[0]] == rest || translations[split[0]] == "") s += "     " + split[0] + Environment.NewLine;
                    }
                }
            }
            // The extra newline makes the split below produce the key count plus two pieces.
            s += Environment.NewLine;
            textBox1.Text = f.Split(Path.DirectorySeparatorChar)[f.Split(Path.DirectorySeparatorChar).Length - 1];
            // For example, with two keys, s is "     a⏎     b⏎⏎", which becomes "     aµ     bµµ",
            // giving four pieces and a count of 2. With no keys, s is "⏎", giving two pieces and a
            // count of 0.
            textBox1.Text += " (" + (s.Replace(Environment.NewLine, "µ").Split('µ').Length-2) + ")";
            textBox1.Text += Environment.NewLine;
            textBox1.Text += s;
        }

        /// <summary>
        /// The new file is named after the lowercased input, so "Dutch" becomes
        /// languages\dutch.txt. If a file with that name already exists, a warning is shown and
        /// nothing is written.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e) {
            string file = Path.Combine(Application.StartupPath, "languages\\" + txtNewLanguage.Text.ToLower() + ".txt");
            if (File.Exists(file)) {
                new frmMessageBox(parent.getString("mboxLanguageExists", "The language \"[LANGUAGE]\" already exists. Use the edit section if you want to edit it.").Replace("[LANGUAGE]", txtNewLanguage.Text), parent.getString("mboxLanguageExistsTitle", "Already exists"), MessageBoxButtons.OK, MessageBoxIcon.Warning, parent).ShowDialog();
                return;
            }
            string all = "";
            string[] lines = File.ReadAllLines(Path.Combine(Application.StartupPath, "languages\\english.txt"), System.Text.Encoding.Default);
            foreach (string line in lines) {
                if (line.StartsWith("#") || line == "" || !line.Contains("=")) {
                    all += line + Environment.NewLine;
                } else {
                    string[] split = line.Split('=');
                    if (split.Length < 2) all += line + Environment.NewLine;
                    else {
                        string rest = "";
                        for (int i = 1; i < split.Length; i++) rest += split[i] + "=";
                        rest = rest.Substring(0, rest.Length - 1);
                        // Each template pair becomes a reference comment, an empty key line and a
                        // blank line. For example, "btnClose=Close" becomes "#English text:
                        // Close", "btnClose=" and an empty line.
                        all += "#English text: " + rest + Environment.NewLine;
                        all += split[0] + "=" + Environment.NewLine + Environment.NewLine;
                    }
                }
            }
            File.WriteAllText(file, all, System.Text.Encoding.Default);
            // The shell opens the file with the program associated with ".txt".
            if (new frmMessageBox(parent.getString("mboxLanguageCreated", "The language file is created.\n\nDo you want to edit it now?"), parent.getString("mboxLanguageCreatedTitle", "Successful"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, parent).ShowDialog() == DialogResult.Yes)
                evvenix.Static.Applications.OpenWebSite(file);
        }

        /// <summary>
        /// The file may have been deleted since the constructor scanned the folder, so its
        /// existence is checked again before opening it.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e) {
            if (comLanguages.SelectedItem == null) return;
            string file = Path.Combine(Application.StartupPath, "languages\\" + languages[comLanguages.SelectedItem.ToString()].Split('µ')[1]);
            if (File.Exists(file)) evvenix.Static.Applications.OpenWebSite(file);
            else
                new frmMessageBox(parent.getString("mboxFileNotExist", "The file does not exist."), parent.getString("mboxFileNotExistTitle", "Missing file"), MessageBoxButtons.OK, MessageBoxIcon.Error, parent).ShowDialog();
        }
    }
}
