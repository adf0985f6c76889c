/*
 * Records two moments on the local clock and reports them, and the span between them, as text.
 * StartTimer needs to run before StopTimer, because an unset field keeps DateTime's default value
 * and the difference would be measured from it.
 */
using System;

namespace Dalleno.Tornado.Common.Timer
{
    public class Timer
    {
        private DateTime startTime;
        private DateTime endTime;

        public Timer()
        {
        }

        public void StartTimer()
        {
            startTime = DateTime.Now;
        }

        public void StopTimer()
        {
            endTime = DateTime.Now;
        }

        public string GetStartTime()
        {
            return startTime.ToLongTimeString();
        }

        public string GetStopTime()
        {
            return endTime.ToLongTimeString();
        }

        public string GetTimeDifferenceString()
        {
            string timeDifference = string.Empty;

            TimeSpan ts = endTime - startTime;

            // Each part is a component, not a total: Hours drops whole days, so a 26-hour span
            // prints as 2 Hour.
            timeDifference = ts.Hours.ToString() + " Hour " + ts.Minutes.ToString() + " Minutes " + ts.Seconds.ToString() + " Seconds " + ts.Milliseconds.ToString() + " Milliseconds ";

            return timeDifference;
        }
    }
}
