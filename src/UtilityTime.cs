/*
 * Turns milliseconds into hours:minutes:seconds text.
 */
using System;

namespace Obsalin
{
    public static class UtilityTime
    {
        public static string GetTimeStringFromMilisecond(double ms)
        {
            var t = TimeSpan.FromMilliseconds(ms);
            // Uses total hours, so 90,000,000 ms gives 25:00:00 rather than 01:00:00.
            return $"{(int)t.TotalHours:00}:{t.Minutes:00}:{t.Seconds:00}";
        }
    }
}
