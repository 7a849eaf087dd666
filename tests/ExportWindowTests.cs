using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CodeVendor.Controls;
using TF2_Statistics_Parser;
using Xunit;

namespace Tests
{
    public class ExportWindowTests
    {
        static frmExport Open(frmMain main)
        {
            frmExport window = new frmExport(main.settings, main.classes, main.version, main);
            window.Show();
            return window;
        }

        [Fact]
        public void SaveUserStatsFileCopiesTheStatsFile()
        {
            frmMain main = UI.NewMainWindow();
            frmExport window = Open(main);
            string copy = Path.Combine(UI.NewFolder(), "copy.dmx");

            UI.Answers answers = UI.Answer(UI.FileDialog(copy));
            UI.Click(window, "btnUserFile");
            answers.AllAnswered();

            Assert.Equal(File.ReadAllBytes(main.settings["statsFile"]), File.ReadAllBytes(copy));
            window.Close();
        }

        [Fact]
        public void HtmlFileHoldsTheChosenClassesWithRecordsAndAchievementsAndOpensOnYes()
        {
            frmMain main = UI.NewMainWindow();
            frmExport window = Open(main);
            UI.Click(window, "btnmnuHTML");
            ListBox classes = UI.Find<ListBox>(window, "listHTML");
            classes.ClearSelected();
            classes.SetSelected(classes.Items.IndexOf("Medic"), true);
            string page = Path.Combine(UI.NewFolder(), "stats.html"), opened = UI.RecordOpenedFiles();

            UI.Answers answers = UI.Answer(UI.FileDialog(page), UI.Press("OK"), UI.Press("Yes"));
            UI.Click(window, "btnHtml");
            
            answers.AllAnswered();

            string html = File.ReadAllText(page), data = Path.Combine(Path.GetDirectoryName(page), "tf2exportdata");
            Assert.Contains("<link rel=\"stylesheet\" type=\"text/css\" href=\"tf2exportdata/tf2.css\">", html);
            Assert.Contains("Personal Records</div>", html);
            Assert.Contains("<td class=\"value\">5705 (Medic)</td>", html);
            Assert.Contains("<b>Dynasty (12 / 20)</b>", html);
            Assert.Contains("<tr><td><img src=\"tf2exportdata", html);
            Assert.Contains("Your Medic Details</div>", html);
            Assert.Contains("<td class=\"desc\">Health Points Healed</td><td class=\"value\">5705</td><td class=\"value\">47541</td><td class=\"value\">1901.64</td>", html);
            Assert.DoesNotContain("Your Scout Details", html);
            foreach (string file in new[] { "tf2.css", "a.jpg", "b.jpg", Path.Combine("classes", "medic.jpg"), Path.Combine("images", "box.png"), Path.Combine("images", "achievements", "0.png") })
                Assert.True(File.Exists(Path.Combine(data, file)), file);
            Assert.Equal(new[] { page }, UI.WaitForLines(opened));
            window.Close();
        }

        [Fact]
        public void SimpleHtmlIsOneFileWithTheChosenClassesValues()
        {
            frmMain main = UI.NewMainWindow();
            frmExport window = Open(main);
            UI.Click(window, "btnmnuHTML");
            UI.Find<CheckBox>(window, "chkSimpleHTML").Checked = true;
            UI.Find<CheckBox>(window, "chkIncludeAchievements").Checked = false;
            UI.Find<TextBox>(window, "txtName").Text = "Tester";
            string page = Path.Combine(UI.NewFolder(), "stats.html");

            UI.Answers answers = UI.Answer(UI.FileDialog(page), UI.Press("No"));
            UI.Click(window, "btnHtml");
            answers.AllAnswered();

            string html = File.ReadAllText(page);
            Assert.Contains("Stats for Tester", html);
            Assert.Contains("<td class=\"value\">11 (Spy)</td>", html);
            Assert.Contains("<h2>Your Total Details</h2>", html);
            Assert.Contains("<h2>Your Scout Details</h2>", html);
            Assert.DoesNotContain("Achievements", html);
            Assert.Equal(new[] { "stats.html" }, Directory.GetFileSystemEntries(Path.GetDirectoryName(page)).Select(Path.GetFileName));
            window.Close();
        }

