/*
 * Turns stats text into one classStats record per player class, each holding summed
 * ("accumulated") and highest ("max") values keyed by stat name. It then appends a Total record
 * and fills per-round, per-minute or per-hour averages. ReadStatsToCollection runs a line-by-line
 * state machine that feeds lines into classStats.Add, and updateAverages derives the average
 * dictionary from accumulated. getStatsOutput and readStatsOutput turn a collection into a
 * separator-delimited string and back, rebuilding averages on reading instead of storing them.
 * compareStatsCollections subtracts one collection from another, and combinedStats merges several
 * users' collections by class name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace tf2statsparser
{
    public static class Statistics
    {
        /// <summary>
        /// Parser state in ReadStatsToCollection. Normal reads class header lines, while Acc and
        /// Max send each line to the matching dictionary until a line containing a closing brace
        /// returns to Normal.
        /// </summary>
        public enum enuWorkingOn { Normal, Acc, Max };

        /// <summary>
        /// A value type: copies share the three dictionaries but not ClassName, NumberOfRounds or
        /// PlayerClass, so changes to those on a copy are lost unless the copy is written back. The
        /// parameterless default leaves all three dictionaries and ClassName null.
        /// </summary>
        public struct classStats
        {
            /// <summary>
            /// Sums per stat key. This dictionary also holds iNumberOfRounds, which updateAverages
            /// requires.
            /// </summary>
            public Dictionary<string, int> accumulated;
            public Dictionary<string, int> max;
            public Dictionary<string, double> average;
            public string ClassName;
            public int NumberOfRounds;
            public int PlayerClass;

            public classStats(string x)
            {
                this.accumulated = new Dictionary<string, int>();
                this.max = new Dictionary<string, int>();
                this.average = new Dictionary<string, double>();
                this.ClassName = "";
                this.NumberOfRounds = 0;
                this.PlayerClass = 0;
            }
            public void setNumberOfRounds(int x)
            {
                this.NumberOfRounds = x;
            }

            /// <summary>
            /// Splits on double quotes, so the stat key is the first quoted token (piece 1) and its
            /// value the third (piece 5); a line with fewer pieces throws IndexOutOfRangeException.
            /// Normal mode stores nothing. Dictionary.Add throws on a key already present, so a
            /// stat repeated within one block fails.
            /// </summary>
            public void Add(string line, enuWorkingOn workingOn)
            {
                string[] temp = line.Split('"');

                if (temp[1] == "id") return;
                if (temp[1] == "iNumShotsHit") return; // is not possible to use because of data inconsistency

                // In the max block these two keys are ignored, so they appear only in accumulated.
                if (workingOn == enuWorkingOn.Max && (temp[1] == "iNumDeaths" || temp[1] == "iNumShotsFired")) return;

                switch (workingOn)
                {
                    case enuWorkingOn.Acc:
                        this.accumulated.Add(temp[1], parse(temp[5]));
                        break;
                    case enuWorkingOn.Max:
                        this.max.Add(temp[1], parse(temp[5]));
                        break;
                }
                
            }

            private int parse(string s)
            {
                int x = 0;
                int.TryParse(s, out x);
                return x;
            }
        }

        public enum enuAverageType { Rounds, Minutes, Hours};

        /// <summary>
        /// Text that is not an int, including empty or overflowing numbers, becomes 0, because
        /// TryParse leaves its out value at 0 on failure.
        /// </summary>
        public static int parse(string s)
        {
            int x = 0;
            int.TryParse(s, out x);
            return x;
        }

        public static List<classStats> ReadStatsFileToCollection(string statsFile, bool customStats, enuAverageType averageType)
        {
            // Reads the whole file at once; a missing or unreadable file throws from
            // File.ReadAllText.
            return ReadStatsToCollection(File.ReadAllText(statsFile), customStats, averageType);
        }

        public static List<classStats> ReadStatsToCollection(string statsFileContents, bool customStats, enuAverageType averageType)
        {
            List<classStats> classes = new List<classStats>();

            classStats cls = new classStats();
            enuWorkingOn working = enuWorkingOn.Normal;

            // Lines are split by swapping the platform newline for µ. Text using another line
            // ending stays as one line, and any µ already in the text also splits it.
            string toworkon =statsFileContents.Replace(Environment.NewLine, "µ");
            
            foreach (string line in toworkon.Split('µ'))
            {
                // Comment lines and any line with an opening brace are skipped before header
                // detection, so block-opening lines never reach the state machine.
                if (line.StartsWith("<!--")) continue;
                if (line.Contains("{")) continue;
                if (line.Contains("\"ClassStats_t\""))
                {
                    // A header closes the previous class, which is kept only if its name is
                    // non-blank; a fresh record with its own dictionaries then replaces it. Before
                    // the first header, cls comes from the default constructor and its
                    // dictionaries are null.
                    if (cls.ClassName != null)
                        if (cls.ClassName.Replace(" ", "") != "")
                        {
                            classes.Add(cls);
                        }
                    cls = new classStats(""); // get a new object for adding more data
                    working = enuWorkingOn.Normal;
                }

                switch (working)
                {
                    case enuWorkingOn.Normal:
                        // A line with no quote splits into one piece and is ignored here.
                        string[] linesplit = line.Split('"');
                        if(linesplit.Length < 2)
                            break;
                            
                        switch (linesplit[1])
                        {
                            case "comment: classname":
                                cls.ClassName = linesplit[5];
                                break;

                            case "iNumberOfRounds":
                                // The round count is stored both in the field and in accumulated,
                                // where updateAverages and the Total sums read it.
                                cls.NumberOfRounds = parse(linesplit[5]);
                                cls.Add(line, enuWorkingOn.Acc);
                                break;
                            case "iPlayerClass":
                                cls.PlayerClass = parse(linesplit[5]);
                                break;
                            // Keyword lines start the accumulated or max block. The following
                            // lines go to that dictionary until a line with a closing brace, and
                            // that line itself is not added.
                            case "accumulated":
                                working = enuWorkingOn.Acc;
                                break;
                            case "max":
                                working = enuWorkingOn.Max;
                                break;
                            default:
                                break;
                        }
                        break;

                    case enuWorkingOn.Max:
                        if (line.Contains("}"))
                        {
                            working = enuWorkingOn.Normal;
                            break;
                        }
                        cls.Add(line, working);
                        break;

                    case enuWorkingOn.Acc:
                        if (line.Contains("}"))
                        {
                            working = enuWorkingOn.Normal;
                            break;
                        }
                        cls.Add(line, working);
                        break;
                }
               
            }

            // The last class has no following ClassStats_t header, so it is flushed here. With no
            // header at all ClassName is still null, and the result is empty.
            if (cls.ClassName == null) return classes;
            if (cls.ClassName.Replace(" ", "") != "")
            {
                classes.Add(cls);
            }

            // Total sums rounds and accumulated values over all kept classes and keeps the largest
            // max value per key. For example, max iNumberOfKills of 7 for one class and 9 for
            // another gives 9. Its PlayerClass stays 0.
            cls = new classStats("");
            cls.ClassName = "Total";

            foreach (classStats current in classes)
            {
                cls.NumberOfRounds += current.NumberOfRounds;

                foreach (KeyValuePair<string, int> x in current.accumulated)
                {
                    if (cls.accumulated.ContainsKey(x.Key))
                        cls.accumulated[x.Key] += x.Value;
                    else
                        cls.accumulated.Add(x.Key, x.Value);
                }

                foreach (KeyValuePair<string, int> x in current.max)
                {
                    if (cls.max.ContainsKey(x.Key))
                    {
                        if(cls.max[x.Key]<x.Value)
                            cls.max[x.Key] = x.Value;
                    }
                    else
                        cls.max.Add(x.Key, x.Value);
                }

            }
            classes.Add(cls);

            // foreach yields copies, but average is a shared dictionary, so updateAverages and the
            // additions below fill the stored entries. Every entry, Total included, needs
            // iNumberOfRounds in accumulated, and in Minutes or Hours mode also iPlayTime.
            foreach (classStats current in classes)
            {
                updateAverages(current, averageType);

                // Ratios per death, rounded to two places: with 30 kills, 10 assists, 20 deaths
                // and 400 points, iKpD is 1.5, iKApD is 2 and iPpD is 20. Zero deaths gives
                // Infinity or NaN instead of an exception, and a missing key throws
                // KeyNotFoundException.
                if (customStats)
                {
                    //additional custom attributes for KpD, KApD, PpD, HPHpR, HPHpD
                    current.average.Add("iKpD", Math.Round((double)current.accumulated["iNumberOfKills"] / (double)current.accumulated["iNumDeaths"], 2));
                    current.average.Add("iKApD", Math.Round((double)(current.accumulated["iNumberOfKills"] + current.accumulated["iKillAssists"]) / (double)current.accumulated["iNumDeaths"], 2));
                    current.average.Add("iPpD", Math.Round((double)current.accumulated["iPointsScored"] / (double)current.accumulated["iNumDeaths"], 2));

                    // Healing ratios are added only where ClassHasThis allows them, that is for
                    // Medic, Engineer and Total. A class name outside its table throws there.
                    if (ClassHasThis(current.ClassName, "iHealthPointsHealed"))
                    {
                        current.average.Add("iHPHpR", Math.Round((double)current.accumulated["iHealthPointsHealed"] / (double)current.accumulated["iNumberOfRounds"], 2));
                        current.average.Add("iHPHpD", Math.Round((double)current.accumulated["iHealthPointsHealed"] / (double)current.accumulated["iNumDeaths"], 2));
                    }

                }

            }
            

            return classes;
        }

        /// <summary>
        /// Total accepts every attribute and the common list is accepted for any class. Other
        /// attributes are looked up in a per-class table rebuilt on each call, so (Sniper,
        /// iHeadshots) is true and (Scout, iHeadshots) is false. A class name absent from the table
        /// throws KeyNotFoundException.
        /// </summary>
        public static bool ClassHasThis(string Class, string Attribute)
        {
            Dictionary<string, List<string>> classHas = new Dictionary<string, List<string>>();
                      
            if (Class == "Total")
                return true;

            switch (Attribute)
            {
                case "iBuildingsDestroyed":
                case "iDamageDealt":
                case "iDominations":
                case "iKillAssists":
                case "iNumberOfKills":
                case "iNumDeaths":
                case "iNumShotsFired":
                case "iNumShotsHit":
                case "iPlayTime":
                case "iPointCaptures":
                case "iPointDefenses":
                case "iPointsScored":
                case "iRevenge":
                case "iNumberOfRounds":
                case "iKpD":
                case "iKApD":
                case "iPpD":
                    return true;
                default:
                    classHas.Add("Scout", new List<string>());
                    classHas.Add("Sniper", new List<string>() { "iHeadshots" });
                    classHas.Add("Soldier", new List<string>());
                    classHas.Add("Demoman", new List<string>());
                    classHas.Add("Medic", new List<string>() { "iHealthPointsHealed", "iNumInvulnerable", "iHPHpR", "iHPHpD" });
                    classHas.Add("Heavy", new List<string>());
                    classHas.Add("Pyro", new List<string>());
                    classHas.Add("Spy", new List<string>() { "iBackstabs", "iHealthPointsLeached" });
                    classHas.Add("Engineer", new List<string>() { "iBuildingsBuilt", "iHealthPointsHealed", "iNumTeleports", "iSentryKills", "iHPHpR", "iHPHpD" });


                    if (classHas[Class].Contains(Attribute))
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Keyed difference of current minus older: {k:10} against {k:4} gives {k:6}. Keys only in
        /// current keep their value, and keys only in older are dropped.
        /// </summary>
        private static Dictionary<string, int> compareDictionaries(Dictionary<string, int> current, Dictionary<string, int> older)
        {
            Dictionary<string, int> newDictionary = new Dictionary<string, int>();
            foreach (KeyValuePair<string, int> dicentry in current)
            {
                if (older.ContainsKey(dicentry.Key))
                    newDictionary.Add(dicentry.Key, dicentry.Value - older[dicentry.Key]);
                else
                    newDictionary.Add(dicentry.Key, dicentry.Value);
            }
            return newDictionary;
        }


        /// <summary>
        /// Same difference for averages, so compared averages are differences of the stored
        /// averages, not recomputed from the differenced sums.
        /// </summary>
        private static Dictionary<string, double> compareDictionaries(Dictionary<string, double> current, Dictionary<string, double> older)
        {
            Dictionary<string, double> newDictionary = new Dictionary<string, double>();
            foreach (KeyValuePair<string, double> dicentry in current)
            {
                if (older.ContainsKey(dicentry.Key))
                    newDictionary.Add(dicentry.Key, dicentry.Value - older[dicentry.Key]);
                else
                    newDictionary.Add(dicentry.Key, dicentry.Value);
            }
            return newDictionary;
        }
        

        /// <summary>
        /// Pairs entries by ClassName, taking the first match in compareTwo, and subtracts
        /// compareOne from compareTwo. Classes missing from compareTwo are left out, results have
        /// PlayerClass 0, and both inputs need average set.
        /// </summary>
        public static List<classStats> compareStatsCollections(List<classStats> compareOne, List<classStats> compareTwo)
        {
            List<classStats> compareResult = new List<classStats>();

            foreach (classStats one in compareOne)
            {
                foreach (classStats two in compareTwo)
                    if (one.ClassName == two.ClassName)
                    {
                        classStats newClass = new classStats();
                        newClass.ClassName = one.ClassName;
                        newClass.NumberOfRounds = two.NumberOfRounds - one.NumberOfRounds;
                        newClass.accumulated = compareDictionaries(two.accumulated, one.accumulated);
                        newClass.max = compareDictionaries(two.max, one.max);
                        newClass.average = compareDictionaries(two.average, one.average);
                        compareResult.Add(newClass);
                        break;
                    }
            }

            return compareResult;
        }

        /// <summary>
        /// The struct arrives by value, so the NumberOfRounds assignment stays local, while Clear
        /// and Add act on the dictionary the caller's entry also holds. Each accumulated value is
        /// divided by rounds, minutes or hours and rounded to two places: 40 kills over 16 rounds
        /// give 2.5, and 45 kills with iPlayTime 1800 give 1.5 per minute. The divisor's own key is
        /// skipped, a missing divisor key throws KeyNotFoundException, and a zero divisor gives
        /// Infinity or NaN.
        /// </summary>
        public static void updateAverages(classStats cls, enuAverageType averageType)
        {
            if (cls.average == null) cls.average = new Dictionary<string, double>();

            cls.average.Clear();
            cls.NumberOfRounds = cls.accumulated["iNumberOfRounds"];

            foreach (KeyValuePair<string, int> sts in cls.accumulated)
                switch (averageType)
                {
                    case enuAverageType.Rounds:
                        if (sts.Key != "iNumberOfRounds")
                            cls.average.Add(sts.Key, Math.Round((double)sts.Value / (double)cls.NumberOfRounds, 2));
                        break;
                    case enuAverageType.Minutes:
                        if (sts.Key != "iPlayTime")
                            cls.average.Add(sts.Key, Math.Round((double)sts.Value / (((double)cls.accumulated["iPlayTime"] / 60.0)), 2));
                        break;
                    case enuAverageType.Hours:
                        if (sts.Key != "iPlayTime")
                            cls.average.Add(sts.Key, Math.Round((double)sts.Value / (((double)cls.accumulated["iPlayTime"] / 3600.0)), 2));
                        break;
                }                      
            }

        /// <summary>
        /// Shortens the known stat keys to single letters for the serialised form; unknown keys
        /// pass through unchanged. It must stay the exact inverse of convertFromOutputMode, or keys
        /// change across a round trip.
        /// </summary>
        private static string convertToOutputMode(string key)
        {
            switch (key)
            {
                case "iBuildingsDestroyed": return "a";
                case "iDamageDealt": return "b";
                case "iDominations": return "c";
                case "iKillAssists": return "d";
                case "iNumberOfKills": return "e";
                case "iNumDeaths": return "f";
                case "iNumShotsFired": return "g";
                case "iNumShotsHit": return "h";
                case "iPlayTime": return "i";
                case "iPointCaptures": return "j";
                case "iPointDefenses": return "k";
                case "iPointsScored": return "l";
                case "iRevenge": return "m";
                case "iNumberOfRounds": return "n";
                case "iHeadshots": return "o";
                case "iHealthPointsHealed": return "p";
                case "iNumInvulnerable": return "q";
                case "iBackstabs": return "r";
                case "iHealthPointsLeached": return "s";
                case "iBuildingsBuilt": return "t";
                case "iNumTeleports": return "u";
                case "iSentryKills": return "v";
                default:
                    return key;
            }
        }

        /// <summary>
        /// Reverses convertToOutputMode; any unmatched text is returned as is.
        /// </summary>
        private static string convertFromOutputMode(string letter)
        {
            switch (letter)
            {
                case "a":return "iBuildingsDestroyed";
                case "b":return "iDamageDealt";
                case "c":return "iDominations";
                case "d":return "iKillAssists";
                case "e":return "iNumberOfKills";
                case "f":return "iNumDeaths";
                case "g":return "iNumShotsFired";
                case "h":return "iNumShotsHit";
                case "i":return "iPlayTime";
                case "j":return "iPointCaptures";
                case "k":return "iPointDefenses";
                case "l":return "iPointsScored";
                case "m":return "iRevenge";
                case "n":return "iNumberOfRounds";
                case "o":return "iHeadshots";
                case "p":return "iHealthPointsHealed";
                case "q":return "iNumInvulnerable";
                case "r":return "iBackstabs";
                case "s":return "iHealthPointsLeached";
                case "t":return "iBuildingsBuilt";
                case "u":return "iNumTeleports";
                case "v":return "iSentryKills";
                default:
                    return letter;
            }
        }

        /// <summary>
        /// Each class is written as Name µ Rounds µ PlayerClass €, then max entries as letter=value
        /// µ, then €, then accumulated entries the same way, with classes joined by £. A Medic with
        /// 3 rounds, PlayerClass 5, max {iNumberOfKills:4} and accumulated {iNumberOfRounds:3}
        /// gives Medicµ3µ5€e=4µ€n=3µ. Averages are not written, and names must not contain µ, € or
        /// £.
        /// </summary>
        public static string getStatsOutput(List<classStats> classes)
        {
            string output = "";
            char sepOutInnr = 'µ';
            char sepInnrOut = '€';
            char sepOut = '£';

            foreach (classStats cls in classes)
            {
                // £ goes only between classes, never before the first or after the last.
                if(output != "")
                    output += sepOut;

                output += cls.ClassName + sepOutInnr + cls.NumberOfRounds + sepOutInnr + cls.PlayerClass + sepInnrOut;

                foreach (KeyValuePair<string,int> att in cls.max)
                {
                    output += convertToOutputMode(att.Key) + "=" + att.Value + sepOutInnr;
                }

                output += sepInnrOut;

                foreach (KeyValuePair<string,int> att in cls.accumulated)
                {
                    output += convertToOutputMode(att.Key) + "=" + att.Value + sepOutInnr;
                }
            }

            return output;
        }

        /// <summary>
        /// Inverse of getStatsOutput. Each £-piece needs three €-parts and a header with three
        /// µ-parts, otherwise IndexOutOfRangeException is thrown; an empty string is one such bad
        /// piece. A written Total record is read back as an ordinary class named Total.
        /// </summary>
        public static List<classStats> readStatsOutput(string output, enuAverageType averageType)
        {
            char sepOutInnr = 'µ';
            char sepInnrOut = '€';
            char sepOut = '£';

            List<classStats> classes = new List<classStats>();

            foreach (string cls in output.Split(sepOut))
            {
                classStats temp = new classStats();
                temp.max = new Dictionary<string, int>();
                temp.accumulated = new Dictionary<string, int>();

                string[] classInOut = cls.Split(sepInnrOut);
                string[] classHeader = classInOut[0].Split(sepOutInnr);

                temp.ClassName = classHeader[0];
                // The header round count is kept, because updateAverages below does not change it
                // on this copy.
                temp.NumberOfRounds = parse(classHeader[1]);
                temp.PlayerClass = parse(classHeader[2]);


                string[] maxs = classInOut[1].Split(sepOutInnr);
                foreach (string max in maxs)
                {
                    // Skips the empty piece left after each trailing µ.
                    if(!max.Contains("="))
                        continue;
                    string[] inOp = max.Split('=');
                    temp.max.Add(convertFromOutputMode(inOp[0]), parse(inOp[1]));
                }

                string[] accs = classInOut[2].Split(sepOutInnr);
                foreach (string acc in accs)
                {
                    if (!acc.Contains("="))
                        continue;
                    string[] inOp = acc.Split('=');
                    temp.accumulated.Add(convertFromOutputMode(inOp[0]), parse(inOp[1]));
                }

                // Created here so that updateAverages, which receives a copy, fills a dictionary
                // this entry also holds.
                if (temp.average == null) temp.average = new Dictionary<string, double>();
                
                // Averages are rebuilt from accumulated with the requested type, so accumulated
                // must include iNumberOfRounds, and also iPlayTime for Minutes or Hours.
                updateAverages(temp, averageType);

                classes.Add(temp);
            }

            return classes;
        }

        /// <summary>
        /// With no lists this returns a new empty list, and with one it returns that list itself
        /// without rebuilding averages. Otherwise the first list becomes the result and is changed
        /// in place, and it is removed from userClasses, so the caller's outer list and first inner
        /// list are both modified. In later lists, an entry matched by ClassName raises max to the
        /// larger value and sums accumulated; for example, Medic rounds of 10 and 5 give 15.
        /// </summary>
        public static List<classStats> combinedStats(List<List<classStats>> userClasses)
        {
            //take the first list and then add all the other to it. Then create new average and return this structure.

            List<classStats> ultimate = new List<classStats>();

            if (userClasses.Count < 1) return new List<classStats>();
            else if (userClasses.Count == 1) return userClasses[0];
            else
            {
                ultimate = userClasses[0];
                userClasses.RemoveAt(0);

                foreach (List<classStats> cls in userClasses)
                {
                    foreach (classStats from in cls)
                    {
                        bool found = false;
                        // Total records match by name like any class, so they are merged the same
                        // way.
                        foreach (classStats temp in ultimate)
                            if (from.ClassName == temp.ClassName)
                            {
                                found = true;
                                #region add to existing existing class
                                // This copy shares the dictionaries with the list entry, but
                                // setNumberOfRounds changes only the copy. The stored round count
                                // is refreshed below from the summed accumulated rounds.
                                classStats ultimateClass = temp;
                                ultimateClass.setNumberOfRounds(ultimateClass.NumberOfRounds + from.NumberOfRounds);
                                foreach (KeyValuePair<string, int> dicentry in from.max)
                                {
                                    if (!ultimateClass.max.ContainsKey(dicentry.Key))
                                        ultimateClass.max.Add(dicentry.Key, dicentry.Value);
                                    else if (dicentry.Value > ultimateClass.max[dicentry.Key])
                                        ultimateClass.max[dicentry.Key] = dicentry.Value;
                                }
                                foreach (KeyValuePair<string, int> dicentry in from.accumulated)
                                {
                                    if (!ultimateClass.accumulated.ContainsKey(dicentry.Key))
                                        ultimateClass.accumulated.Add(dicentry.Key, dicentry.Value);
                                    else
                                        ultimateClass.accumulated[dicentry.Key] += dicentry.Value;
                                }
                                #endregion
                            }
                        // Unmatched entries are appended, sharing their dictionaries with the
                        // source. This happens only after the scan of ultimate has finished, so
                        // the list is not changed mid-enumeration.
                        if (!found)
                            ultimate.Add(from);
                    }
                 }

                // Averages are always rebuilt per round here, whatever averaging type the inputs
                // were read with. The entry is written back so it keeps the summed round count.
                for (int i = 0; i < ultimate.Count; i++)
                {
                    classStats current = ultimate[i];
                    updateAverages(current, enuAverageType.Rounds);
                    current.NumberOfRounds = current.accumulated["iNumberOfRounds"];
                    ultimate[i] = current;
                }

                return ultimate;

            }
                               
        }

        /// <summary>
        /// Parses each serialised string with per-round averages, merges the results and serialises
        /// the merged collection. Averages are rebuilt during merging but are not part of the
        /// returned text.
        /// </summary>
        public static string combinedStats(List<string> userClassesOutputStrings)
        {
            List<List<classStats>> userClasses = new List<List<classStats>>();
            foreach (string usr in userClassesOutputStrings)
                userClasses.Add(readStatsOutput(usr, enuAverageType.Rounds));
            return getStatsOutput(combinedStats(userClasses));
        }

    }
}
