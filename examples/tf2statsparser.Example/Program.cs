/*
 * Reads the stats file into per-class entries and prints each class's counts, then packs the
 * entries into a string. It combines two copies of that string and reads them back to print the
 * total rounds, and ends by listing the achievements still in progress. The folder is the first
 * argument, otherwise stubs/tf under the working directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using tf2statsparser;

namespace tf2statsparser.Example
{
    /// <summary>
    /// Reads a game folder's stats and achievements files (stubs/tf by default) and prints what the
    /// library makes of them.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Path.Combine("stubs", "tf");

            List<Statistics.classStats> classes = Statistics.ReadStatsFileToCollection(Path.Combine(folder, "tf2_playerstats.dmx"), true, Statistics.enuAverageType.Rounds);
            // Each entry's accumulated, max and average dictionaries are read with the same stat
            // key, iNumberOfKills, plus iKpD for the average.
            foreach (Statistics.classStats cls in classes)
                Console.WriteLine("{0,-9} rounds {1,4}  kills {2,5}  best kills {3,3}  kills per round {4,6}  kills per death {5}",
                    cls.ClassName, cls.NumberOfRounds, cls.accumulated["iNumberOfKills"], cls.max["iNumberOfKills"], cls.average["iNumberOfKills"], cls.average["iKpD"]);
            Console.WriteLine("Medic heals: {0}", Statistics.ClassHasThis("Medic", "iHealthPointsHealed"));

            string packed = Statistics.getStatsOutput(classes);
            // The packed string is combined with itself, so the Total rounds printed come from two
            // copies of one file; Find picks the entry named Total.
            Console.WriteLine("Packed: {0} characters; two of them combined: {1} rounds in all",
                packed.Length, Statistics.readStatsOutput(Statistics.combinedStats(new List<string> { packed, packed }), Statistics.enuAverageType.Rounds).Find(c => c.ClassName == "Total").NumberOfRounds);

            List<Achievement> achievements = Achievements.readAchFile(Path.Combine(folder, "gamestate.txt"));
            Console.WriteLine("Achievements attained: {0}", Achievements.getFullAttainedPercentageString(achievements, Achievement.enuCategory.All));
            // Only achievements whose status is InProgress are printed, each with the progress
            // text the library returns.
            foreach (Achievement a in achievements)
                if (a.Status == Achievement.enuStatus.InProgress)
                    Console.WriteLine("  in progress: {0} ({1})", a.Name, Achievements.getAchievementProgress(a));
        }
    }
}
