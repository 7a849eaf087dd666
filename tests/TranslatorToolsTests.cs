/*
 * Drives the frmUpdateLanguages window through the UI helpers, against the languages folder beside
 * the program. Each fact opens a main window on a fresh game folder and calls Open, which resets
 * the language files to english.txt plus a partly translated testish.txt. Facts click buttons by
 * control name and queue answers for the message boxes a click opens. They then compare the
 * written files, or the record of opened files, with the keys read from english.txt. Because every
 * fact rewrites this shared folder, the facts rely on test parallelization being disabled.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TF2_Statistics_Parser;
using Xunit;

namespace Tests
{
    public class TranslatorToolsTests
    {
        /// <summary>
        /// Every fact reads and changes this one folder.
        /// </summary>
        static readonly string languages = Path.Combine(UI.StartupPath, "languages");

        /// <summary>
        /// Opens the translator tools on the shipped english.txt plus a partly translated file.
        /// </summary>
        static frmUpdateLanguages Open(frmMain main)
        {
            // Removing the other languages leaves testish.txt as the only non-English file, so the
            // buttons below act on it.
            foreach (string file in Directory.GetFiles(languages).Where(f => !f.EndsWith("english.txt")))
                File.Delete(file);
            // Only language, Version and btnClose count as translated. strAll counts as unchanged
            // and strTotal is empty, so both are untranslated; onlyHere is not an English key.
            File.WriteAllLines(Path.Combine(languages, "testish.txt"), new[] {
                "language=Testish", "Version=0.1", "btnClose=Sluit", "strAll=All", "strTotal=", "onlyHere=dropped" });
            frmUpdateLanguages window = new frmUpdateLanguages(main);
            window.Show();
            return window;
        }

        static string[] EnglishKeys()
        {
            // Keys are the text before the first '=' on lines that hold one and are not '#'
            // comments, kept in file order.
            return File.ReadAllLines(Path.Combine(languages, "english.txt")).Where(l => l.Contains("=") && !l.StartsWith("#")).Select(l => l.Substring(0, l.IndexOf('='))).ToArray();
        }

        [Fact]
        public void ShowUntranslatedListsMissingEmptyAndUnchangedKeysWithTheirCount()
        {
            frmUpdateLanguages window = Open(UI.NewMainWindow());
            Assert.True(UI.Find<Label>(window, "lblUnoffLang").Visible);

            UI.Click(window, "btnShow");

            // The text is split into lines, trimmed, and blank lines are dropped.
            string[] lines = UI.Find<TextBox>(window, "textBox1").Text.Split('\n').Select(l => l.Trim()).Where(l => l != "").ToArray();
            string[] untranslated = EnglishKeys().Where(k => k != "language" && k != "Version" && k != "btnClose").ToArray();
            // The header line ends with the file name and its number of untranslated keys in
            // parentheses.
            Assert.EndsWith("testish.txt (" + untranslated.Length + ")", lines[0]);
            // The untranslated keys follow one per line, in english.txt order.
            Assert.Equal(untranslated, lines.Skip(1));
            window.Close();
        }

        [Fact]
        public void EditOpensTheChosenLanguageFile()
        {
            frmUpdateLanguages window = Open(UI.NewMainWindow());
            // The recording opener must be on the PATH before the click that launches it.
            string opened = UI.RecordOpenedFiles();

            UI.Click(window, "btnEdit");

            // Edit hands the full path of testish.txt to the file opener exactly once.
            Assert.Equal(new FileInfo(Path.Combine(languages, "testish.txt")).FullName, UI.WaitForLines(opened).Single());
            window.Close();
        }

        [Fact]
        public void CreateWritesTheEnglishTextsAsCommentsAndRefusesAnExistingName()
        {
            frmUpdateLanguages window = Open(UI.NewMainWindow());
            UI.Find<TextBox>(window, "txtNewLanguage").Text = "Klingon";
            string opened = UI.RecordOpenedFiles();
            List<string> messages = new List<string>();

            // Yes answers the confirmation that Create shows, and its text is noted.
            UI.Answers answers = UI.Answer(UI.Press("Yes", messages));
            UI.Click(window, "btnCreate");
            answers.AllAnswered();

            string created = Path.Combine(languages, "klingon.txt");
            string[] lines = File.ReadAllLines(created);
            int close = System.Array.IndexOf(lines, "btnClose=");
            // Each key line is preceded by a comment with its English text, so btnClose's comment
            // reads Close.
            Assert.Equal("#English text: Close", lines[close - 1]);
            // Every English key is written with an empty value.
            Assert.Equal(EnglishKeys().Length, lines.Count(l => l.EndsWith("=") && !l.StartsWith("#")));
            Assert.Equal(new FileInfo(created).FullName, UI.WaitForLines(opened).Single());

            // Shrinking the file shows whether a second Create would overwrite it.
            File.WriteAllText(created, "language=Klingon");
            answers = UI.Answer(UI.Press("OK", messages));
            UI.Click(window, "btnCreate");
            answers.AllAnswered();
            Assert.Equal("The language \"Klingon\" already exists. Use the edit section if you want to edit it.", messages.Last());
            // Refusal leaves the existing file untouched.
            Assert.Equal("language=Klingon", File.ReadAllText(created));
            window.Close();
        }

        [Fact]
        public void UpdateRewritesEachLanguageInEnglishOrderKeepingTranslations()
        {
            frmMain main = UI.NewMainWindow();
            frmUpdateLanguages window = Open(main);

            // Update ends with a message box that needs OK.
            UI.Answers answers = UI.Answer(UI.Press("OK"));
            UI.Click(window, "btnUpdate");
            answers.AllAnswered();

            string[] english = File.ReadAllLines(Path.Combine(languages, "english.txt"));
            string[] updated = File.ReadAllLines(Path.Combine(languages, "testish.txt"));
            // Key lines must match english.txt line by line by key only; comment and blank lines
            // must match whole.
            Assert.Equal(english.Select(l => l.Contains("=") && !l.StartsWith("#") ? l.Substring(0, l.IndexOf('=')) : l),
                updated.Select(l => l.Contains("=") && !l.StartsWith("#") ? l.Substring(0, l.IndexOf('=')) : l));
            // The version line takes the main window's version.
            Assert.Contains("Version=" + main.version, updated);
            Assert.Contains("btnClose=Sluit", updated);
            // A key missing from testish gets its English value.
            Assert.Contains("mboxWarningTitle=Warning", updated);
            // The escaped \n sequences stay as backslash-n text in the file.
            Assert.Contains("comSection=Your Best Moments\\nYour Totals\\nYour Averages\\nYour Records\\nAll of the above", updated);
            window.Close();
        }
    }
}
