using System;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    public class ChartFXTests
    {
        [Fact]
        public void ChartWithoutLicenceFailsClosedEveryTime()
        {
            // No licence is installed on this machine, so the licence check in Chart() must refuse
            // the chart, and must refuse it again: a failed check may leave nothing behind that lets
            // a later construction through.
            Exception first = Record.Exception(() => new SysaVo.ChartFX.Chart());
            Exception second = Record.Exception(() => new SysaVo.ChartFX.Chart());

            Assert.NotNull(first);
            Assert.NotNull(second);
            Assert.Equal(first.GetType(), second.GetType());
        }
    }
}
