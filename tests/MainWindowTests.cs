using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TF2_Statistics_Parser;
using TF2_Statistics_Parser.Classes;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void RecordListsHoldTheTotalsBestValuesWithTheClassHoldingEach()
        {
            frmMain main = UI.NewMainWindow();
            detailsList first = UI.Find<detailsList>(main, "lstRecords1"), second = UI.Find<detailsList>(main, "lstRecords2");

            Assert.Equal(9, first.Items.Count);
            Assert.Equal(9, second.Items.Count);
            Assert.Equal("11 (Spy)", first.Details["Kills"]);
            Assert.Equal("23:17 (Scout)", first.Details["Play Time"]);
            Assert.Equal("5705 (Medic)", second.Details["Health Points Healed"]);
            Assert.Equal("-", second.Details["Headshots"]);
            main.Close();
        }

        [Fact]
        public void FirstStartAsksForTheStatsFileAndRemembersIt()
        {
            string game = UI.NewGameFolder();
            string settings = Path.Combine(UI.StartupPath, "settings.txt");
            File.Delete(settings);

            UI.Answers answers = UI.Answer(UI.FileDialog(Path.Combine(game, "tf2_playerstats.dmx")));
            frmMain main = new frmMain();
            answers.AllAnswered();

            Assert.Equal(10, main.classes.Count);
            Assert.Contains("statsFile=" + Path.Combine(game, "tf2_playerstats.dmx"), File.ReadAllLines(settings));
            main.Close();
        }

        [Fact]
        public void CancellingTheQuestionClosesTheProgram()
        {
            File.Delete(Path.Combine(UI.StartupPath, "settings.txt"));

            UI.Answers answers = UI.Answer(UI.Cancel());
            frmMain main = new frmMain();
            Application.Run(main);
            answers.AllAnswered();

            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void RecordListsMenuCopiesTheListAsPlainTextOrBBCode()
        {
            frmMain main = UI.NewMainWindow();
            main.Show();
            ToolStripItem[] menu = UI.Find<detailsList>(main, "lstRecords1").ContextMenuStrip.Items.Cast<ToolStripItem>().ToArray();
            Assert.Equal("View Graph", menu[0].Text);
            Assert.False(menu[0].Enabled);

            menu.Single(i => i.Text == "Copy list as plain text").PerformClick();
            string[] plain = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal(new[] { "Kills: 11 (Spy)", "Damage Dealt: 2702 (Engineer)" }, plain.Take(2));
            Assert.Equal(new[] { "Buildings Destroyed: 12 (Pyro)", "", "From the Unofficial TF2 Stats Parser, http://www.stats-site.example/tf2stats" }, plain.Skip(8));

            menu.Single(i => i.Text == "Copy list as BBCode").PerformClick();
            string[] bbcode = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal("[B]Kills:[/B] 11 (Spy)", bbcode[0]);
            Assert.Equal("From the Unofficial TF2 Stats Parser, [URL]http://www.stats-site.example/tf2stats[/URL]", bbcode.Last());
            main.Close();
        }

        [Fact]
        public void LanguageFileTranslatesTheTextsTooltipIncludedAndMissingKeysFallBack()
        {
            string language = Path.Combine(UI.StartupPath, "languages", "testish.txt");
            File.WriteAllLines(language, new[] { "language=Testish", "grpPersonalRecords=Rekorde", "toolRightClick=Rechtsklick!", "iNumberOfKills=", "frmExport=Ausfuhr\\nNow" });
            frmMain main = UI.NewMainWindow("language=testish");
            File.Delete(language);
            detailsList first = UI.Find<detailsList>(main, "lstRecords1");

            Assert.Equal("Rekorde", main.getString("grpPersonalRecords", "Personal Records"));
            Assert.Equal("Ausfuhr" + Environment.NewLine + "Now", UI.Find<Button>(main, "btnExport").Text);
            Assert.Equal("Achievements", UI.Find<Button>(main, "btnAchievements").Text);
            Assert.Equal("Number Of Kills", main.makeTitle("iNumberOfKills"));
            Assert.Equal("Rechtsklick!", ((ToolTip)typeof(detailsList).GetField("toolTip1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(first)).GetToolTip(first));
            main.Close();
        }
    }
}
