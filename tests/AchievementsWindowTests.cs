using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TF2_Statistics_Parser;
using Xunit;

namespace Tests
{
    public class AchievementsWindowTests
    {
        [Fact]
        public void ListsEveryAchievementAndFiltersByCategoryStatusAndText()
        {
            frmMain main = UI.NewMainWindow();
            frmAchievements window = new frmAchievements(main);
            window.Show();
            ListView list = UI.Find<ListView>(window, "lvAch");

            // The catalogue's 132 plus the unknown ID 9001; 8 attained.
            Assert.Equal("Listing 133 of 133 achievements", window.lblList.Text);
            Assert.Equal("12 / 20", list.Items.Cast<ListViewItem>().Single(i => i.Text == "Dynasty").SubItems[3].Text);
            Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.Text == "" && i.SubItems[2].Text == "All");

            UI.Choose(window, "imageSelect1", 2);
            Assert.Equal("Status: All, Category: Medic", window.lblCat.Text);
            Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal("Medic", i.SubItems[1].Text));
            Assert.Equal("Listing 39 of 133 achievements", window.lblList.Text);

            UI.Choose(window, "imageSelect2", 2);
            Assert.Equal(new[] { "Does It Hurt When I Do This?", "Chief of Staff" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

            UI.Choose(window, "imageSelect2", 1);
            UI.Find<TextBox>(window, "txtFilter").Text = "harm";
            Assert.Equal(new[] { "First Do No Harm" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            progressBar total = UI.Find<progressBar>(window, "prgTotal"), listed = UI.Find<progressBar>(window, "prgOfListed");
            Assert.Equal(new float[] { 8, 133, 1, 1 }, new[] { total.Value, total.Max, listed.Value, listed.Max });

            UI.Choose(window, "imageSelect1", 0);
            UI.Choose(window, "imageSelect2", 0);
            UI.Find<TextBox>(window, "txtFilter").Text = "inprogress";
            Assert.Equal(10, list.Items.Count);
            Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal("In Progress", i.SubItems[2].Text));
            window.Close();
            main.Close();
        }

        [Fact]
        public void ExportSelectedWritesThePageOfTheListedAchievements()
        {
            frmMain main = UI.NewMainWindow();
            frmAchievements window = new frmAchievements(main);
            window.Show();
            string page = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "achievements.html");
            Directory.CreateDirectory(Path.GetDirectoryName(page));
            List<string> messages = new List<string>();

            UI.Answers answers = UI.Answer(UI.FileDialog(page), UI.Press("OK", messages), UI.Press("No", messages));
            UI.Click(window, "btnExport");
            answers.AllAnswered();

            string html = File.ReadAllText(page);
            // All 133 listed; the unknown ID 9001 has no picture to copy.
            Assert.Equal(133, html.Split(new[] { "<tr>" }, System.StringSplitOptions.None).Length - 1);
            Assert.Contains("<b>Hot Potato (64 / 100)</b>", html);
            string data = Path.Combine(Path.GetDirectoryName(page), "tf2exportdata");
            Assert.Equal(132, Directory.GetFiles(Path.Combine(data, "images", "achievements")).Length);
            Assert.True(File.Exists(Path.Combine(data, "a.jpg")) && File.Exists(Path.Combine(data, "b.jpg")));
            Assert.Equal("The file has been successfully exported. Do you want to view it now?", messages[1]);
            window.Close();
            main.Close();
        }

        [Fact]
        public void WithoutTheAchievementsFileTheWindowIsNotShown()
        {
            frmMain main = UI.NewMainWindow();
            File.Delete(main.settings["statsFile"].Replace("tf2_playerstats.dmx", "gamestate.txt"));
            List<string> messages = new List<string>();

            UI.Answers answers = UI.Answer(UI.Press("OK", messages));
            frmAchievements window = new frmAchievements(main);
            answers.AllAnswered();

            Assert.False(window.ReadyToShowDialog);
            Assert.StartsWith("The achievements file couldn't be located.", messages.Single());
            main.Close();
        }
    }
}
