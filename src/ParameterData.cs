/*
 * Turns a parameter number and actuator model into the parameter's initial value, allowed range,
 * unit and localized texts. MainForm builds one ParameterData per parameter row and uses
 * ParameterIsDisplayInDataGridView to hide rows that have no description. Model-dependent limits
 * are read from ModelValues. Texts come from resources, with a type-specific name tried before the
 * common one.
 */
using System.Collections.Generic;
using TordaTo.Properties;

namespace TordaTo
{
    /// <summary>
    /// One controller parameter for a model: initial value, setting range, unit and description.
    /// </summary>
    public class ParameterData
    {
        public int InitializeValue { get; private set; }
        /// <summary>
        /// MinValue and MaxValue make up the "min~max" SettingRange text when no range resource
        /// exists.
        /// </summary>
        public int MinValue { get; private set; }
        public int MaxValue { get; private set; }
        public string SettingRange { get; private set; }
        public string Unit { get; private set; }
        public string Description { get; private set; }

        /// <summary>
        /// Per model: maximum position (PRM21), A/I/U mode speed (PRM16), O/C mode speed (PRM6),
        /// acceleration (PRM3, which is also the largest load inertia of a rotary model), and the
        /// largest gripping speed (PRM7).
        /// </summary>
        private static readonly Dictionary<int, int[]> ModelValues = new Dictionary<int, int[]>
        {
            { 84, new[] { 1200, 100, 50, 3000, 30 } },
            { 85, new[] { 2400, 100, 50, 3000, 30 } },
            { 86, new[] { 3600, 100, 50, 3000, 30 } },
            { 87, new[] { 600, 50, 30, 2000, 20 } },
            { 88, new[] { 1200, 50, 30, 2000, 20 } },
            { 89, new[] { 2400, 50, 30, 2000, 20 } },
            { 90, new[] { 3600, 50, 30, 2000, 20 } },
            { 50, new[] { 360, 100, 100, 100, 100 } },
            { 61, new[] { 360, 100, 100, 300, 100 } },
            { 62, new[] { 360, 100, 100, 500, 100 } },
            { 63, new[] { 360, 100, 100, 1000, 100 } },
            { 64, new[] { 360, 100, 100, 2000, 100 } },
            { 65, new[] { 360, 100, 100, 4000, 100 } },
            { 66, new[] { 360, 100, 100, 6000, 100 } },
            { 30, new[] { 2000, 300, 100, 5000, 50 } },
            { 31, new[] { 4000, 300, 100, 5000, 50 } },
            { 32, new[] { 2000, 150, 50, 3000, 50 } },
            { 33, new[] { 4000, 150, 50, 3000, 50 } },
            { 41, new[] { 600, 50, 30, 2000, 20 } },
            { 42, new[] { 1000, 50, 30, 2000, 20 } },
            { 43, new[] { 1400, 50, 30, 2000, 20 } },
            { 44, new[] { 2000, 50, 30, 2000, 20 } },
        };

