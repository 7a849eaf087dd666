/*
 * Builds a list of achievements with their status from a text file of quoted key/value pairs
 * grouped in braces, then adds every achievement missing from the file as unattained.
 * readAchString is the main path: it collects id, value and data for each block, checks them
 * against the built-in catalogue strAchs through getInfoFromID, and uses getAchievementProgress to
 * choose between attained, in-progress and unattained. getCategory sorts each achievement into a
 * class group by numeric ID range. countAchievements then backs the two percentage helpers that
 * summarize a finished list. The only shared state is the read-only strAchs string, so the methods
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace tf2statsparser
{
    /// <summary>
    /// Holds no instance state. Every method works only on its arguments and the static catalogue
    /// string.
    /// </summary>
    public static class Achievements
    {
        /// <summary>
        /// Returns the fourth field of the line when split on double quotes. For a tab-stripped
        /// line `"id""139"` the pieces are "", "id", "", "139", "", so the result is 139. A line
        /// with fewer than three quote marks throws IndexOutOfRangeException.
        /// </summary>
        private static string getValue(string line)
        {
            return line.Split('"')[3];
        }
        /// <summary>
        /// Returns the progress text for an achievement that has a numeric goal. Any other ID gets
        /// an empty string, and getInfoFromID reads that as "no progress to show".
        /// </summary>
        public static string getAchievementProgress(Achievement a)
        {
            // The goal table is rebuilt on every call. Keys are IDs as strings, so they must match
            // Achievement.ID exactly. Adding a duplicate key would make Add throw.
            Dictionary<string, int> targets = new Dictionary<string, int>();
            targets.Add("127", 10);
            targets.Add("128", 5);
            targets.Add("129", 5);
            targets.Add("132", 20);
            targets.Add("133", 1000);
            targets.Add("139", 9);
            targets.Add("140", 6);
            targets.Add("141", 25000);
            targets.Add("145", 25);
            targets.Add("1411", 50);
            targets.Add("1412", 50);
            targets.Add("1421", 200);
            targets.Add("1422", 100);
            targets.Add("1423", 20);
            targets.Add("1426", 7000);
            targets.Add("1427", 10000);
            targets.Add("1428", 1000000);
            targets.Add("1434", 10);
            targets.Add("1433", 5);
            targets.Add("1506", 10);
            targets.Add("1509", 25);
            targets.Add("1510", 50);
            targets.Add("1511", 20);
            targets.Add("1512", 25);
            targets.Add("1513", 20);
            targets.Add("1514", 100);
            targets.Add("1516", 20);
            targets.Add("1518", 1000);
            targets.Add("1519", 10);
            targets.Add("1526", 50);
            targets.Add("1527", 10);
            targets.Add("1528", 25);
            targets.Add("1529", 15);
            targets.Add("1530", 5);
            targets.Add("1533", 100);
            targets.Add("1534", 50);
            targets.Add("1535", 10);
            targets.Add("1601", 20);
            targets.Add("1603", 10);
            targets.Add("1604", 15);
            targets.Add("1605", 5);
            targets.Add("1606", 5);
            targets.Add("1607", 10);
            targets.Add("1608", 10);
            targets.Add("1612", 50);
            targets.Add("1613", 10);
            targets.Add("1614", 10);
            targets.Add("1615", 3);
            targets.Add("1616", 100);
            targets.Add("1617", 50);
            targets.Add("1618", 10);
            targets.Add("1620", 50);
            targets.Add("1621", 50);
            targets.Add("1622", 500);
            targets.Add("1623", 1000000);
            targets.Add("1630", 3);
            targets.Add("1633", 3);
            targets.Add("1634", 1000);
            targets.Add("1635", 100);

            // The data string is copied as it is, with no parsing. For example, ID "141" with data
            // "12000" gives "12000 / 25000".
            if (targets.ContainsKey(a.ID))
                return a.data + " / " + targets[a.ID].ToString();
            else
                return "";
        }
        /// <summary>
        /// Parses file contents line by line, keeping one Achievement as the current record, and
        /// returns one entry for each distinct ID plus one for each catalogue entry the file lacks.
        /// </summary>
        public static List<Achievement> readAchString(string contents)
        {
            // Each key line overwrites a field of this shared record. A record is only added to
            // the list when a closing brace is reached.
            Achievement current = new Achievement();
            List<Achievement> achievements = new List<Achievement>();
            List<string> filled_ids = new List<string>();
            // Tabs are removed so the quoted key and value sit side by side for getValue. Both the
            // platform newline and a bare "\n" become the µ separator, so files with either line
            // ending split into the same lines.
            contents = contents.Replace("\t", "").Replace(Environment.NewLine, "µ").Replace("\n", "µ");
            foreach (string str in contents.Split('µ'))
            {
                // Any line holding an opening brace starts a fresh record. That includes outer
                // braces that wrap the whole group.
                if (str.Contains("{"))
                    current = new Achievement();
                // The key is matched with its quotes, so a line whose value merely contains the
                // word id does not match. A later line with the same key overwrites the earlier
                // one.
                if (str.Contains("\"id\""))
                    current.ID = getValue(str);
                if (str.Contains("\"value\""))
                    current.value = getValue(str);
                if (str.Contains("\"data\""))
                    current.data = getValue(str);
                // A record is only finished on a closing brace and when its ID is not empty.
                if (str.Contains("}"))
                    if (current.ID != "")
                    {
                        // An outer closing brace arrives while current still holds the last inner
                        // record. That ID is already in filled_ids, so the record is skipped here
                        // instead of being added twice. A repeated ID elsewhere in the file is
                        // dropped the same way, and the first one wins.
                        if (filled_ids.Contains(current.ID))
                            continue;


                        // For IDs 139 and 140, a value is forced to "1" only when data equals
                        // these exact strings. This happens before getInfoFromID, so the forced
                        // value makes the status Attained.
                        if (current.ID == "139")
                            if (current.data == "0x0000000000000004")
                                current.value = "1";
                        if (current.ID == "140")
                            if (current.data == "0x0000000000000005")
                                current.value = "1";

                        // Fills in name, text, category and status from the catalogue. If the ID
                        // is not in the catalogue, those fields stay as they were, but the record
                        // is still added.
                        getInfoFromID(current);
                        if (current.ID != null)
                        {
                            filled_ids.Add(current.ID);
                            achievements.Add(current);
                        }
                    }
            }
            // Adds every catalogue achievement the file did not mention, so the result covers the
            // whole catalogue even when the file is empty.
            foreach (Achievement a in getAchievementsList())
                if (!filled_ids.Contains(a.ID))
                {
                    getInfoFromID(a);
                    // This line must stay after getInfoFromID, which sets its own status. Setting
                    // Unattained afterwards makes the forced status the one that remains.
                    a.Status = Achievement.enuStatus.Unattained;
                    achievements.Add(a);
                }
            return achievements;
        }
        /// <summary>
        /// Reads the whole file as text in one go and passes it to readAchString. Any I/O error
        /// from File.ReadAllText is passed on to the caller.
        /// </summary>
        public static List<Achievement> readAchFile(string file)
        {
            return readAchString(File.ReadAllText(file));
        }
        /// <summary>
        /// Finds the first catalogue entry whose ID matches and copies its name and description. It
        /// also fills in the category and sets the status. If no entry matches, the achievement is
        /// left unchanged.
        /// </summary>
        private static void getInfoFromID(Achievement current)
        {
            foreach (string str in strAchs.Split('µ'))
            {
                string[] spl = str.Split('|');
                if (spl[0] == current.ID)
                {
                    current.Name = spl[1];
                    current.Text = spl[2];
                    // Some records carry only a value. Copying it into data lets
                    // getAchievementProgress show it; for example, value "3" on ID "128" shows "3
                    // / 5".
                    if (current.data == "" && current.value != "")
                        current.data = current.value;
                    getCategory(current);
                    // A value of exactly "1" counts as attained. Otherwise, an ID with a goal in
                    // the progress table is InProgress and any other ID is Unattained, whatever
                    // its data holds.
                    if (current.value == "1")
                        current.Status = Achievement.enuStatus.Attained;
                    else
                    {
                        if (Achievements.getAchievementProgress(current) == "")
                            current.Status = Achievement.enuStatus.Unattained;
                        else
                            current.Status = Achievement.enuStatus.InProgress;
                    }
                    // Stops at the first match, so a repeated catalogue ID would never be read a
                    // second time.
                    return;
                }
            }
        }
        /// <summary>
        /// Maps ID ranges to class groups. For example, 1426 falls in 1401–1439 and becomes Medic.
        /// IDs such as 127–138, and text that is not a number (which parse turns into 0), fall
        /// through to General.
        /// </summary>
        public static void getCategory(Achievement current)
        {
            int id = parse(current.ID);
            if (id >= 139 && id <= 145)
                current.Category = Achievement.enuCategory.General;
            else if (id >= 1401 && id <= 1439)
                current.Category = Achievement.enuCategory.Medic;
            else if (id >= 1501 && id <= 1539)
                current.Category = Achievement.enuCategory.Heavy;
            else if (id >= 1601 && id <= 1639)
                current.Category = Achievement.enuCategory.Pyro;
            else
                current.Category = Achievement.enuCategory.General;
        }
        /// <summary>
        /// Turns text into an int and returns 0 when it cannot be parsed, so callers never see an
        /// exception here.
        /// </summary>
        private static int parse(string p)
        {
            int i = 0;
            int.TryParse(p, out i);
            return i;
        }
        /// <summary>
        /// Builds new Achievement objects from the catalogue on each call, setting only ID, name
        /// and description. Every µ-separated entry needs at least three |-separated fields. The
        /// Heavy entries end with an extra "|", which makes a fourth, empty field that is not read.
        /// </summary>
        public static List<Achievement> getAchievementsList()
        {
            List<Achievement> list = new List<Achievement>();
            foreach (string str in strAchs.Split('µ'))
            {
                string[] spl = str.Split('|');
                Achievement ach = new Achievement();
                ach.ID = spl[0];
                ach.Name = spl[1];
                ach.Text = spl[2];
                // Elements returned by Split are never null, so every catalogue entry ends up in
                // the list.
                if (ach.ID != null)
                    list.Add(ach);
            }

            return list;
        }
        /// <summary>
        /// Gives the share of attained achievements as a whole-number percent. Math.Round with no
        /// mode given rounds halves to even, so 5 of 8 (62.5) shows as "62%" and 3 of 8 (37.5) as
        /// "38%". An empty category makes the division 0/0, which gives NaN instead of throwing.
        /// </summary>
        public static string getAttainedPercent(List<Achievement> achievements, Achievement.enuCategory cat)
        {
            int total;
            int attained;
            countAchievements(out total, out attained, achievements, cat);
            return Math.Round((float)attained / total * 100, 0).ToString() + "%";
        }

        /// <summary>
        /// Counts the achievements in the chosen category and how many of them are attained. The
        /// All value matches every achievement whatever its own category.
        /// </summary>
        private static void countAchievements(out int total, out int attained, List<Achievement> achievements, Achievement.enuCategory cat)
        {
            total = 0;
            attained = 0;
            foreach (Achievement a in achievements)
                if (cat == Achievement.enuCategory.All || cat == a.Category)
                {
                    total++;
                    if (a.Status == Achievement.enuStatus.Attained)
                        attained++;
                }
        }

        /// <summary>
        /// Same counts as getAttainedPercent, but shows both numbers and a percent with two
        /// decimals. For example, 7 of 40 gives "7/40, 17.5%". The number is formatted with the
        /// current culture.
        /// </summary>
        public static string getFullAttainedPercentageString(List<Achievement> achievements, Achievement.enuCategory cat)
        {
            int total;
            int attained;
            countAchievements(out total, out attained, achievements, cat);
            return attained + "/" + total + ", " + Math.Round((float)attained / total * 100, 2).ToString() + "%";
        }
        /// <summary>
        /// The built-in catalogue. Entries are separated by µ and fields by |, in the order ID,
        /// name, description. Both readAchString and getAchievementsList use it to find names and
        /// to list achievements the file does not mention.
        /// </summary>
        private static string strAchs = "139|Head of the Class|Play a complete round with every class.µ140|World Traveler|Play a complete game on 2Fort, Dustbowl, Granary, Gravel Pit, Hydro, and Well (CP).µ141|Team Doctor|Accumulate 25000 heal points as a Medic.µ142|Flamethrower|Set five enemies on fire in 30 seconds.µ127|Sentry Gunner|Accumulate 10 sentry gun kills with a single turret.µ128|Nemesis|Get five revenge kills.µ129|Hard to Kill|Get five kills in a row without dying.µ130|Master of Disguise|Trick an opposing medic into healing you.µ131|With Friends Like these...|Play in a game with 7 or more players from your friends list.µ132|Dynasty|Win 20 games.µ133|Hardcore|Accumulate 1000 total kills.µ134|Powerhouse Offense|Win 2Fort with a shutout.µ135|Lightning Offense|Win Well in 5 minutes or less.µ136|Relentless Offense|Win Hydro without giving up a capture.µ137|Impenetrable Defense|Successfully defend Dustbowl without giving up a capture.µ138|Impossible Defense|Successfully defend Gravel Pit without giving up a capture.µ145|Grey Matter|Get 25 headshots as a Sniper.µ1401|First Do No Harm|Play a full round without killing any enemies, and score the highest on a team of 6 or more players.µ1402|Quadruple Bypass|Heal a teammate who's taking fire from 4 enemies at once.µ1403|Group Health|Work with 2 other Medics to deploy 3 simultaneous ÜberCharges.µ1404|Surgical Prep|Have an ÜberCharge ready before the Setup phase ends.µ1405|Trauma Queen|Deploy 3 ÜberCharges in less than 5 minutes, and assist in 5 kills during that time.µ1406|Double Blind Trial|Deploy an ÜberCharge within 8 seconds of a nearby enemy Medic deploying his.µ1407|Play Doctor|In a team with no Medics, be the first person to switch to Medic after a teammate calls for \'Medic!\', and then heal 500 health.µ1408|Triage|Deploy an ÜberCharge on a teammate less than a second before they're hit by a critical explosive.µ1409|Preventive Medicine|Block the enemy from capturing a control point with an ÜberCharged teammate.µ1410|Consultation|Assist a fellow Medic in killing 5 enemies in a single life.µ1411|Does It Hurt When I Do This?|Kill 50 Scouts with your syringe gun.µ1412|Peer Review|Kill 50 Medics with your bone saw.µ1413|Big Pharma|Assist a Heavy in killing 20 enemies, where neither of you die.µ1414|You\'ll Feel a Little Prick|Assist in killing 3 enemies with a single ÜberCharge on a Scout.µ1415|Autoclave|Assist in burning 5 enemies with a single ÜberCharge on a Pyro.µ1416|Blunt Trauma|Assist in punching 2 enemies with a single ÜberCharge on a Heavy.µ1417|Medical Breakthrough|Assist in destroying 5 enemy Engineer buildings with a single ÜberCharge on a Demoman.µ1419|Midwife Crisis|Heal an Engineer as he repairs his Sentrygun while it\'s under enemy fire.µ1420|Ubi concordia, ibi victoria|Assist in killing 5 enemies on an enemy control point, in a single life.µ1421|Grand Rounds|Heal 200 teammates after they\'ve called for \'Medic!\'.µ1422|Infernal Medicine|Extinguish 100 burning teammates.µ1423|Doctor Assisted Homicide|Assist in killing 20 nemeses.µ1424|Placebo Effect|Kill 5 enemies in a single life, while having your ÜberCharge ready, but undeployed.µ1425|Sawbones|Hit enemies with your bonesaw 5 times in a row without dying or missing.µ1426|Intern|Accumulate 7000 heal points in a single life.µ1427|Specialist|Accumulate 10000 heal points health in a single life.µ1428|Chief of Staff|Accumulate 1 million total heal points.µ1429|Hypocritical Oath|Kill an enemy Spy that you have been healing.µ1430|Medical Intervention|Save a falling teammate from dying on impact.µ1431|Second Opinion|ÜberCharge 2 teammates at once.µ1432|Autopsy Report|Provide an enemy with a freezecam shot of you taunting above their ragdoll.µ1433|FYI I am A Medic|Use your bonesaw to kill 5 enemy Spies who have been calling for \'Medic!\'.µ1434|Family Practice|ÜberCharge ten of your Steam Community Friends.µ1435|House Call|Join a game that one of your friends is in and then deploy an ÜberCharge on him.µ1436|Bedside Manner|Be healing a teammate as he achieves an achievement of his own.µ1418|Blast Assist|Assist in exploding 5 enemies with a single ÜberCharge on a Soldier.µ1437|Medic Milestone 1|Get 10 of the achievements in the Medic pack.µ1438|Medic Milestone 2|Get 16 of the achievements in the Medic pack.µ1439|Medic Milestone 3|Get 22 of the achievements in the Medic pack.µ1501|Iron Kurtain|Take 1000 points of damage in a single life.|µ1502|Party Loyalty|Kill 50 enemies within 3 seconds of them attacking your Medic.|µ1503|Division of Labor|Kill 20 enemies with a Medic assisting you, where neither of you die.|µ1504|Red Oktoberfest|Earn a domination for a Medic who\'s healing you.|µ1505|Show Trial|Kill an enemy with a taunt.|µ1506|Crime and Punishment|Kill 10 enemies carrying your intelligence.|µ1507|Class Struggle|Work with a friendly Medic to kill an enemy Heavy & Medic pair.|µ1508|Soviet Block|While invulnerable and on defense, block an invulnerable enemy Heavy\'s movement.|µ1509|Stalin the Kart|Block the enemy from moving the payload cart 25 times.|µ1510|Supreme Soviet|Get ubered 50 times.|µ1511|Factory Worker|Kill 20 enemies while being recharged by a dispenser.|µ1512|Soviet Union|Get 25 enemy kills where you either assist or are assisted by another Heavy.|µ1513|Own the Means of Production|Remove 20 stickybombs by killing the Demomen who produced them.|µ1514|Krazy Ivan|Kill 100 enemies while both you and your victim are underwater.|µ1515|Rasputin|In a single life, get shot, burned, bludgeoned, and receive explosive damage.|µ1516|Icing on the Cake|Get 20 kills on players that you\'re dominating.|µ1517|Crock Block|Survive a direct hit from a critical rocket.|µ1518|Kollectivization|Get 1000 assists.|µ1519|Spyalectical Materialism|Kill or assist in killing 10 cloaked spies.|µ1520|Permanent Revolution|Kill 5 enemies without spinning down your gun.|µ1521|Heavy Industry|Fire $200,000 worth of minigun rounds in a single life.|µ1522|Communist Mani-Fisto|Kill an enemy with a critical punch.|µ1523|Redistribution of Health|Heal 1000 damage with med-kits in a single life.|µ1524|Rationing|Kill an enemy with your shotgun while you\'re out of minigun ammo.|µ1525|Vanguard Party|Be the first on your team to start capturing a control point in a round.|µ1526|Pushkin the Kart|Get 50 caps on payload maps.|µ1527|Marxman|Kill 10 enemies in mid-air with the minigun.|µ1528|Gorky Parked|Kill 25 enemies while you\'re standing on a control point you own.|µ1529|Purge|Kill 15 enemies capturing a control point you own.|µ1530|Lenin A Hand|Help 5 teammates get revenge on their nemeses.|µ1531|Five Second Plan|Kill an enemy in the first 5 seconds after you exit a teleporter.|µ1532|Photostroika|Provide an enemy with a freezecam shot of you taunting while invulnerable.|µ1533|Konspicuous Konsumption|Eat 100 sandviches.|µ1534|Don\'t Touch Sandvich|Kill 50 scouts using Natascha.|µ1535|Borscht Belt|Kill 10 heavies with The K.G.B.|µ1537|Heavy Milestone 1|Get 15 of the achievements in the heavy pack.µ1538|Heavy Milestone 2|Get 20 of the achievements in the heavy pack.µ1539|Heavy Milestone 3|Get 25 of the achievements in the heavy pack.µ1601|Combined Fire|Use your shotgun to finish off 20 players you\'ve ignited.µ1602|Weenie Roast|Have 2 enemy Scouts on fire at the same time.µ1603|Baptism by Fire|Force 10 burning enemies to jump into water.µ1604|Fire and Forget|Kill 15 players while you\'re dead.µ1605|Firewall|Ignite 5 Spies who have a sapper on a friendly building.µ1606|Cooking the Books|Ignite 5 enemies carrying your intelligence.µ1607|Spontaneous Combustion|Ignite 10 cloaked Spies.µ1608|Trailblazer|Ignite 10 enemies that have recently used a teleporter.µ1609|Camp Fire|Kill 3 enemies in a row, all within the same area.µ1610|Lumberjack|Kill 3 people with your axe in one life.µ1611|Clearcutter|Kill 6 people with your axe in one life.µ1612|Hot on Your Heels|Kill 50 enemies with your flamethrower, from behind.µ1613|I Fry|Ignite 10 disguised Spies.µ1614|Firewatch|Ignite 10 snipers while they are zoomed in.µ1615|Burn Ward|Ignite 3 medics that are ready to deploy an Uber-charge.µ1616|Hot Potato|Reflect 100 projectiles with your compressed air blast.µ1617|Makin\' Bacon|Kill 50 Heavies with your flamethrower.µ1618|Plan B|Kill 10 enemies while you\'re both underwater.µ1619|Pyrotechnics|Kill 3 enemies in a single uber-charge.µ1620|Arsonist|Destroy 50 Engineer buildings.µ1621|Controlled Burn|Ignite 50 enemies capturing one of your control points.µ1622|Firefighter|Kill 500 enemies.µ1623|Pyromancer|Do 1 million points of total fire damage.µ1624|Next of Kindling|Ignite an enemy, and the Medic healing him.µ1625|OMGWTFBBQ|Kill an enemy with a taunt.µ1626|Second Degree Burn|Kill a burning enemy who was ignited by another Pyro.µ1627|Got A Light?|Ignite an enemy Spy while he\'s flicking a cigarette.µ1628|BarbeQueQ|Cause a dominated player to leave the server.µ1629|Hotshot|Kill a Soldier with a reflected critical rocket.µ1630|Dance Dance Immolation|Kill 3 enemies while they\'re taunting.µ1631|Dead Heat|Kill an enemy in the same second that he kills you.µ1632|Pilot Light|Ignite a rocket-jumping Soldier while he\'s in midair.µ1633|Freezer Burn|Provide enemies with freezecam shots of each of your taunts.µ1634|Fire Chief|Kill 1000 enemies.µ1635|Attention Getter|Ignite 100 enemies with the flare gun.µ1637|Pyro Milestone 1|Get 15 of the achievements in the pyro pack.µ1638|Pyro Milestone 2|Get 20 of the achievements in the pyro pack.µ1639|Pyro Milestone 3|Get 25 of the achievements in the pyro pack.";


    }
}
