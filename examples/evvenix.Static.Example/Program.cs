/*
 * Calls the library's helpers in turn: time formatting, comparing and sorting dictionaries,
 * parsing text, HTML output, angle conversion and drawing a rounded box. Each result goes to the
 * console.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using evvenix.Static;

namespace evvenix.Static.Example
{
    /// <summary>
    /// Runs each helper of evvenix.Static on values it makes and prints the results.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("3725 seconds: {0}; 65.4 seconds: {1}", Time.parseTimeHMS(3725), Time.parseTimeHMS(65.4));

            Dictionary<string, int> now = new Dictionary<string, int> { { "kills", 12 }, { "deaths", 5 }, { "points", 30 } };
            Dictionary<string, int> before = new Dictionary<string, int> { { "kills", 10 }, { "deaths", 8 } };
            foreach (KeyValuePair<string, int> pair in Dictinary.sortDictionary(Dictinary.compareDictionaries(now, before)))
                Console.WriteLine("{0}: {1:+0;-0;0}", pair.Key, pair.Value);

            Console.WriteLine("Parsed: {0}, {1}, {2}", Bool.Parse("True"), Integer.Parse("42"), Double.Parse("x"));
            Console.WriteLine(Html.getDictionaryHtml(new Dictionary<string, string> { { "Kills", "12" } }));
            Console.WriteLine("180 degrees: {0} radians", Math.DegreesToRadians(180));

            Bitmap box = new Bitmap(60, 30);
            Drawing.drawRoundedRectangle(Graphics.FromImage(box), 0, 0, 60, 30, 20, Brushes.Orange);
            // A new Bitmap starts fully transparent, so the alpha of the corner and centre pixels
            // shows whether the rounded fill reached them.
            Console.WriteLine("Rounded box: corner {0}, centre {1}", box.GetPixel(0, 0).A == 0 ? "empty" : "filled", box.GetPixel(30, 15).A == 0 ? "empty" : "filled");
        }
    }
}
