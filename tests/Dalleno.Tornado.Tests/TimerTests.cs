using System.Threading;
using Xunit;

// Several test classes open the template database through the data layer's one shared instance.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalleno.Tornado.Tests
{
    public class TimerTests
    {
        [Fact]
        public void TimeDifferenceStringNamesEachPartOfTheSpan()
        {
            Dalleno.Tornado.Common.Timer.Timer timer = new Dalleno.Tornado.Common.Timer.Timer();
            timer.StartTimer();
            Thread.Sleep(30);
            timer.StopTimer();

            string text = timer.GetTimeDifferenceString();

            Assert.Matches(@"^0 Hour 0 Minutes 0 Seconds \d+ Milliseconds $", text);
            Assert.DoesNotMatch(@" 0 Milliseconds $", text);
        }
    }
}
