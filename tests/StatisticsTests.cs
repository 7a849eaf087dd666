/*
 * Builds a small player-stats text in the DMX keyvalues2 layout with a Scout and a Medic block,
 * then runs it through tf2statsparser.Statistics. ReadStatsToCollection turns the text into
 * classStats entries and appends a Total. The facts check sums, maxima and averages, the per-class
 * stat filter ClassHasThis, the difference between two readings, and the packed text from
 * getStatsOutput as read back by readStatsOutput and merged by combinedStats. Every fact reparses
 * the shared statsFile string and makes its variants with string Replace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using tf2statsparser;
using Xunit;

namespace Tests
{
    public class StatisticsTests
    {
        /// <summary>
        /// Writes one ClassStats_t element: the name, class id and round count, then accumulated
        /// and max RoundStats_t blocks built from comma-separated name=value lists. Each block ends
        /// with "}," so two blocks can follow each other inside the element array.
        /// </summary>
        static string ClassBlock(string name, int playerClass, int rounds, string accumulated, string max)
        {
            // Each pair becomes one quoted line, so "iPlayTime=1800" turns into "iPlayTime" "int"
            // "1800"; a pair without '=' would throw at index 1.
            Func<string, IEnumerable<string>> stats = text => text.Split(',').Select(s => "\"" + s.Split('=')[0] + "\" \"int\" \"" + s.Split('=')[1] + "\"");
            return string.Join(Environment.NewLine, new[] { "\"ClassStats_t\"", "{", "\"id\" \"elementid\" \"1\"", "\"comment: classname\" \"string\" \"" + name + "\"",
                "\"iPlayerClass\" \"int\" \"" + playerClass + "\"", "\"iNumberOfRounds\" \"int\" \"" + rounds + "\"", "\"accumulated\" \"RoundStats_t\"", "{" }
                .Concat(stats(accumulated)).Concat(new[] { "},", "\"max\" \"RoundStats_t\"", "{" }).Concat(stats(max)).Concat(new[] { "}", "}," }));
        }

        /// <summary>
        /// Scout plays 4 rounds and Medic 2. Each accumulated list holds iNumShotsHit and each max
        /// list holds iNumShotsFired, which lets the reading facts see which names the parser
        /// keeps.
        /// </summary>
        static readonly string statsFile = string.Join(Environment.NewLine,
            "<!-- dmx encoding keyvalues2 1 format dmx 1 -->", "\"PlayerStats_t\"", "{", "\"aClassStats\" \"element_array\"", "[",
            ClassBlock("Scout", 1, 4, "iNumberOfKills=20,iNumDeaths=8,iKillAssists=4,iPointsScored=30,iPlayTime=1800,iHealthPointsHealed=0,iNumShotsHit=9",
                "iNumberOfKills=9,iNumDeaths=5,iNumShotsFired=50,iKillAssists=2,iPointsScored=12,iPlayTime=600,iHealthPointsHealed=0"),
            ClassBlock("Medic", 5, 2, "iNumberOfKills=4,iNumDeaths=4,iKillAssists=10,iPointsScored=20,iPlayTime=1200,iHealthPointsHealed=3000,iNumShotsHit=1",
                "iNumberOfKills=3,iNumDeaths=3,iNumShotsFired=20,iKillAssists=6,iPointsScored=14,iPlayTime=700,iHealthPointsHealed=2000"),
            "]", "}");

        /// <summary>
        /// Single fails the fact if no class, or more than one, has this name.
        /// </summary>
        static Statistics.classStats Get(List<Statistics.classStats> classes, string name)
        {
            return classes.Single(c => c.ClassName == name);
        }

        [Fact]
        public void ReadsEachClassAndTheTotalsSumsAndMaxima()
        {
            List<Statistics.classStats> classes = Statistics.ReadStatsToCollection(statsFile, false, Statistics.enuAverageType.Rounds);

            // Total is appended after the classes, which keep the order of the file.
            Assert.Equal(new[] { "Scout", "Medic", "Total" }, classes.Select(c => c.ClassName));
            Statistics.classStats scout = Get(classes, "Scout"), total = Get(classes, "Total");
            // iNumberOfRounds is copied from the class header into accumulated, so it can be
            // summed like any other stat.
            Assert.Equal(new[] { 1, 4, 20, 4 }, new[] { scout.PlayerClass, scout.NumberOfRounds, scout.accumulated["iNumberOfKills"], scout.accumulated["iNumberOfRounds"] });
            // The parser drops names it does not keep: iNumShotsHit is missing from accumulated,
            // and iNumDeaths and iNumShotsFired are missing from max.
            Assert.False(scout.accumulated.ContainsKey("iNumShotsHit"));
            Assert.False(scout.max.ContainsKey("iNumDeaths") || scout.max.ContainsKey("iNumShotsFired"));
            // Total sums its classes: rounds 4 + 2 = 6, kills 20 + 4 = 24, healing 0 + 3000 =
            // 3000; its PlayerClass is 0.
            Assert.Equal(new[] { 0, 6, 24, 3000 }, new[] { total.PlayerClass, total.NumberOfRounds, total.accumulated["iNumberOfKills"], total.accumulated["iHealthPointsHealed"] });
            // Total's max keeps the larger value of each stat: kills max(9, 3) = 9, points max(12,
            // 14) = 14, healing 2000.
            Assert.Equal(new[] { 9, 14, 2000 }, new[] { total.max["iNumberOfKills"], total.max["iPointsScored"], total.max["iHealthPointsHealed"] });
            // With the flag false, no derived ratios such as iKpD are added to the averages.
            Assert.False(total.average.ContainsKey("iKpD"));
        }

        [Fact]
        public void AveragesByRoundsMinutesAndHoursAndTheCustomRatios()
        {
            // Averaging by rounds divides by Scout's 4 rounds: kills 20 / 4 = 5 and play time 1800
            // / 4 = 450. The ratios use totals: kills per death 20 / 8 = 2.5, kills plus assists
            // per death (20 + 4) / 8 = 3, points per death 30 / 8 = 3.75.
            Statistics.classStats scout = Get(Statistics.ReadStatsToCollection(statsFile, true, Statistics.enuAverageType.Rounds), "Scout");
            Assert.Equal(new[] { 5.0, 450.0, 2.5, 3.0, 3.75 }, new[] { scout.average["iNumberOfKills"], scout.average["iPlayTime"], scout.average["iKpD"], scout.average["iKApD"], scout.average["iPpD"] });
            // The round count is not averaged, and Scout gets no healing ratio.
            Assert.False(scout.average.ContainsKey("iNumberOfRounds") || scout.average.ContainsKey("iHPHpR"));

            Statistics.classStats medic = Get(Statistics.ReadStatsToCollection(statsFile, true, Statistics.enuAverageType.Rounds), "Medic");
            // Medic's healing ratios: 3000 over 2 rounds = 1500, and 3000 over 4 deaths = 750.
            Assert.Equal(new[] { 1500.0, 750.0 }, new[] { medic.average["iHPHpR"], medic.average["iHPHpD"] });

            scout = Get(Statistics.ReadStatsToCollection(statsFile, false, Statistics.enuAverageType.Minutes), "Scout");
            // Minutes come from 1800 s = 30 min: kills 20 / 30 = 0.667 and rounds 4 / 30 = 0.133,
            // both rounded to two decimals; play time is not averaged against itself.
            Assert.Equal(new[] { 0.67, 0.13 }, new[] { scout.average["iNumberOfKills"], scout.average["iNumberOfRounds"] });
            Assert.False(scout.average.ContainsKey("iPlayTime"));
            // 1800 s is 0.5 h, so 20 kills give 40 per hour.
            Assert.Equal(40.0, Get(Statistics.ReadStatsToCollection(statsFile, false, Statistics.enuAverageType.Hours), "Scout").average["iNumberOfKills"]);
        }

        [Fact]
        public void ClassHasThisKnowsTheCommonAndEachClasssOwnStats()
        {
            // Common stats are allowed for any class, Total accepts a class-specific one such as
            // iBackstabs, and Scout rejects healing.
            Assert.True(Statistics.ClassHasThis("Scout", "iNumberOfKills"));
            Assert.True(Statistics.ClassHasThis("Total", "iBackstabs"));
            Assert.True(Statistics.ClassHasThis("Engineer", "iHPHpR"));
            Assert.False(Statistics.ClassHasThis("Scout", "iHealthPointsHealed"));
            // An unknown class name is not defaulted; the lookup throws.
            Assert.Throws<KeyNotFoundException>(() => Statistics.ClassHasThis("Civilian", "iBackstabs"));
        }

        [Fact]
        public void CompareGivesTheLaterMinusTheEarlierForClassesInBoth()
        {
            List<Statistics.classStats> earlier = Statistics.ReadStatsToCollection(statsFile, false, Statistics.enuAverageType.Rounds);
            // The later reading raises Scout's kills from 20 to 26 and renames Medic to Spy, so
            // only Scout and Total appear in both readings.
            List<Statistics.classStats> later = Statistics.ReadStatsToCollection(statsFile.Replace("\"iNumberOfKills\" \"int\" \"20\"", "\"iNumberOfKills\" \"int\" \"26\"").Replace("\"Medic\"", "\"Spy\""), false, Statistics.enuAverageType.Rounds);

            List<Statistics.classStats> difference = Statistics.compareStatsCollections(earlier, later);

            // A class found in only one reading is left out of the difference.
            Assert.Equal(new[] { "Scout", "Total" }, difference.Select(c => c.ClassName));
            // Accumulated kills differ by 26 - 20 = 6, while max and round count are unchanged and
            // give 0.
            Assert.Equal(new[] { 6, 0, 0 }, new[] { difference[0].accumulated["iNumberOfKills"], difference[0].max["iNumberOfKills"], difference[0].NumberOfRounds });
            // The average divides the difference by Scout's 4 rounds, not by the round difference
            // of 0: 6 / 4 = 1.5.
            Assert.Equal(1.5, difference[0].average["iNumberOfKills"]);
        }

        [Fact]
        public void PackedOutputReadsBackToTheSameStats()
        {
            List<Statistics.classStats> classes = Statistics.ReadStatsToCollection(statsFile, false, Statistics.enuAverageType.Rounds);

            List<Statistics.classStats> read = Statistics.readStatsOutput(Statistics.getStatsOutput(classes), Statistics.enuAverageType.Rounds);

            // Name, round count and class id are joined into one string per class and compared in
            // order.
            Assert.Equal(classes.Select(c => c.ClassName + c.NumberOfRounds + c.PlayerClass), read.Select(c => c.ClassName + c.NumberOfRounds + c.PlayerClass));
            for (int i = 0; i < classes.Count; i++)
            {
                Assert.Equal(classes[i].max, read[i].max);
                Assert.Equal(classes[i].accumulated, read[i].accumulated);
                Assert.Equal(classes[i].average, read[i].average);
            }
        }

        [Fact]
        public void CombinedPackedStatsSumRoundsAndTotalsKeepTheBestAndAddNewClasses()
        {
            List<Statistics.classStats> classes = Statistics.ReadStatsToCollection(statsFile, false, Statistics.enuAverageType.Rounds);
            string first = Statistics.getStatsOutput(classes);
            // The second reading renames Medic to Spy and turns every "9" value into "11", which
            // raises Scout's max kills to 11.
            string second = Statistics.getStatsOutput(Statistics.ReadStatsToCollection(statsFile.Replace("\"Medic\"", "\"Spy\"").Replace("\"9\"", "\"11\""), false, Statistics.enuAverageType.Rounds));

            List<Statistics.classStats> combined = Statistics.readStatsOutput(Statistics.combinedStats(new List<string> { first, second }), Statistics.enuAverageType.Rounds);

            // Spy appears only in the second output and is appended after the first output's
            // classes, including its Total.
            Assert.Equal(new[] { "Scout", "Medic", "Total", "Spy" }, combined.Select(c => c.ClassName));
            Statistics.classStats scout = Get(combined, "Scout");
            // Scout's rounds and accumulated stats are summed: 4 + 4 = 8 and kills 20 + 20 = 40;
            // max keeps the higher 11.
            Assert.Equal(new[] { 8, 8, 40, 11 }, new[] { scout.NumberOfRounds, scout.accumulated["iNumberOfRounds"], scout.accumulated["iNumberOfKills"], scout.max["iNumberOfKills"] });
            // The average is recomputed from the sums: 40 / 8 = 5.
            Assert.Equal(5.0, scout.average["iNumberOfKills"]);
            // Medic appears only in the first output and keeps its 2 rounds; Total sums 6 + 6 =
            // 12.
            Assert.Equal(new[] { 2, 12 }, new[] { Get(combined, "Medic").NumberOfRounds, Get(combined, "Total").NumberOfRounds });
        }
    }
}
