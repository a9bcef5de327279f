/*
 * Static helpers behind the tact-time calculation screen: finding the owning MainForm and its
 * actuator number, filtering the Enter key and key presses, range-checking input boxes, three
 * motion-profile calculations and formatting result labels. Each calculation takes an acceleration
 * from the actuator data, scaled by a percentage ratio. It then chooses between a trapezoidal
 * profile with a constant-speed phase and a triangular one without. It returns times in
 * milliseconds, together with distances, peak speed and acceleration, in a TactTimeResults. The
 * hand U-mode calculation adds a gripping phase at its own speed, and the Get formatters turn the
 * values into text with units chosen by actuator type.
 */
using TordaTo.Properties;
using System;
using System.Windows.Forms;

namespace TordaTo
{
    class TactTimeCalculationControlTool
    {
        /// <summary>
        /// The control must sit inside a MainForm. Otherwise GetParentForm returns null, and
        /// reading ActuatorNumber throws NullReferenceException.
        /// </summary>
        public static int GetActuatorNumber(Control parent)
        {
            return GetParentForm(parent).ActuatorNumber;
        }

        /// <summary>
        /// Walks up the Parent chain recursively until it finds a MainForm or the chain ends in
        /// null.
        /// </summary>
        public static MainForm GetParentForm(Control parent)
        {
            if (parent is MainForm mainForm) return mainForm;
            if (parent != null) return GetParentForm(parent.Parent);
            return null;
        }

