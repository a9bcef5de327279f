/*
 * A user control that works out the move time of a rotary actuator from four typed values
 * (distance, speed ratio, acceleration and load inertia), shows the total time, and on request
 * shows a full breakdown in a message box. The calculate button checks and parses the boxes,
 * rejects a non-positive distance, reads the actuator number from Parent, and hands everything to
 * RotaryCalculation. It then stores the nine results in the fields. The result-display button
 * reads only those fields, so until a calculation succeeds it formats the initial zero values. All
 * four input boxes share one key filter and one validator, and Enter moves focus the way Tab does.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TordaTo
{
    /// <summary>
    /// タクトタイム計算ビュー。コントロールクラス。
    /// </summary>
    public partial class TactTimeCalculationPointRotary : UserControl
    {
        #region フィールド

        /// <summary>
        /// 移動範囲内での最大加速度。
        /// </summary>
        float MaxAcceleration=0f;

        /// <summary>
        /// 移動範囲内での最大速度。
        /// </summary>
        float MaxSpeed=0f;

        /// <summary>
        /// 定速時間。
        /// </summary>
        float ConstantTime=0f;

        /// <summary>
        /// 加速時間。
        /// </summary>
        float AccelerationTime=0f;

        /// <summary>
        /// 減速時間。
        /// </summary>
        float DecelerationTime=0f;

        /// <summary>
        /// 移動時間の合計。
        /// </summary>
        float TotalTime=0f;

        /// <summary>
        /// 定速距離。
        /// </summary>
        float ConstantDistance=0f;

        /// <summary>
        /// 加速距離。
        /// </summary>
        float AccelerationDistance=0f;

        /// <summary>
        /// 減速距離。
        /// </summary>
        float DecelerationDistance=0f;

        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public TactTimeCalculationPointRotary()
        {
            InitializeComponent();
        }

        #endregion
        #region メソッド

        /// <summary>
        /// 指定されたキーが特殊キーであるかどうかを判断します。
        /// </summary>
        /// <param name="keyData">Keys 値の 1 つ。このメソッドが現在使用しているコントロールを含むコンテナ コントロールで、特殊入力キーを選択します。</param>
        /// <returns>指定した値が特殊な入力キーの場合は true、そうでない場合は false。</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            //Returnキーが入力された場合、タブキー入力扱いとする
            if (TactTimeCalculationControlTool.ReturnKeyCheck(keyData, ActiveControl))
            {
                // When ReturnKeyCheck accepts Enter for the active control, focus moves to the
                // next control, or to the previous one if Shift is held, because the argument is
                // true only without Shift.
                ProcessTabKey(!((keyData & Keys.Shift) == Keys.Shift));
                // Returning true marks the key as consumed, so the base class does not also act on
                // Enter.
                return true;
            }
            else
            {
                // Every other key, including an Enter that ReturnKeyCheck rejects, gets the normal
                // dialog-key handling.
                return base.ProcessDialogKey(keyData);
            }
        }

        /// <summary>
        /// コントロールを再生成する際は、まずアクチュエータ型式を再設定する。
        /// </summary>
        /// <param name="actuatorNumber">選択されているアクチュエータ型式。</param>
        public void ChangeActuator(int actuatorNumber)
        {
            // Only the seven listed numbers change the unit label; for example 62 gives "-6" and
            // 65 gives "-3", and any other number leaves the previous text in place.
            switch (actuatorNumber)
            {
                case 50:
                case 61:
                case 62:
                case 63:
                case 64:
                    //単位表記変更
                    UnitLabel.Text = "-6";
                    break;
                case 65:
                case 66:
                    //単位表記変更
                    UnitLabel.Text = "-3";
                    break;
            }
        }

        #endregion
        #region イベント

        /// <summary>
        /// ＡＩモード「計算」ボタン。クリック時のイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AImodeCalculationButton_Click(object sender, EventArgs e)
        {
            //入力されていない値が存在しない場合の計算開始
            if (TactTimeCalculationControlTool.TextBoxCheck(AImodeDistanceTextBox) &&
                TactTimeCalculationControlTool.TextBoxCheck(AImodeSpeedTextBox) &&
                TactTimeCalculationControlTool.TextBoxCheck(AImodeAccelerationTextBox) &&
                TactTimeCalculationControlTool.TextBoxCheck(LoadInertiaTextBox))
            {
                //parse結果は条件で縛っているためそのまま使用した
                float distance, speedRatio, acceleration, inertia;
                // The return values are ignored because TextBoxCheck has already passed; a failed
                // parse would leave the out value at 0.
                float.TryParse(AImodeDistanceTextBox.Text, out distance);
                float.TryParse(AImodeSpeedTextBox.Text, out speedRatio);
                float.TryParse(AImodeAccelerationTextBox.Text, out acceleration);
                float.TryParse(LoadInertiaTextBox.Text, out inertia);

                //ゼロ以下ならエラーメッセージ。
                if (distance <= 0f)
                {
                    // A zero or negative distance stops here, leaving the stored results and
                    // ResultTextBox as they were.
                    TactTimeCalculationControlTool.ErrorMessageBox();
                    return;
                }
                else
                {
                    //アクチュエータ型式取得
                    int actuatorNumber = TactTimeCalculationControlTool.GetActuatorNumber(Parent);
                    //計算結果を格納
                    TactTimeResults results = TactTimeCalculationControlTool.RotaryCalculation
                        (distance, speedRatio, acceleration, inertia, actuatorNumber);
                    // All nine results are copied into fields so the display button can show them
                    // later, and each successful calculation replaces the whole previous set. The
                    // total is then shown to one decimal, so 0.46 appears as "0.5".
                    AccelerationTime = results.AccelerationTime;
                    DecelerationTime = results.DecelerationTime;
                    ConstantTime = results.ConstantTime;
                    TotalTime = results.TotalTime;
                    AccelerationDistance = results.AccelerationDistance;
                    DecelerationDistance = results.DecelerationDistance;
                    ConstantDistance = results.ConstantDistance;
                    MaxSpeed = results.MaxSpeed;
                    MaxAcceleration = results.MaxAcceleration;
                    //結果をテキストボックスに表示
                    ResultTextBox.Text = TotalTime.ToString("F1");
                }
            }
            else
            {
                // Reached when TextBoxCheck rejects any one of the four boxes; nothing is
                // calculated or changed.
                TactTimeCalculationControlTool.ErrorMessageBox();
            }
        }

        /// <summary>
        /// 計算結果表示ボタン。クリック時のイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CalculationResultDisplayButton_Click(object sender, EventArgs e)
        {
            // The actuator number is read again here, not saved from the calculation, and only the
            // distance, speed and acceleration lines use it; the four time lines are formatted
            // without it.
            int actuatorNumber = TactTimeCalculationControlTool.GetActuatorNumber(Parent);

            // The layout is four time lines, a blank line, three distance lines, a blank line,
            // then maximum speed and maximum acceleration.
            string displayMessage =
                TactTimeCalculationControlTool.GetPeriodOfAcceleration(AccelerationTime) + "\n" +
                TactTimeCalculationControlTool.GetPeriodOfConstantSpeed(ConstantTime) + "\n" +
                TactTimeCalculationControlTool.GetPeriodOfDeceleration(DecelerationTime) + "\n" +
                TactTimeCalculationControlTool.GetTotalTimeInMotion(TotalTime) + "\n\n" +
                TactTimeCalculationControlTool.GetAccelerationDistance(AccelerationDistance, actuatorNumber) + "\n" +
                TactTimeCalculationControlTool.GetConstantVelocityDistance(ConstantDistance, actuatorNumber) + "\n" +
                TactTimeCalculationControlTool.GetDecelerationDistance(DecelerationDistance, actuatorNumber) + "\n\n" +
                TactTimeCalculationControlTool.GetMaximumSpeed(MaxSpeed, actuatorNumber) + "\n" +
                TactTimeCalculationControlTool.GetMaximumAcceleration(MaxAcceleration, actuatorNumber);

            // The caption comes from the calculation_result resource string.
            MessageBox.Show(
                displayMessage,
                Properties.Resources.calculation_result);
        }

        /// <summary>
        /// すべてのTextBoxのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TactTimeCalculationTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the typed character; TextBoxKeyPress decides which
            // characters are refused.
            e.Handled = TactTimeCalculationControlTool.TextBoxKeyPress(e.KeyChar);
        }

        /// <summary>
        /// すべてのTextBoxのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Validating(object sender, CancelEventArgs e)
        {
            // The cast relies on this handler being attached only to text boxes, as the designer
            // does for the four input boxes.
            TextBox target = (TextBox)sender;
            int actuatorNumber = TactTimeCalculationControlTool.GetActuatorNumber(Parent);
            // A true result cancels validation, which keeps focus in the box until its text passes
            // the check for the current actuator.
            e.Cancel = TactTimeCalculationControlTool.TextBoxValidating(target, actuatorNumber);
        }

        #endregion
    }
}
