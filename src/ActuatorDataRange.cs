/*
 * Reads per-model limits and defaults from parameter definitions. Most methods resolve the
 * actuator type with Actuator.GetActuatorType and read InitializeValue, MaxValue or MinValue from
 * a numbered ParameterData for that model. Because that type lookup throws for an unlisted number,
 * all of these throw on an unknown model. GetPulseAmountOfMovement is the exception: it is a fixed
 * table keyed directly by model number.
 */
namespace TordaTo
{
    public class ActuatorDataRange
    {
        // Kg*m²
        public static float GetAcceleration(int actuatorNumber)
        {
            // The parameter's integer initial value is widened to float. The same parameter 3 also
            // supplies the load inertia bounds further down.
            return new ParameterData(3, actuatorNumber, Actuator.GetActuatorType(actuatorNumber)).InitializeValue;
        }
        // mm or °
        public static int GetMaxPosition(int actuatorNumber)
        {
            ActuatorType actuatorType = Actuator.GetActuatorType(actuatorNumber);

            ParameterData parameterData = new ParameterData(21, actuatorNumber, actuatorType);

            // Rotary values are returned as stored. For other types the stored value is divided by
            // 100 with integer division, e.g. 2450 gives 24 with the remainder dropped.
            if (actuatorType == ActuatorType.Rotary)
            {
                return parameterData.InitializeValue;
            }
            else
            {
                if (parameterData.InitializeValue == 0)
                    return 0;
                else
                    return parameterData.InitializeValue / 100;
            }
        }
        public static int GetAIUmodeSpeed(int actuatorNumber)
        {
            return new ParameterData(16, actuatorNumber, Actuator.GetActuatorType(actuatorNumber)).InitializeValue;
        }
        public static int GetOCmodeSpeed(int actuatorNumber)
        {
            return new ParameterData(6, actuatorNumber, Actuator.GetActuatorType(actuatorNumber)).InitializeValue;
        }
        /// <summary>
        /// Returns a fixed constant per model, and models that share a constant share a case.
        /// Numbers not in the switch, including the three-claw hand numbers 41 to 44, return -1,
        /// which callers must treat as no value.
        /// </summary>
        public static double GetPulseAmountOfMovement(int number)
        {
            switch (number)
            {
                // 電動ハンド
                case 84:
                    return 0.0010737865515199488;
                case 85:
                    return 0.0004930652532489561;
                case 86:
                    return 0.0003579288505066496;
                case 87:
                    return 0.002191401125550916;
                case 88:
                    return 0.0006544984694978735;
                case 89:
                    return 0.00032724923474893676;
                case 90:
                    return 0.00021475731030398977;
                // NSスライダ
                case 30:
                case 31:
                    return 0.0005368932757599744;
                case 32:
                case 33:
                    return 0.001342233189399936;
                // ロータリー
                case 50:
                    return 0.013020833333333334;
                case 61:
                case 63:
                    return 0.005113636363636364;
                case 62:
                case 64:
                    return 0.00234375;
                case 65:
                case 66:
                    return 0.0020089285714285717;
            }
            return -1;
        }
        /// <summary>
        /// 対応する アクチュエータの 把持速度 の最大値を返す
        /// </summary>
        /// <param name="actuatorNumber"></param>
        /// <returns></returns>
        public static int GetMaximumGrippingSpeed(int actuatorNumber)
        {
            // Both gripping speed bounds come from parameter 7's range, not from its initial
            // value.
            return new ParameterData(7, actuatorNumber, Actuator.GetActuatorType(actuatorNumber)).MaxValue;
        }
        /// <summary>
        /// 対応する アクチュエータの 把持速度 の最低値を返す
        /// </summary>
        /// <param name="actuatorNumber"></param>
        /// <returns></returns>
        public static int GetMinimumGrippingSpeed(int actuatorNumber)
        {
            return new ParameterData(7, actuatorNumber, Actuator.GetActuatorType(actuatorNumber)).MinValue;
        }
        /// <summary>
        /// 対応する アクチュエータの 負荷慣性モーメント の最大値を返す
        /// </summary>
        /// <param name="actuatorNumber"></param>
        /// <returns></returns>
        public static int GetMaximumLoadInertia(int actuatorNumber)
        {
            // Inertia bounds read the range of the same parameter 3 whose initial value
            // GetAcceleration returns.
            return new ParameterData(3, actuatorNumber, Actuator.GetActuatorType(actuatorNumber)).MaxValue;
        }
        /// <summary>
        /// 対応する アクチュエータの 負荷慣性モーメント の最小値を返す
        /// </summary>
        /// <param name="actuatorNumber"></param>
        /// <returns></returns>
        public static int GetMinimumLoadInertia(int actuatorNumber)
        {
            return new ParameterData(3, actuatorNumber, Actuator.GetActuatorType(actuatorNumber)).MinValue;
        }
    }
}