        /// <summary>
        /// Returns true for Enter without Ctrl or Alt, except when the active control is tagged
        /// "button" and Shift is not held, so a plain Enter is left to the button itself.
        /// ActiveControl is read only on Enter and must not be null then.
        /// </summary>
        public static bool ReturnKeyCheck(Keys keyData, Control ActiveControl)
        {
            if ((keyData & Keys.KeyCode) == Keys.Return &&
               (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                if (ActiveControl.Tag != null)
                {
                    if (ActiveControl.Tag.ToString() == "button"
                        && (keyData & (Keys.Shift)) == 0) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses fixed English text rather than the resource strings used by the formatters.
        /// </summary>
        public static void ErrorMessageBox()
        {
            MessageBox.Show("Check the input value.", "Tact time calculation", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns true when the number is out of range: it shows the error box and overwrites the
        /// text with the maximum, even when the value was below the minimum, so an Acceleration of
        /// 150 and one of 0 both become "100". Text that does not parse as a float returns false
        /// without a message. The Distance and position tags also return false, because they have
        /// no limits.
        /// </summary>
        public static bool TextBoxValidating(TextBox textBox, int actuatorNumber)
        {
            string errorMsg = "";
            float value;
            if (float.TryParse(textBox.Text, out value))
            {
                // Tag is matched against string constants, so a box whose Tag is null or any other
                // value is never checked.
                switch (textBox.Tag)
                {
                    case "Distance":
                        break;
                    case "Acceleration":
                        if (value > 100 || value < 1)
                        {
                            errorMsg = "100";
                        }
                        break;
                    case "MovingSpeed":
                        // The upper limit is the GetAIUmodeSpeed value for the actuator; the lower
                        // limit is fixed at 1.
                        if (value > ActuatorDataRange.GetAIUmodeSpeed(actuatorNumber) || value < 1)
                        {
                            errorMsg = ActuatorDataRange.GetAIUmodeSpeed(actuatorNumber).ToString();
                        }
                        break;
                    case "GrippingSpeed":
                        // Both limits come from the actuator data for the given number.
                        if (value > ActuatorDataRange.GetMaximumGrippingSpeed(actuatorNumber) || value < ActuatorDataRange.GetMinimumGrippingSpeed(actuatorNumber))
                        {
                            errorMsg = ActuatorDataRange.GetMaximumGrippingSpeed(actuatorNumber).ToString();
                        }
                        break;
                    case "SpeedRatio":
                        if (value > 100 || value < 1)
                        {
                            errorMsg = "100";
                        }
                        break;
                    case "LoadInertia":
                        if (value > ActuatorDataRange.GetMaximumLoadInertia(actuatorNumber) || value < ActuatorDataRange.GetMinimumLoadInertia(actuatorNumber))
                        {
                            errorMsg = ActuatorDataRange.GetMaximumLoadInertia(actuatorNumber).ToString();
                        }
                        break;
                    case "StartPosition":
                        break;
                    case "EndPosition":
                        break;
                }  // endof switch  
            }
            if (errorMsg != "")
            {
                ErrorMessageBox();
                textBox.Text = errorMsg;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns true for characters to reject. Digits, backspace, '.' and '-' pass, so text such
        /// as "1-." can still be typed and needs TextBoxCheck.
        /// </summary>
        public static bool TextBoxKeyPress(char key)
        {
            if ('0' <= key && key <= '9' || // 数字
                key == 0x08 || // BackSpace key
                key == '.' || // 小数点
                key == '-') // マイナス記号
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// True only for non-blank text that parses as a float.
        /// </summary>
        public static bool TextBoxCheck(TextBox textBox)
        {
            if (!String.IsNullOrWhiteSpace(textBox.Text) && float.TryParse(textBox.Text, out _))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Models a move over distance, up to speed, with equal acceleration and deceleration ramps
        /// at the ratio-scaled acceleration.
        /// </summary>
        public static TactTimeResults HandAImodeCalculation(float distance, float speed, float accelerationRatio, int number)
        {
            float AccelerationTime = 0f;
            float DecelerationTime = 0f;
            float ConstantTime = 0f; //定速領域時間
            float TotalTime = 0f; //全移動時間
            float Distance1 = 0f;
            float Distance2 = 0f;
            float Distance3 = 0f;
            float MaxSpeed = 0f; //最高速度
            float Acceleration = 0f;
            // When the actuator data gives no positive acceleration, no branch runs, and every
            // result, including the acceleration, is returned as 0.
            float Acceleration1 = ActuatorDataRange.GetAcceleration(number);
            //シリンダとして使える状態なら（加速率を入力できているなら）
            if (Acceleration1 > 0)
            {
                Acceleration = Acceleration1 * accelerationRatio / 100;

                // a·d > v² means the distance can hold a ramp up to v and back down, each ramp
                // covering v²/(2a). For example, with a=1000, d=50 and v=100, 50000 > 10000, so
                // the move accelerates for 100 ms over 5, cruises for 400 ms over 40 and takes 600
                // ms in total.
                if (Acceleration * distance > speed * speed)
                {
                    MaxSpeed = speed; //最高速度
                    // Equals the cruise time (d − v²/a)/v plus the two ramps 2·v/a, converted from
                    // seconds to milliseconds.
                    TotalTime = 1000 * (distance + speed * speed / Acceleration) / speed;
                    AccelerationTime = 1000 * speed / Acceleration;
                    DecelerationTime = AccelerationTime;
                    ConstantTime = TotalTime - AccelerationTime * 2;
                    Distance1 = speed * speed / (Acceleration * 2);
                    Distance2 = Distance1;
                    Distance3 = distance - speed * speed / Acceleration;
                }
                //もし最高速度に到達せず、加速減速のみの場合
                else
                {
                    // Triangular profile: half the distance accelerating and half decelerating,
                    // with a peak of √(a·d). For example, a=1000 and d=5 give a peak of 70.71 and
                    // a total of 2000·√0.005 ≈ 141.4 ms.
                    MaxSpeed = (float)System.Math.Sqrt(Acceleration * distance); //最高速度
                    TotalTime = 2000 * (float)System.Math.Sqrt(distance / Acceleration);
                    AccelerationTime = TotalTime / 2;
                    DecelerationTime = AccelerationTime;
                    ConstantTime = 0;
                    Distance1 = distance / 2;
                    Distance2 = Distance1;
                    Distance3 = 0;
                }
            }  //endof if Acceleration > 0
            return new TactTimeResults(AccelerationTime, DecelerationTime, ConstantTime, TotalTime, Distance1, Distance2, Distance3, MaxSpeed, Acceleration);
        }
        /// <summary>
        /// The movement covers movingDistance in total, and its last grippingDistance is run at
        /// grippingSpeed. The move before the grip starts from rest and ends at the gripping speed
        /// rather than at 0.
        /// </summary>
        public static TactTimeResults HandUmodeCalculation(float movingDistance, float grippingDistance, float movingSpeed, float grippingSpeed, float accelerationRatio, int number)
        {
            float AccelerationTime = 0f;
            float DecelerationTime = 0f;
            float ConstantTime = 0f; //定速領域時間
            float TotalTime = 0f; //全移動時間
            float Distance1 = 0f;
            float Distance2 = 0f;
            float Distance3 = 0f;
            float PeakSpeed = 0f;
            float Acceleration = 0f;
            float GripTime = 0f;

            float Acceleration1 = ActuatorDataRange.GetAcceleration(number);
            //シリンダとして使える状態なら（加速率を入力できているなら）
            if (Acceleration1 > 0)
            {
                Acceleration = Acceleration1 * accelerationRatio / 100;

                // The gripping phase at constant gripping speed, in milliseconds; it is added to
                // the total even when no move comes before it.
                GripTime = grippingDistance / grippingSpeed * 1000;
                // Distance left for the positioning move; at 0 or less, only the gripping time
                // counts.
                float DistanceBuf = movingDistance - grippingDistance;

                if (DistanceBuf > 0)
                {
                    //もし移動速度の方が速かったら
                    if (grippingSpeed < movingSpeed)
                    {
                        //加減速距離を計算
                        Distance1 = movingSpeed * movingSpeed / (2 * Acceleration);
                        AccelerationTime = movingSpeed / Acceleration * 1000;
                        //最後の0まで減速に必要な距離
                        Distance2 = (movingSpeed * movingSpeed - grippingSpeed * grippingSpeed) / (2 * Acceleration);
                        DecelerationTime = (movingSpeed - grippingSpeed) / Acceleration * 1000;
                        //もし加減速距離が移動距離を超えていなかったら
                        if (Distance1 + Distance2 < DistanceBuf)
                        {
                            PeakSpeed = movingSpeed;
                            Distance3 = DistanceBuf - (Distance1 + Distance2);
                            ConstantTime = Distance3 / PeakSpeed * 1000;
                        }
                        //もし加減速距離が移動距離を超えていたら
                        else
                        {
                            Distance3 = 0;
                            ConstantTime = 0;
                            // No cruise: with D1 = vp²/(2a) and D2 = (vp² − vg²)/(2a) adding up to
                            // the move distance, D1 = (distance + vg²/(2a))/2. For example,
                            // a=1000, distance 10 and vg=50 give Dbuf 1.25, D1 5.625, a peak of
                            // √11250 ≈ 106.07, D2 4.375, acceleration 106.07 ms and deceleration
                            // 56.07 ms.
                            float Dbuf = grippingSpeed * grippingSpeed / (2 * Acceleration);
                            Distance1 = (DistanceBuf + Dbuf) / 2;
                            PeakSpeed = (float)System.Math.Sqrt(Distance1 * 2 * Acceleration);
                            // 2·D1/vp equals vp/a, the time to reach the peak from rest.
                            AccelerationTime = 2 * Distance1 / PeakSpeed * 1000;
                            // If the peak never exceeds the gripping speed, the gripping speed is
                            // not reached either: it accelerates over the whole distance, with no
                            // deceleration phase, and the peak is √(2a·d).
                            if (PeakSpeed > grippingSpeed)
                            {
                                Distance2 = (PeakSpeed * PeakSpeed - grippingSpeed * grippingSpeed) / (2 * Acceleration);
                                DecelerationTime = (PeakSpeed - grippingSpeed) / Acceleration * 1000;
                            }
                            else
                            {
                                Distance1 = DistanceBuf;
                                PeakSpeed = (float)System.Math.Sqrt(Distance1 * 2 * Acceleration);
                                AccelerationTime = 2 * Distance1 / PeakSpeed * 1000;
                                Distance2 = 0;
                                DecelerationTime = 0;
                            }
                        }
                    }
                    //逆に把持速度の方が速かったら
                    else
                    {
                        // The gripping speed is not lower, so no deceleration comes before
                        // gripping. The move accelerates to the moving speed and cruises, or
                        // accelerates over the whole distance if that distance is too short.
                        Distance1 = movingSpeed * movingSpeed / (2 * Acceleration);
                        AccelerationTime = movingSpeed / Acceleration * 1000;
                        Distance2 = 0;
                        DecelerationTime = 0;
                        if (Distance1 + Distance2 < DistanceBuf)
                        {
                            PeakSpeed = movingSpeed;
                            Distance3 = DistanceBuf - (Distance1 + Distance2);
                            ConstantTime = Distance3 / PeakSpeed * 1000;
                        }
                        else
                        {
                            Distance3 = 0;
                            ConstantTime = 0;
                            Distance1 = DistanceBuf;
                            PeakSpeed = (float)System.Math.Sqrt(Distance1 * 2 * Acceleration);
                            AccelerationTime = 2 * Distance1 / PeakSpeed * 1000;
                        }
                    }
                }
                // Sum of the three motion phases and the gripping phase.
                TotalTime = AccelerationTime + DecelerationTime + ConstantTime + GripTime;
            } //endof if シリンダとして使える状態なら（加速率を入力できているなら）
            // PeakSpeed stays 0 when there is no move before the grip.
            return new TactTimeResults(AccelerationTime, DecelerationTime, ConstantTime, TotalTime, Distance1, Distance2, Distance3, PeakSpeed, Acceleration, GripTime);
        }

        /// <summary>
        /// Angle is in degrees and speed in revolutions per second. The inertia input is rescaled
        /// per actuator number. Per-number constants give the output-shaft acceleration j2 and the
        /// peak speed, while numbers 61 and 62 use their own linear formulas instead. Numbers not
        /// listed keep speed, time and acceleration at 0.
        /// </summary>
        public static TactTimeResults RotaryCalculation(float angle, float speedRatio, float accelerationRatio, float inertia, int number)
        {
            //入力値を計算用の値に変換
            switch (number)
            {
                case 50:
                case 61:
                case 62:
                case 63:
                case 64:
                    inertia = inertia / 1000000;
                    break;
                case 65:
                case 66:
                    inertia = inertia / 1000;
                    break;
            }
            //ここから計算プロシージャ
            float k1 = 0f;
            float a1 = 0f;
            float c1 = 0f;
            switch (number)
            {
                case 50:
                    k1 = 42;
                    a1 = 0.006f;
                    c1 = 0.5f;
                    break;
                case 63:
                    k1 = 3.13f;
                    a1 = 0.00188f;
                    c1 = 1.5f;
                    break;
                case 64:
                    k1 = 1.25f;
                    a1 = 0.00476f;
                    c1 = 2;
                    break;
                case 65:
                case 66:
                    k1 = .52f;
                    a1 = 0.0138f;
                    c1 = 0.2f;
                    break;
            }
            float acceleration = 0f;
            float speed = 0f;
            float time = 0f;
            switch (number)
            {
                case 50:
                case 63:
                case 64:
                case 65:
                case 66:
                    // j2 is scaled by the acceleration ratio. The time is the ramp from rest to
                    // the peak: speed times 2π rad per revolution, divided by the acceleration, in
                    // milliseconds.
                    float j2 = 1 / (k1 * inertia + a1); //出力軸換算の慣性モーメント
                    acceleration = j2 * accelerationRatio / 100;
                    speed = j2 / (2 * (float)System.Math.PI) * (float)System.Math.Sqrt(2 * System.Math.PI * 45 * 2 / (c1 + 1) / 360 / j2) * speedRatio / 100;
                    time = speed * 2 * (float)System.Math.PI / acceleration * 1000;
                    break;
                case 61:
                    // Multiplies back by 1000, so for 61 and 62 the input ends up divided by 1000
                    // overall.
                    inertia = inertia * 1000;
                    speed = 1 / (0.3f * inertia + 0.3f) * speedRatio / 100;
                    time = (0.075f * inertia + 0.025f) * speedRatio / accelerationRatio * 1000;
                    // The same relation as for the other numbers, solved for acceleration:
                    // 6283.1855 equals 2π·1000, which turns revolutions per second over
                    // milliseconds into rad/s².
                    acceleration = 6283.1855f * speed / time;
                    break;
                case 62:
                    inertia *= 1000;
                    speed = 3 / (0.4f * inertia + 1.8f) * speedRatio / 100;
                    time = (inertia / 30 + 0.05f) * speedRatio / accelerationRatio * 1000;
                    acceleration = 6283.1855f * speed / time;
                    break;
            }
            //ここまで計算プロシージャ

            float DecelerationTime = 0f;
            float AccelerationDistance = 0f;
            float DecelerationDistance = 0f;
            float ConstantDistance = 0f;
            float ConstantTime = 0f;
            float TotalTime = 0f;
            // Each ramp runs at half the peak speed on average for time, covering
            // 180·speed·time/1000 degrees. For example, speed 2 rps and time 50 ms give 18° per
            // ramp, so a 90° move cruises 54° in 1000·54/720 = 75 ms, for 175 ms in total.
            if (angle > (2 * (180 * speed * time / 1000)))
            {
                DecelerationTime = time;
                AccelerationDistance = 180 * speed * time / 1000;
                DecelerationDistance = AccelerationDistance;
                ConstantDistance = angle - 2 * AccelerationDistance;
                ConstantTime = 1000 * ConstantDistance / (360 * speed);
                TotalTime = time + DecelerationTime + ConstantTime;
            }
            else
            {
                // The angle is too short to reach the peak, so the profile is triangular, with a
                // total of 2·√(θ/α) and θ in radians; speed then becomes the lower peak actually
                // reached.
                TotalTime = 2 * (float)System.Math.Sqrt(angle * System.Math.PI / 180 / acceleration) * 1000;
                AccelerationDistance = angle / 2;
                DecelerationDistance = AccelerationDistance;
                ConstantDistance = 0;
                time = TotalTime / 2;
                DecelerationTime = time;
                ConstantTime = 0;
                // The peak in rps is twice the mean speed: (angle/2)/(time/1000) degrees per
                // second, divided by 180.
                speed = 1000 * AccelerationDistance / 180 / time;
            }
            // The ramp time is returned as the acceleration time.
            return new TactTimeResults(time, DecelerationTime, ConstantTime, TotalTime, AccelerationDistance, DecelerationDistance, ConstantDistance, speed, acceleration);
        }

        /// <summary>
        /// The time formatters print three decimals with a fixed millisecond unit.
        /// </summary>
        public static string GetPeriodOfAcceleration(float result)
        {
            return Resources.period_of_acceleration + " : " + result.ToString("F3") + "[ms]";
        }
        public static string GetPeriodOfConstantSpeed(float result)
        {
            return Resources.period_of_constant_speed + " : " + result.ToString("F3") + "[ms]";
        }
        public static string GetPeriodOfDeceleration(float result)
        {
            return Resources.period_of_deceleration + " : " + result.ToString("F3") + "[ms]";
        }
        public static string GetPeriodOfGripping(float result)
        {
            return Resources.period_of_gripping + " : " + result.ToString("F3") + "[ms]";
        }
        public static string GetTotalTimeInMotion(float result)
        {
            return Resources.total_time_in_motion + " : " + result.ToString("F3") + "[ms]";
        }
        /// <summary>
        /// The unit suffix depends on actuator type: millimetres for the linear types and degrees
        /// for rotary; any other type gets no unit.
        /// </summary>
        public static string GetAccelerationDistance(float result, int actuatorNumber)
        {
            string buf = Resources.acceleration_distance + " : " + result.ToString("F3");
            switch (Actuator.GetActuatorType(actuatorNumber))
            {
                case ActuatorType.Hand:
                case ActuatorType.NSslider:
                case ActuatorType.ThreeClawHand:
                    buf += "[mm]";
                    break;
                case ActuatorType.Rotary:
                    buf += "[deg]";
                    break;
            }
            return buf;
        }
        public static string GetConstantVelocityDistance(float result, int actuatorNumber)
        {
            string buf = Resources.constant_speed_distance + " : " + result.ToString("F3");
            switch (Actuator.GetActuatorType(actuatorNumber))
            {
                case ActuatorType.Hand:
                case ActuatorType.NSslider:
                case ActuatorType.ThreeClawHand:
                    buf += "[mm]";
                    break;
                case ActuatorType.Rotary:
                    buf += "[deg]";
                    break;
            }
            return buf;
        }
        public static string GetDecelerationDistance(float result, int actuatorNumber)
        {
            string buf = Resources.deceleration_distance + " : " + result.ToString("F3");
            switch (Actuator.GetActuatorType(actuatorNumber))
            {
                case ActuatorType.Hand:
                case ActuatorType.NSslider:
                case ActuatorType.ThreeClawHand:
                    buf += "[mm]";
                    break;
                case ActuatorType.Rotary:
                    buf += "[deg]";
                    break;
            }
            return buf;
        }
        /// <summary>
        /// Speed units follow the same split: mm/s for the linear types, rps for rotary and none
        /// for other types.
        /// </summary>
        public static string GetMaximumSpeed(float result, int actuatorNumber)
        {
            string buf = Resources.maximum_speed + " : " + result.ToString("F3");
            switch (Actuator.GetActuatorType(actuatorNumber))
            {
                case ActuatorType.Hand:
                case ActuatorType.NSslider:
                case ActuatorType.ThreeClawHand:
                    buf += "[mm/s]";
                    break;
                case ActuatorType.Rotary:
                    buf += "[rps]";
                    break;
            }
            return buf;
        }
        /// <summary>
        /// Linear types get mm/s², rotary gets rad/s², matching the acceleration that
        /// RotaryCalculation returns.
        /// </summary>
        public static string GetMaximumAcceleration(float result, int actuatorNumber)
        {
            string buf = Resources.maximum_acceleration + " : " + result.ToString("F3");
            switch (Actuator.GetActuatorType(actuatorNumber))
            {
                case ActuatorType.Hand:
                case ActuatorType.NSslider:
                case ActuatorType.ThreeClawHand:
                    buf += "[mm/s^2]";
                    break;
                case ActuatorType.Rotary:
                    buf += "[rad/s^2]";
                    break;
            }
            return buf;
        }
        /// <summary>
        /// Pulse values are rounded to whole numbers by the F0 format.
        /// </summary>
        public static string GetPulsesSpeed(float result)
        {
            return Resources.pulses_speed + " : " + result.ToString("F0") + "[pps]";
        }
        public static string GetPulsesRate(float result)
        {
            return Resources.pulses_rate + " : " + result.ToString("F0") + "[p/s/ms]";
        }
        public static string GetTotalNumberOfPulses(float result)
        {
            return Resources.total_number_of_pulses + " : " + result.ToString("F0") + "[pulse]";
        }
    }
}
