/*
 * Checks that ZoneData reads its number and positions A and B from a controller line such as
 * "Z2=10.50,-3.25", or from a list of cells taken from a file row or a table row. The comment
 * lives only in the fourth cell.
 */
using System;
using System.Collections.Generic;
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
            Assert.Null(zone.Comment);
        }

        [Fact]
        public void TableCellsAndFileRowsTakeTheNumberFromTheDigitsOfTheFirstCell()
        {
            // A file row starts with "Z3=" and a table row with a bare "3"; both give zone 3
            // because only the digits of the first cell count.
            var fromFile = new ZoneData(new List<string> { "Z3=", "1.00", "2.00", "left" });
            var fromTable = new ZoneData(new List<string> { "3", "1.00", "2.00", null });
            Assert.Equal(3, fromFile.ZoneNumber);
            Assert.Equal("left", fromFile.Comment);
            Assert.Equal(3, fromTable.ZoneNumber);
            // The comment is not compared, and an empty zone differs from a set one.
            Assert.True(fromTable.MatchZoneData(fromFile));
            // The zone built from the number 3 alone matches neither row, although its number is
            // the same.
            Assert.False(new ZoneData(3).MatchZoneData(fromFile));
        }

        [Theory]
        [InlineData("OK")]
        [InlineData("Z1=5.00")]
        [InlineData("P1=A,5.00,10")]
        [InlineData("Zx=1.00,2.00")]
        public void UnreadableLinesThrow(string line)
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new ZoneData(line));
        }

        [Fact]
        public void CellsWithoutANumberThrow()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new ZoneData(new List<string> { "Z=", "1.00", "2.00", null }));
            // This row has a number but only two cells, one short of the two positions.
            Assert.Throws<ArgumentOutOfRangeException>(() => new ZoneData(new List<string> { "1", "1.00" }));
        }
    }
}
