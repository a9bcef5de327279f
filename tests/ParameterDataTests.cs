using System;
using System.Linq;
using Xunit;

namespace TordaTo.Tests
{
    public class ParameterDataTests
    {
        [Fact]
        public void HandRangesComeFromItsParameters()
        {
            // 84 is a hand: its maximum position is parameter 21 in 0.01 mm.
            Assert.Equal(12, ActuatorDataRange.GetMaxPosition(84));
            Assert.Equal(new ParameterData(16, 84, ActuatorType.Hand).InitializeValue, ActuatorDataRange.GetAIUmodeSpeed(84));
            Assert.Equal(new ParameterData(6, 84, ActuatorType.Hand).InitializeValue, ActuatorDataRange.GetOCmodeSpeed(84));
            Assert.True(ActuatorDataRange.GetMinimumGrippingSpeed(84) >= 1);
            Assert.True(ActuatorDataRange.GetMaximumGrippingSpeed(84) > ActuatorDataRange.GetMinimumGrippingSpeed(84));
        }

        [Fact]
        public void RotaryMaximumPositionIsInDegreesAndItHasALoadInertiaRange()
        {
            Assert.Equal(new ParameterData(21, 62, ActuatorType.Rotary).InitializeValue, ActuatorDataRange.GetMaxPosition(62));
            Assert.True(ActuatorDataRange.GetMaximumLoadInertia(62) > ActuatorDataRange.GetMinimumLoadInertia(62));
        }

        [Fact]
        public void EveryModelHasAPositiveAcceleration()
        {
            // The tact time formulas divide by it; on a Pulse controller the rotary models use them too.
            var models = Actuator.new_HandNumber.Concat(Actuator.new_NSsliderNumber).Concat(Actuator.new_ThreeClawHandNumber).Concat(Actuator.new_RotaryNumber);
            Assert.All(models, actuator => Assert.True(ActuatorDataRange.GetAcceleration(actuator.ActuatorNumber) > 0));
        }

        [Fact]
        public void UnlistedModelThrows()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => ActuatorDataRange.GetMaxPosition(99));
        }

        [Fact]
        public void ParameterZeroIsTheModelNumberAndCannotBeSetToAnother()
        {
            var parameter = new ParameterData(0, 85, ActuatorType.Hand);
            Assert.Equal(85, parameter.InitializeValue);
            Assert.Equal(85, parameter.MinValue);
            Assert.Equal(85, parameter.MaxValue);
        }

        [Fact]
        public void DisplayedParametersFollowTheActuatorTypeAndTheController()
        {
            bool Shown(int number, int actuator, ActuatorType type, ControllerType controller) =>
                new ParameterData(number, actuator, type).ParameterIsDisplayInDataGridView(actuator, type, controller);

            // Gripping speed is a hand parameter; the rotary has none.
            Assert.True(Shown(7, 84, ActuatorType.Hand, ControllerType.Point));
            Assert.False(Shown(7, 62, ActuatorType.Rotary, ControllerType.Point));
            // The in-position width has a text for both.
            Assert.True(Shown(4, 84, ActuatorType.Hand, ControllerType.Point));
            Assert.True(Shown(4, 62, ActuatorType.Rotary, ControllerType.Point));
            // Parameters without a description (the controller type, 13) stay hidden.
            Assert.False(Shown(13, 84, ActuatorType.Hand, ControllerType.Point));
            // The setting range text of a choice comes from the resources.
            Assert.NotEqual(new ParameterData(5, 84, ActuatorType.Hand).SettingRange, new ParameterData(5, 62, ActuatorType.Rotary).SettingRange);
        }
    }
}
