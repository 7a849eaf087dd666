/*
 * Parses text to an int, yielding zero when parsing fails.
 */
namespace evvenix.Static
{
    public static class Integer
    {
        public static int Parse(string s)
        {
            int i = 0;
            int.TryParse(s, out i);
            return i;
        }
    }
}
