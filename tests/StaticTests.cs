/*
 * Checks the evvenix.Static helpers: time formatting, dictionary difference and sorting, lenient
 * parsers, an HTML table, rounded-rectangle drawing and angle conversion. Each fact calls a helper
 * with fixed inputs and compares the result with literal expected values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using evvenix.Static;
using Xunit;

namespace Tests
{
    public class StaticTests
    {
        [Fact]
        public void ParseTimeHmsShowsHoursOnlyWhenThereAreAny()
        {
            Assert.Equal("00:00", Time.parseTimeHMS(0));
            Assert.Equal("00:59", Time.parseTimeHMS(59));
            Assert.Equal("02:00", Time.parseTimeHMS(120));
            // 3725 seconds is 1 h 2 min 5 s, so an hours field appears only here; below an hour
            // the text is minutes:seconds.
            Assert.Equal("01:02:05", Time.parseTimeHMS(3725));
            // A negative time keeps its sign in front of the minutes, so -65 gives -01:05.
            Assert.Equal("-01:05", Time.parseTimeHMS(-65.0));
            // Both infinities give the same marker text instead of a time.
            Assert.Equal("INF!", Time.parseTimeHMS(double.PositiveInfinity));
            Assert.Equal("INF!", Time.parseTimeHMS(double.NegativeInfinity));
        }

        [Fact]
        public void CompareDictionariesGivesCurrentMinusOlderAndKeepsOnlyCurrentKeys()
        {
            // Keys come from the first, current dictionary: a is 5 - 8 = -3, b has no older entry
            // and keeps 4, and c, found only in the older one, is dropped.
            Assert.Equal(new Dictionary<string, int> { { "a", -3 }, { "b", 4 } },
                Dictinary.compareDictionaries(new Dictionary<string, int> { { "a", 5 }, { "b", 4 } }, new Dictionary<string, int> { { "a", 8 }, { "c", 1 } }));
            // The same subtraction works for doubles: 2.0 - 1.5 = 0.5.
            Assert.Equal(new Dictionary<string, double> { { "a", 0.5 } },
                Dictinary.compareDictionaries(new Dictionary<string, double> { { "a", 2.0 } }, new Dictionary<string, double> { { "a", 1.5 } }));
        }

        [Fact]
        public void SortDictionaryOrdersByDescendingValueAndEmptiesItsInput()
        {
            Dictionary<string, int> input = new Dictionary<string, int> { { "low", 1 }, { "high", 9 }, { "tie1", 5 }, { "tie2", 5 } };

            Dictionary<string, int> sorted = Dictinary.sortDictionary(input);

            // The expected order needs ties to keep their insertion order, tie1 before tie2.
            Assert.Equal(new[] { "high", "tie1", "tie2", "low" }, sorted.Keys);
            // sortDictionary empties the dictionary it is given, so a caller that still needs the
            // input must pass a copy.
            Assert.Empty(input);
            // Empty input gives an empty result.
            Assert.Empty(Dictinary.sortDictionary(new Dictionary<string, int>()));
        }

        [Fact]
        public void ParsersReturnTheDefaultForTextThatIsNotANumberOrBool()
        {
            Assert.True(Bool.Parse("TRUE"));
            Assert.False(Bool.Parse(null));
            Assert.Equal(42, Integer.Parse("42"));
            // A value outside the int range gives 0 instead of throwing, like text that is not a
            // number.
            Assert.Equal(0, Integer.Parse("99999999999"));
            // The text comes from ToString in the current culture, so the parser has to accept
            // that culture's decimal separator.
            Assert.Equal(1.5, evvenix.Static.Double.Parse(1.5.ToString()));
            Assert.Equal(0, evvenix.Static.Double.Parse("x"));
        }

        [Fact]
        public void DictionaryHtmlIsATableWithARowPerEntry()
        {
            // Each entry becomes a row with a desc cell and a value cell, in insertion order, with
            // newlines only after the table and row openings.
            Assert.Equal("<table>\n<tr>\n<td class=\"desc\">Kills</td><td class=\"value\">12</td></tr><tr>\n<td class=\"desc\">Deaths</td><td class=\"value\">3</td></tr></table>",
                Html.getDictionaryHtml(new Dictionary<string, string> { { "Kills", "12" }, { "Deaths", "3" } }));
        }

        [Fact]
        public void RoundedRectangleLeavesTheCornersAndFillsNarrowBoxesWhole()
        {
            Bitmap box = new Bitmap(60, 30);
            // On a 60x30 box with a rounding of 20, the top-left corner pixel stays transparent,
            // while the centre, the middle of the top edge and the middle of the right edge are
            // filled.
            Drawing.drawRoundedRectangle(Graphics.FromImage(box), 0, 0, 60, 30, 20, Brushes.Orange);
            Assert.Equal(0, box.GetPixel(0, 0).A);
            Assert.Equal(Color.Orange.ToArgb(), box.GetPixel(30, 15).ToArgb());
            Assert.Equal(Color.Orange.ToArgb(), box.GetPixel(30, 0).ToArgb());
            Assert.Equal(Color.Orange.ToArgb(), box.GetPixel(59, 15).ToArgb());

            Bitmap narrow = new Bitmap(10, 10);
            // A zero-width, 10-high box at x=2 is narrower than its rounding, yet column 2 is
            // still painted from the top, and column 3 beside it stays empty.
            Drawing.drawRoundedRectangle(Graphics.FromImage(narrow), 2, 0, 0, 10, 20, Brushes.Orange);
            Assert.Equal(Color.Orange.ToArgb(), narrow.GetPixel(2, 0).ToArgb());
            Assert.Equal(0, narrow.GetPixel(3, 0).A);
        }

        [Fact]
        public void AnglesConvertBetweenDegreesAndRadians()
        {
            // The last argument is the number of decimal places compared, because float conversion
            // is not exact.
            Assert.Equal((float)System.Math.PI, evvenix.Static.Math.DegreesToRadians(180), 5);
            Assert.Equal(90f, evvenix.Static.Math.RadiansToDegrees((float)System.Math.PI / 2), 4);
        }
    }
}
