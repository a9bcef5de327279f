/*
 * Tests how PointData and ZoneData-style parsing works for point lines read from the controller:
 * each mode fills only its own fields, and malformed lines throw ArgumentOutOfRangeException. It
 * also checks the comma splitter, the classification of controller responses, and the actuator and
 * controller look-ups by number and model name.
 */
using System;
using System.Collections.Generic;
using HelperTool;
using Xunit;

namespace TordaTo.Tests
{
    public class PointDataTests
    {
        /// <summary>
        /// Each row holds a line, then the expected number, mode, position, speed and level, with
        /// null where that mode's line carries no such field. For example, "P5=C,30,7" gives no
        /// position, speed 30 and level 7, while "P6=B,1" gives only position "1".
        /// </summary>
        [Theory]
        [InlineData("P3=A,10.00,50", 3, "A", "10.00", "50", null)]
        [InlineData("P4=U,1.50,20,3", 4, "U", "1.50", "20", "3")]
        [InlineData("P5=C,30,7", 5, "C", null, "30", "7")]
        [InlineData("P6=B,1", 6, "B", "1", null, null)]
        public void ControllerLinesGiveTheFieldsOfTheirMode(string line, int number, string mode, string position, string speed, string level)
        {
            var point = new PointData(line);
            Assert.Equal(number, point.PointNumber);
            Assert.Equal(mode, point.Mode);
            Assert.Equal(position, point.Position);
            Assert.Equal(speed, point.Speed);
            Assert.Equal(level, point.Level);
        }

        /// <summary>
        /// "OK" is not a point line at all, "P3=A,10.00" stops before the speed that an A line
        /// carries above, and X is none of the modes A, U, C or B used in the rows above.
        /// </summary>
        [Theory]
        [InlineData("OK")]
        [InlineData("P3=A,10.00")]
        [InlineData("P3=X,1,2")]
        public void UnreadableLinesThrow(string line)
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new PointData(line));
        }

        [Fact]
        public void CommaSeparatedKeepsEmptyFieldsAndGivesNothingForNull()
        {
            // An empty field between two commas stays as an empty string rather than being
            // dropped, and a null string yields an empty list instead of throwing.
            Assert.Equal(new List<string> { "a", "", "b" }, "a,,b".CommaSeparated());
            Assert.Empty(((string)null).CommaSeparated());
        }

        [Fact]
        public void ResponsesAreToldApart()
        {
            Assert.True(CommandDefine.CheckOKResponse("OK"));
            Assert.True(CommandDefine.CheckErrorResponse("NG"));
            Assert.True(CommandDefine.CheckErrorResponse("STOP"));
            // Only a whole NG line is an error.
            Assert.False(CommandDefine.CheckErrorResponse("NG 12"));
            Assert.True(CommandDefine.CheckReadyResponse("READY"));
            Assert.True(CommandDefine.CheckSpecialCode(CommandDefine.CTRL_Z));
            Assert.False(CommandDefine.CheckSpecialCode("@READ PNT"));
        }

        [Fact]
        public void ActuatorLookUps()
        {
            Assert.Equal(ActuatorType.Rotary, Actuator.GetActuatorType(62));
            Assert.Equal(ActuatorType.ThreeClawHand, Actuator.GetActuatorType(41));
            // Only the full model name is found: without the "/-B" ending the look-up gives -1
            // rather than throwing.
            Assert.Equal(62, Actuator.GetActuatorNumber("EWHRT5A/-B"));
            Assert.Equal(-1, Actuator.GetActuatorNumber("EWHRT5A"));
            // Zero is not a model number, and GetActuatorType throws for it instead of falling
            // back to a type; 3 is likewise outside the controller type conversion.
            Assert.False(Actuator.ActuatorNumberIsDefined(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => Actuator.GetActuatorType(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => Controller.ControllerTypeEnumConverter(3));
        }
    }
}