        [Fact]
        public void ImageOfEachSectionIsSavedInTheFormatOfItsExtension()
        {
            frmMain main = UI.NewMainWindow();
            frmExport window = Open(main);
            UI.Click(window, "btnmnuImage");
            ListBox classes = UI.Find<ListBox>(window, "listImages");
            ComboBox sections = UI.Find<ComboBox>(window, "comSection");
            classes.SelectedItem = "Medic";
            string folder = UI.NewFolder();
            ImageFormat[] formats = { ImageFormat.Png, ImageFormat.Gif, ImageFormat.Bmp, ImageFormat.Jpeg, ImageFormat.Png };
            string[] extensions = { ".png", ".gif", ".bmp", ".jpeg", ".png" };

            for (int section = 0; section < 5; section++)
            {
                sections.SelectedIndex = section;
                string file = Path.Combine(folder, section + extensions[section]);
                UI.Answers answers = UI.Answer(UI.FileDialog(file), UI.Press("No"));
                UI.Click(window, "btnImage");
                answers.AllAnswered();

                using (Image image = Image.FromFile(file))
                {
                    Assert.Equal(formats[section], image.RawFormat);
                    Assert.True(image.Width > 100 && image.Height > 100);
                }
            }
            window.Close();
        }

        [Fact]
        public void AchievementsPageHoldsTheChosenCategoryStatusAndFilter()
        {
            frmMain main = UI.NewMainWindow();
            frmExport window = Open(main);
            UI.Click(window, "btnmnuAchievements");
            UI.Find<ComboBox>(window, "comAchType").SelectedIndex = 2;
            UI.Find<ComboBox>(window, "comAchStatus").SelectedIndex = 3;
            UI.Find<TextBox>(window, "txtFilter").Text = "heal";
            string page = Path.Combine(UI.NewFolder(), "achievements.html");

            UI.Answers answers = UI.Answer(UI.FileDialog(page), UI.Press("OK"), UI.Press("No"));
            UI.Click(window, "btnExportAch");
            answers.AllAnswered();

            string html = File.ReadAllText(page);
            string[] names = html.Split(new[] { "<td><b>" }, System.StringSplitOptions.None).Skip(1).Select(row => row.Substring(0, row.IndexOf("</b>"))).ToArray();
            Assert.Equal(new[] { "Quadruple Bypass", "Group Health", "Play Doctor", "Midwife Crisis", "Grand Rounds", "Intern", "Specialist", "Hypocritical Oath", "Bedside Manner" }, names);
            window.Close();
        }

        [Fact]
        public void MenuShowsOneSectionAndTheNameIsKeptOnClosing()
        {
            frmMain main = UI.NewMainWindow();
            frmExport window = Open(main);

            UI.Click(window, "btnmnuHTML");
            Assert.Equal(new[] { "grpHTML" }, window.Controls.OfType<Grouper>().Where(g => g.Visible && g.Name != "grpMenu").Select(g => g.Name));
            Assert.False(UI.Find<Button>(window, "btnmnuHTML").Enabled);
            UI.Click(window, "btnmnuImage");
            Assert.Equal(new[] { "grpImage" }, window.Controls.OfType<Grouper>().Where(g => g.Visible && g.Name != "grpMenu").Select(g => g.Name));

            UI.Find<TextBox>(window, "txtName").Text = "Heavy=Weapons Guy";
            UI.Click(window, "btnClose");

            Assert.Contains("name=HeavyWeapons Guy", File.ReadAllLines(Path.Combine(UI.StartupPath, "settings.txt")));
        }
    }
}