        public ParameterData(int parameterNumber, int actuatorNumber, ActuatorType actuatorType)
        {
            // An unknown model number gets an all-zero row, so every model-dependent limit and
            // value below becomes 0.
            int[] model = ModelValues.ContainsKey(actuatorNumber) ? ModelValues[actuatorNumber] : new int[5];
            bool rotary = actuatorType == ActuatorType.Rotary;
            string speedUnit = rotary ? "%" : "mm/s";
            string positionUnit = rotary ? "deg" : "0.01mm";
            int min = 0, max = 0, value = 0;
            string unit = "";
            switch (parameterNumber)
            {
                // Parameter 0 is fixed to the model itself, so its range is, for example, 85~85.
                case 0: min = max = value = actuatorNumber; break;
                case 1: min = 1; max = rotary ? 100 : 50; value = rotary ? 30 : 10; unit = speedUnit; break;
                case 2: case 8: min = 1; max = 10; value = 3; break;
                // Rotary models have a minimum of 0 here and no unit, because PRM3 holds their
                // load inertia. Hand and slider models have a minimum of 100 mm/s².
                case 3: min = rotary ? 0 : 100; max = value = model[3]; unit = rotary ? "" : "mm/s²"; break;
                case 4: min = 1; max = 100; value = 10; unit = rotary ? "0.01deg" : "0.01mm"; break;
                // These parameters are switches with the range 0~1 and the initial value 0.
                case 5: case 9: case 10: case 22: case 33: case 43: max = 1; break;
                case 6: min = 1; max = value = model[2]; unit = speedUnit; break;
                // The default is half of the largest gripping speed. For model 85 the range is
                // 1~30 and the default is 15.
                case 7: min = 1; max = model[4]; value = model[4] / 2; unit = speedUnit; break;
                case 13: max = 2; break;
                case 16: min = 1; max = value = model[1]; unit = speedUnit; break;
                case 21: max = value = model[0]; unit = positionUnit; break;
                case 24: max = model[0]; value = model[0]; unit = positionUnit; break;
                // This is a negative offset down to minus the stroke. For model 85 that is
                // -2400~0.
                case 25: min = -model[0]; max = 0; unit = positionUnit; break;
                case 26: case 36: min = 1; max = 1000; value = 50; unit = positionUnit; break;
                case 30: max = 3; value = 1; break;
                case 31: case 32: max = model[0]; unit = positionUnit; break;
                case 35: min = -model[0]; max = model[0]; unit = positionUnit; break;
                case 37: max = 10000; value = 100; unit = "ms"; break;
                // For model 85 the maximum is 100 and the default is 100/10+1 = 11, using integer
                // division.
                case 38: min = 1; max = model[1]; value = model[1] / 10 + 1; unit = speedUnit; break;
                case 39: min = 1; max = 1000; value = 10; unit = positionUnit; break;
                case 53: min = 1; max = 64; value = 1; break;
            }
            // Any parameter number not listed above keeps 0~0, the value 0 and an empty unit.
            InitializeValue = value;
            MinValue = min;
            MaxValue = max;
            Unit = unit;
            Number = parameterNumber;
            Description = GetText("parameter_" + parameterNumber, actuatorType);
            // A "_range" resource replaces the computed text. Otherwise model 85, parameter 7
            // reads "1~30".
            SettingRange = GetText("parameter_" + parameterNumber + "_range", actuatorType) ?? MinValue + "~" + MaxValue;
        }

        /// <summary>
        /// Number is set only by the constructor and is read by the display check.
        /// </summary>
        private int Number;

        /// <summary>
        /// The resource for the actuator type (name_hand, name_slider or name_rotary), else the
        /// common one (name); null when neither exists.
        /// </summary>
        private static string GetText(string name, ActuatorType actuatorType)
        {
            // NSslider uses "_slider" and Rotary uses "_rotary". Every other type, ThreeClawHand
            // included, falls back to "_hand".
            string type = actuatorType == ActuatorType.Rotary ? "_rotary" : actuatorType == ActuatorType.NSslider ? "_slider" : "_hand";
            return Resources.ResourceManager.GetString(name + type, Resources.Culture) ?? Resources.ResourceManager.GetString(name, Resources.Culture);
        }

        /// <summary>
        /// A parameter is shown when the controller has it (0-63, CC-Link 0-75) and it has a
        /// description for the actuator type.
        /// </summary>
        public bool ParameterIsDisplayInDataGridView(int actuatorNumber, ActuatorType actuatorType, ControllerType controllerType)
        {
            // This count matches MainForm's: 76 for CC-Link, otherwise 64. A number at or above it
            // is hidden even when it has a description.
            int quantity = controllerType == ControllerType.CClink ? 76 : 64;
            return Number < quantity && !string.IsNullOrEmpty(GetText("parameter_" + Number, actuatorType));
        }
    }
}
