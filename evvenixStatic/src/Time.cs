/*
 * Formats a count of seconds as MM:SS, or HH:MM:SS once an hour is reached, with a leading minus
 * for negatives; the int overload defers to the double one.
 */
using System;

namespace evvenix.Static
{
    public static class Time
    {
        public static string parseTimeHMS(int seconds)
        {
            return parseTimeHMS((double)seconds);

        }

        public static string parseTimeHMS(double seconds)
        {
            // Catches both infinities before the minute loop.
            if (double.IsInfinity(seconds)) return "INF!";

            // Double is this namespace's parser, so unparseable text also counts as zero here.
            if (Double.Parse(seconds.ToString()) == 0) return "00:00";
            int h = 0;
            int m = 0;
            double s = seconds;
            bool negative = false;
            if (s < 0) { s = System.Math.Abs(s); negative = true; }
            // Whole seconds first, so that 59.5 carries into the minutes rather than printing 60.
            s = System.Math.Round(s, MidpointRounding.AwayFromZero);
            if (s >= 60)
            {

                do
                {
                    m++;
                    s -= 60;
                } while (s >= 60);

                // This loop always takes one hour, so below 3600 the check after it gives it back:
                // 125 s gives m=2, then h=1, m=-58, corrected to 02:05.
                do
                {
                    h++;
                    m -= 60;
                } while (m >= 60);
                if (m < 0)
                {
                    m += 60;
                    h--;
                }
            }
            String result = "";
            if (negative) result = "-";
            if (h > 0) result = result + h.ToString("00") + ":";
            // Hours appear only when nonzero.
            return result + m.ToString("00") + ":" + s.ToString("00");

        }
    }
}
