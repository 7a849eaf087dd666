/*
 * Offers helpers over string-keyed dictionaries: per-key differences between two snapshots, and a
 * reordering of int entries from largest value to smallest.
 */
using System;
using System.Collections.Generic;

namespace evvenix.Static
{
    public static class Dictinary
    {
        /// <summary>
        /// Keys in both get current minus older, keys only in current keep their value, and keys
        /// only in older are dropped: {x:10, y:4} against {x:7, z:2} gives {x:3, y:4}.
        /// </summary>
        public static Dictionary<string, int> compareDictionaries(Dictionary<string, int> current, Dictionary<string, int> older)
        {
            Dictionary<string, int> dic = new Dictionary<string, int>();
            foreach (KeyValuePair<string, int> pair in current)
            {
                if (older.ContainsKey(pair.Key))
                    dic.Add(pair.Key, pair.Value - older[pair.Key]);                
                else
                    dic.Add(pair.Key, pair.Value);

            }
            return dic;
        }
        public static Dictionary<string, double> compareDictionaries(Dictionary<string, double> current, Dictionary<string, double> older)
        {
            Dictionary<string, double> dic = new Dictionary<string, double>();
            foreach (KeyValuePair<string, double> pair in current)
            {
                if (older.ContainsKey(pair.Key))
                    dic.Add(pair.Key, pair.Value - older[pair.Key]);
                else
                    dic.Add(pair.Key, pair.Value);

            }
            return dic;
        }

        public static Dictionary<string, int> sortDictionary(Dictionary<string, int> dic)
        {
            Dictionary<string, int> newdic = new Dictionary<string, int>();
            List<int> newlist = new List<int>();
            foreach (KeyValuePair<string, int> pair in dic)
            {
                newlist.Add(pair.Value);
            }
            newlist.Sort();

            // Each pass takes the largest remaining value, moves the first entry holding it into
            // the result and removes that entry from the passed dictionary, which ends up empty;
            // {a:3, b:5, c:3} yields b, a, c.
            do
            {
                int max = int.MinValue;

                foreach (int i in newlist)
                {
                    if (i > max) max = i;
                }


                // Breaking right after the removal keeps the enumeration from continuing over the
                // changed dictionary.
                foreach (KeyValuePair<string, int> pair in dic)
                {
                    if (pair.Value == max)
                    {
                        newdic.Add(pair.Key, pair.Value);
                        newlist.Remove(max);
                        dic.Remove(pair.Key);
                        break;
                    }
                }


            } while (newlist.Count > 0);



            return newdic;
        }
    }
}
