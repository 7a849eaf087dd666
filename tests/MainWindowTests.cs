using System.IO;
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
    }
}
