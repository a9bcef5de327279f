using System;
using System.Collections.Generic;
using TordaTo;
using Xunit;

namespace TordaTo.Tests
{
    public class ZoneDataTests
    {
        [Fact]
        public void ControllerLineGivesNumberAndBothPositions()
        {
            var zone = new ZoneData("Z2=10.50,-3.25");
            Assert.Equal(2, zone.ZoneNumber);
            Assert.Equal("10.50", zone.PositionA);
            Assert.Equal("-3.25", zone.PositionB);
        }
    }
}
