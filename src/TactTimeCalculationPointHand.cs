/*
 * A user control that estimates a hand actuator's motion time in one of two modes. In AI mode the
 * inputs are distance, speed and acceleration. In U mode they are moving and gripping distance and
 * speed. The radio buttons switch which input group box is visible. Each calculate button checks
 * its inputs, passes them with the parent's actuator number to TactTimeCalculationControlTool, and
 * stores the returned figures in fields. The result button later formats those stored fields into
 * a message box, so it shows whatever the last successful calculation left there, or zeros if none
 * has run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TordaTo
{
    public partial class TactTimeCalculationPointHand : UserControl
    {
        //ティーチング時間計算による変数
        private float MaxAcceleration = 0;            //最大加速度
        private float MaxSpeed = 0;                   //最大速度
        private float ConstantTime = 0;               //等速部の時間
        private float AccelerationTime = 0;           //加速部の時間
        private float DecelerationTime = 0;           //減速部の時間
        private float TotalTime = 0;                  //動作時間
        private float GrippingTime = 0;               //ハンドの開閉の場合のみ
        private float ConstantDistance = 0;           //等速部の距離
        private float AccelerationDistance = 0;       //加速部の距離
        private float DecelerationDistance = 0;       //減速部の距離
        /// <summary>
        /// Starts true and is set true after U mode and false after AI mode. AI mode does not write
        /// GrippingTime, so a value from an earlier U run stays in the field but is hidden from the
        /// result text.
        /// </summary>
        private bool GrippingView = true;

        public TactTimeCalculationPointHand()
        {
            InitializeComponent();
            // Matches the designer, which starts with AImodeRadioButton checked, so the AI group
            // is shown first.
            TactTimeGroupBox1.Visible = true;
            TactTimeGroupBox2.Visible = false;
        }

        // Umodeのラジオボタンクリック
        private void UmodeRadioButton_Click(object sender, EventArgs e)
        {
            // Only visibility changes; values typed into the hidden group are kept and reused if
            // the user switches back.
            TactTimeGroupBox2.Visible = true;
            TactTimeGroupBox1.Visible = false;
        }

        // AImodeのラジオボタンクリック
        private void AImodeRadioButton_Click(object sender, EventArgs e)
        {
            TactTimeGroupBox1.Visible = true;
            TactTimeGroupBox2.Visible = false;
        }

        // タブ移動ができないので
        protected override bool ProcessDialogKey(Keys keyData)
        {
            //押されたキーが Tab キーかどうか調べる
            if (TactTimeCalculationControlTool.ReturnKeyCheck(keyData, ActiveControl) == true)
            {
                //ProcessTabKey メソッドを呼び出して、強制的にタブ移動させる
                ProcessTabKey((keyData & Keys.Shift) != Keys.Shift);
                //他のコントロールでは処理しない
                return true;
            }
            // Any key the tool does not claim gets the default dialog-key handling.
            return base.ProcessDialogKey(keyData);
        }

        // アクチュエータの種類に応じて表示を替える
        public void ChangeActuatorType(ActuatorType type)
        {
            // Actuator types other than the three listed leave both label texts unchanged.
            switch (type)
            {
                case (ActuatorType.NSslider):
                    GrippingDistanceLabel.Text = Properties.Resources.pushing_distance;
                    GrippingSpeedLabel.Text = Properties.Resources.pushing_speed;
                    break;
                case (ActuatorType.ThreeClawHand):
                case (ActuatorType.Hand):
                    GrippingDistanceLabel.Text = Properties.Resources.gripping_distance;
                    GrippingSpeedLabel.Text = Properties.Resources.gripping_speed;
                    break;
            }
        }

        private void AImodeCalculationButton_Click(object sender, EventArgs e)
        {
            //入力エラーチェック
            if (TactTimeCalculationControlTool.TextBoxCheck(AImodeDistanceTextBox) &&
                TactTimeCalculationControlTool.TextBoxCheck(AImodeSpeedTextBox) &&
                TactTimeCalculationControlTool.TextBoxCheck(AImodeAccelerationTextBox))
            {
                float Distance;
                float Speed;
                float Acceleration;
                // The TryParse results are not checked, so each value relies on TextBoxCheck
                // having accepted its text. If parsing fails, the out value is 0, and for Distance
                // that is caught by the check below.
                float.TryParse(AImodeDistanceTextBox.Text, out Distance);
                float.TryParse(AImodeSpeedTextBox.Text, out Speed);
                float.TryParse(AImodeAccelerationTextBox.Text, out Acceleration);

                // Only the distance is bounded here: zero or negative values show the error box
                // and leave the stored results untouched. Speed and acceleration are passed on as
                // parsed.
                if (Distance <= 0)
                {
                    TactTimeCalculationControlTool.ErrorMessageBox();
                    return;
                }

                int actuatorNumber = TactTimeCalculationControlTool.GetActuatorNumber(Parent);
                // 計算
                TactTimeResults results = TactTimeCalculationControlTool.HandAImodeCalculation(Distance, Speed, Acceleration, actuatorNumber);
                AccelerationTime = results.AccelerationTime;
                DecelerationTime = results.DecelerationTime;
                ConstantTime = results.ConstantTime;
                TotalTime = results.TotalTime;
                AccelerationDistance = results.AccelerationDistance;
                DecelerationDistance = results.DecelerationDistance;
                ConstantDistance = results.ConstantDistance;
                MaxSpeed = results.MaxSpeed;
                MaxAcceleration = results.MaxAcceleration;
                GrippingView = false;
                // "F1" keeps one decimal place, so a total of 0.84 is shown as "0.8". The full
                // breakdown is available through the result button.
                ResultTextBox.Text = TotalTime.ToString("F1");
            }
        }

        private void UmodeCalculationButton_Click(object sender, EventArgs e)
        {
            //入力エラーチェック
            if (TactTimeCalculationControlTool.TextBoxCheck(UmodeMovingDistanceTextBox) &&
                TactTimeCalculationControlTool.TextBoxCheck(UmodeMovingSpeedTextBox) &&
                TactTimeCalculationControlTool.TextBoxCheck(UmodeAccelerationTextBox) &&
                TactTimeCalculationControlTool.TextBoxCheck(UmodeGrippingDistanceTextBox) &&
                TactTimeCalculationControlTool.TextBoxCheck(UmodeGrippingSpeedTextBox))
            {
                float Distance;
                float Speed;
                float Acceleration;
                float GDistance;
                float GSpeed;
                float.TryParse(UmodeMovingDistanceTextBox.Text, out Distance);
                float.TryParse(UmodeMovingSpeedTextBox.Text, out Speed);
                float.TryParse(UmodeAccelerationTextBox.Text, out Acceleration);
                float.TryParse(UmodeGrippingDistanceTextBox.Text, out GDistance);
                float.TryParse(UmodeGrippingSpeedTextBox.Text, out GSpeed);

                // 入力のチェック
                if (Distance <= 0 || GDistance <= 0)
                {
                    TactTimeCalculationControlTool.ErrorMessageBox();
                    return;
                }

                // The gripping part cannot exceed the whole move. For example, Distance 10 with
                // GDistance 12 is rejected, while 10 and 10 passes.
                if (Distance < GDistance)
                {
                    TactTimeCalculationControlTool.ErrorMessageBox();
                    return;
                }

                int actuatorNumber = TactTimeCalculationControlTool.GetActuatorNumber(Parent);
                // 計算
                TactTimeResults results = TactTimeCalculationControlTool.HandUmodeCalculation(Distance, GDistance, Speed, GSpeed, Acceleration, actuatorNumber);
                AccelerationTime = results.AccelerationTime;
                DecelerationTime = results.DecelerationTime;
                ConstantTime = results.ConstantTime;
                TotalTime = results.TotalTime;
                AccelerationDistance = results.AccelerationDistance;
                DecelerationDistance = results.DecelerationDistance;
                ConstantDistance = results.ConstantDistance;
                MaxSpeed = results.MaxSpeed;
                MaxAcceleration = results.MaxAcceleration;
                // Only this mode writes GrippingTime, which is why GrippingView is turned on here.
                GrippingTime = results.GrippingTime;
                GrippingView = true;
                ResultTextBox.Text = TotalTime.ToString("F1");
            }
            else
            {
                // Unlike AI mode, a failed TextBoxCheck here also shows the error box.
                TactTimeCalculationControlTool.ErrorMessageBox();
            }
        }

        // キー入力のチェック
        private void TactTimeCalculationTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the keystroke, so a true result from
            // TextBoxKeyPress blocks that character.
            e.Handled = TactTimeCalculationControlTool.TextBoxKeyPress(e.KeyChar);
        }

        // フォーカス移動の時に一周回ろうとして置くのでそれの対処
        private void TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            int actuatorNumber = TactTimeCalculationControlTool.GetActuatorNumber(Parent);
            // A true result cancels validation and keeps focus in this box. The actuator number is
            // passed because the checks depend on the actuator.
            e.Cancel = TactTimeCalculationControlTool.TextBoxValidating(textBox, actuatorNumber);
        }

        // 結果表示ボタン
        private void CalculationResultDisplayButton_Click(object sender, EventArgs e)
        {
            int actuatorNumber = TactTimeCalculationControlTool.GetActuatorNumber(Parent);

            // The three phase times come first, one per line. The optional gripping line, total
            // time, distances, and peak speed and acceleration follow, with a blank line between
            // groups.
            string Result =
                 TactTimeCalculationControlTool.GetPeriodOfAcceleration(AccelerationTime)
            + "\n" +
                 TactTimeCalculationControlTool.GetPeriodOfConstantSpeed(ConstantTime)
            + "\n" +
                 TactTimeCalculationControlTool.GetPeriodOfDeceleration(DecelerationTime) + "\n";

            //ハンドの開閉の場合のみ
            if (GrippingView)
            {
                // The gripping line appears after a U mode calculation, and also before any
                // calculation because GrippingView starts true; in that case it shows zero.
                Result += TactTimeCalculationControlTool.GetPeriodOfGripping(GrippingTime) + "\n";
            }

            Result +=
                 TactTimeCalculationControlTool.GetTotalTimeInMotion(TotalTime) + "\n\n" +
                TactTimeCalculationControlTool.GetAccelerationDistance(AccelerationDistance, actuatorNumber)
            + "\n" +
                 TactTimeCalculationControlTool.GetConstantVelocityDistance(ConstantDistance, actuatorNumber)
            + "\n" +
                 TactTimeCalculationControlTool.GetDecelerationDistance(DecelerationDistance, actuatorNumber) + "\n\n" +
                 TactTimeCalculationControlTool.GetMaximumSpeed(MaxSpeed, actuatorNumber)
            + "\n" +
                 TactTimeCalculationControlTool.GetMaximumAcceleration(MaxAcceleration, actuatorNumber);
            // The text is shown whether or not a calculation has succeeded, so it may show the
            // initial zeros.
            MessageBox.Show(Result, Properties.Resources.calculation_result);
        }
    }
}
