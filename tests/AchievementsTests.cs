using System.Collections.Generic;
using System.IO;
using System.Linq;
using tf2statsparser;
using Xunit;

namespace Tests
{
    public class AchievementsTests
    {
        static string Entry(string id, string value, string data)
        {
            return "\"" + id + "\"\n{\n\t\"id\"\t\t\"" + id + "\"\n\t\"value\"\t\t\"" + value + "\"\n\t\"data\"\t\t\"" + data + "\"\n}\n";
        }

        static readonly List<Achievement> read = Achievements.readAchString("\"GameState\"\n{\n\"Achievements\"\n{\n"
            + Entry("127", "1", "0") + Entry("128", "0", "3") + Entry("130", "0", "") + Entry("1411", "7", "")
            + Entry("139", "0", "0x0000000000000004") + Entry("140", "0", "0x0000000000000005") + Entry("139", "0", "0")
            + Entry("1501", "1", "") + Entry("9001", "1", "") + "}\n}\n");

        static Achievement Get(string id)
        {
            return read.Single(a => a.ID == id);
        }

        [Fact]
        public void StatusComesFromValueAndDataWithTheTwoSpecialIds()
        {
            Assert.Equal(Achievement.enuStatus.Attained, Get("127").Status);
            Assert.Equal(Achievement.enuStatus.InProgress, Get("128").Status);
            Assert.Equal(Achievement.enuStatus.Unattained, Get("130").Status);
            Assert.Equal("7 / 50", Achievements.getAchievementProgress(Get("1411")));
            Assert.Equal(Achievement.enuStatus.Attained, Get("139").Status);
            Assert.Equal(Achievement.enuStatus.Attained, Get("140").Status);
            Assert.Equal(Achievement.enuStatus.Unattained, Get("1622").Status);
        }

        [Fact]
        public void EveryCatalogueIdOnceWithItsCategoryAndUnknownIdsKept()
        {
            Assert.Equal(133, read.Count);
            Assert.Equal(read.Count, read.Select(a => a.ID).Distinct().Count());
            Assert.Equal("Head of the Class", Get("139").Name);
            Assert.Equal(new[] { Achievement.enuCategory.General, Achievement.enuCategory.General, Achievement.enuCategory.Medic, Achievement.enuCategory.Heavy, Achievement.enuCategory.Pyro },
                new[] { "127", "141", "1411", "1501", "1635" }.Select(id => Get(id).Category).ToArray());
            Achievement unknown = Get("9001");
            Assert.Equal(new[] { "", "", "1" }, new[] { unknown.Name, unknown.Text, unknown.value });
            Assert.Equal(Achievement.enuStatus.All, unknown.Status);
        }

        [Fact]
        public void ProgressIsDataOfTheTargetOnlyForIdsWithATarget()
        {
            Assert.Equal("3 / 5", Achievements.getAchievementProgress(Get("128")));
            Assert.Equal("", Achievements.getAchievementProgress(Get("130")));
        }

        [Fact]
        public void AttainedPercentagesCountTheChosenCategory()
        {
            Assert.Equal("3%", Achievements.getAttainedPercent(read, Achievement.enuCategory.All));
            Assert.Equal("4/133, 3.01%", Achievements.getFullAttainedPercentageString(read, Achievement.enuCategory.All));
            Assert.Equal("1/38, 2.63%", Achievements.getFullAttainedPercentageString(read, Achievement.enuCategory.Heavy));
            Assert.Equal("NaN%", Achievements.getAttainedPercent(new List<Achievement>(), Achievement.enuCategory.Medic));
        }

        [Fact]
        public void ImageKeyAndPathFollowTheStatusAndCategory()
        {
            Assert.Equal("color127", Get("127").getImageKey());
            Assert.Equal("gray128", Get("128").getImageKey());
            Assert.Equal(Path.Combine("app\\images\\achievementImages\\", "medic", "gray", "1411.png"), Get("1411").getImagePath("app"));
            Assert.Equal(Path.Combine("app\\images\\achievementImages\\", "heavy", "color", "1501.png"), Get("1501").getImagePath("app"));
        }
    }
}
