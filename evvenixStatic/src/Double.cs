/*
 * Parses text to a double using current culture, zero on failure.
 */
using System;

namespace evvenix.Static
{
    public static class Double
    {
        public static double Parse(string s)
        {
            double i = 0;
            double.TryParse(s, out i);
            return i;
        }
    }
}
