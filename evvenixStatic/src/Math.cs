/*
 * Converts float angles between degrees and radians; System.Math is written out because this class
 * shadows it.
 */
using System;

namespace evvenix.Static
{
    public static class Math
    {
        public static float DegreesToRadians(float degrees)
        {
            return degrees / 180f * (float)System.Math.PI;
        }

        public static float RadiansToDegrees(float radians)
        {
            return radians / (float)System.Math.PI * 180f;
        }
    }
}
