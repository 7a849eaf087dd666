/*
 * Parses text to a bool, yielding false when parsing fails.
 */
namespace evvenix.Static
{
    public static class Bool
    {
        public static bool Parse(string s)
        {
            bool i = false;
            bool.TryParse(s, out i);
            return i;
        }
    }
}
