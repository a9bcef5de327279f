/*
 * Calculates how long a hand actuator takes to move a given distance, and converts that motion
 * into pulse speed, pulse rate and pulse count. The calculate button checks the distance, speed
 * and acceleration boxes and reads the actuator number from the parent control. It passes these to
 * TactTimeCalculationControlTool.HandAImodeCalculation, copies the results into private fields,
 * and fills the read-only result boxes. The result display button formats those stored fields into
 * a message box, so it reports the initial zeros until a calculation has succeeded. Return moves
 * focus like Tab, and typed characters are filtered per key press.
 */
using System;
using System.Windows.Forms;

namespace TordaTo
{
    /// <summary>
    /// タクトタイム計算：パルス制御（ハンド用）
    /// </summary>
    public class TactTimeCalculationPulseHand : UserControl
    {
        private GroupBox TactTimeGroupBox3;
        private Button CalculationResultDisplayButton;
        private Label label24;
        private TextBox ResultTextBox;
        private Label label23;
        private GroupBox TactTimeGroupBox;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private TextBox AImodeAccelerationTextBox;
        private TextBox AImodeSpeedTextBox;
        private TextBox AImodeDistanceTextBox;
        private Button AImodeCalculationButton;
        private Label label3;
        private Label label2;
        private Label label1;
        private TextBox PulseNumberTextBox;
        private TextBox PulseRateTextBox;
        private TextBox PulseSpeedTextBox;
        private Label label6;
        private Label label5;
        private Label label4;

        /// <summary>最大加速度</summary>
        private float MaxAcceleration = 0;
        /// <summary>最大移動速度</summary>
        private float MaxSpeed = 0;
        /// <summary>定速時間</summary>
        private float ConstantTime = 0;
        /// <summary>加速時間</summary>
        private float AccelerationTime = 0;
        /// <summary>減速時間</summary>
        private float DecelerationTime = 0;
        /// <summary>移動総時間</summary>
        private float TotalTime = 0;
        /// <summary>定速距離</summary>
        private float ConstantDistance = 0;
        /// <summary>加速距離</summary>
        private float AccelerationDistance = 0;
        /// <summary>減速距離</summary>
        private float DecelerationDistance = 0;
        /// <summary>パルス速度</summary>
        private float PulseSpeed = 0;
        /// <summary>パルスレート</summary>
        private float PulseRate = 0;
        /// <summary>パルス総数</summary>
        private float TotalPulseNumber = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TactTimeCalculationPulseHand()
        {
            // Builds every child control and wires the click, key press and validating handlers,
            // so it must run before any of them can fire.
            InitializeComponent();
        }

        #region キーイベント

        /// <summary>
        /// 移動キーを受け付ける為にオーバーライド
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns>true</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // When ReturnKeyCheck accepts the key for the focused control, focus moves like Tab:
            // forward normally, backward when Shift is held in keyData's modifier bits. Returning
            // true stops further processing of that key.
            if (TactTimeCalculationControlTool.ReturnKeyCheck(keyData, this.ActiveControl))
            {
                this.ProcessTabKey(!((keyData & Keys.Shift) == Keys.Shift));
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        #endregion

        #region 計算

        /// <summary>
        /// 計算ボタンを押したときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AImodeCalculationButton_Click(object sender, EventArgs e)
        {
            // All three inputs must pass TextBoxCheck, otherwise the else branch shows the error
            // box and no field changes.
            if (TactTimeCalculationControlTool.TextBoxCheck(AImodeDistanceTextBox) && TactTimeCalculationControlTool.TextBoxCheck(AImodeSpeedTextBox) && TactTimeCalculationControlTool.TextBoxCheck(AImodeAccelerationTextBox))
            {
                float distance;
                // TryParse results are ignored, so text that fails to parse becomes 0. Distance is
                // caught below, but a speed or acceleration of 0 is passed on as is.
                float.TryParse(AImodeDistanceTextBox.Text, out distance);
                float maxSpeed;
                float.TryParse(AImodeSpeedTextBox.Text, out maxSpeed);
                float maxAcceleration;
                float.TryParse(AImodeAccelerationTextBox.Text, out maxAcceleration);

                // Rejects zero or negative distance before any stored result is overwritten, so
                // the previous results stay displayable.
                if (distance <= 0)
                {
                    TactTimeCalculationControlTool.ErrorMessageBox();
                    return;
                }

                // アクチュエータNoを取得
                int actuatorNumber = TactTimeCalculationControlTool.GetActuatorNumber(this.Parent);

                // The results are copied into fields because the display button reads them later,
                // not the text boxes.
                TactTimeResults results = TactTimeCalculationControlTool.HandAImodeCalculation(distance, maxSpeed, maxAcceleration, actuatorNumber);

                AccelerationTime = results.AccelerationTime;
                DecelerationTime = results.DecelerationTime;
                ConstantTime = results.ConstantTime;
                TotalTime = results.TotalTime;
                AccelerationDistance = results.AccelerationDistance;
                DecelerationDistance = results.DecelerationDistance;
                ConstantDistance = results.ConstantDistance;
                MaxSpeed = results.MaxSpeed;
                MaxAcceleration = results.MaxAcceleration;

                // One decimal place, e.g. 1.234 becomes "1.2".
                ResultTextBox.Text = TotalTime.ToString("F1");

                // The per-pulse movement comes from the actuator table. When it is not positive,
                // the pulse fields and boxes keep their previous values.
                float pulseAmountOfMovement = (float)ActuatorDataRange.GetPulseAmountOfMovement(actuatorNumber);

                if (pulseAmountOfMovement > 0)
                {
                    // Uses MaxSpeed from the results, not the typed speed, e.g. 100 / 0.01 gives
                    // 10000.
                    PulseSpeed = MaxSpeed / pulseAmountOfMovement;
                    // Uses the typed maxAcceleration, not results.MaxAcceleration. For example,
                    // actuator acceleration 9800 with input 50 and per-pulse movement 0.01 gives
                    // 9800*50/100/0.01/1000 = 490.
                    PulseRate = ActuatorDataRange.GetAcceleration(actuatorNumber) * maxAcceleration / 100 / pulseAmountOfMovement / 1000;
                    // e.g. distance 50 / 0.01 gives 5000 pulses.
                    TotalPulseNumber = distance / pulseAmountOfMovement;

                    // "F0" rounds each pulse value to a whole number for display.
                    PulseSpeedTextBox.Text = PulseSpeed.ToString("F0");
                    PulseRateTextBox.Text = PulseRate.ToString("F0");
                    PulseNumberTextBox.Text = TotalPulseNumber.ToString("F0");
                }
            }
            else
            {
                TactTimeCalculationControlTool.ErrorMessageBox();
            }
        }

        /// <summary>
        /// 計算結果表示ボタンを押したときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CalculationResultDisplayButton_Click(object sender, EventArgs e)
        {
            // アクチュエータNoを取得
            int actuatorNumber = TactTimeCalculationControlTool.GetActuatorNumber(this.Parent);

            // Joins the formatted stored values, with blank lines between the time, distance,
            // speed/acceleration and pulse groups. Only the distance, speed and acceleration
            // formatters receive the actuator number.
            string result
                = TactTimeCalculationControlTool.GetPeriodOfAcceleration(AccelerationTime) + "\n"
                + TactTimeCalculationControlTool.GetPeriodOfConstantSpeed(ConstantTime) + "\n"
                + TactTimeCalculationControlTool.GetPeriodOfDeceleration(DecelerationTime) + "\n"
                + TactTimeCalculationControlTool.GetTotalTimeInMotion(TotalTime) + "\n\n"
                + TactTimeCalculationControlTool.GetAccelerationDistance(AccelerationDistance, actuatorNumber) + "\n"
                + TactTimeCalculationControlTool.GetConstantVelocityDistance(ConstantDistance, actuatorNumber) + "\n"
                + TactTimeCalculationControlTool.GetDecelerationDistance(DecelerationDistance, actuatorNumber) + "\n\n"
                + TactTimeCalculationControlTool.GetMaximumSpeed(MaxSpeed, actuatorNumber) + "\n"
                + TactTimeCalculationControlTool.GetMaximumAcceleration(MaxAcceleration, actuatorNumber) + "\n\n"
                + TactTimeCalculationControlTool.GetPulsesSpeed(PulseSpeed) + "\n"
                + TactTimeCalculationControlTool.GetPulsesRate(PulseRate) + "\n"
                + TactTimeCalculationControlTool.GetTotalNumberOfPulses(TotalPulseNumber);

            // The caption comes from the localized resources.
            MessageBox.Show(result, Properties.Resources.calculation_result);
        }

        #endregion

        #region ボタンテキストボックス
        /// <summary>
        /// 入力文字制限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TactTimeCalculationTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the typed character.
            e.Handled = TactTimeCalculationControlTool.TextBoxKeyPress(e.KeyChar);
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The cast assumes this handler is attached only to TextBoxes, as it is for the three
            // input boxes below.
            TextBox senderTextBox = (TextBox)sender;

            int actuatorNumber = TactTimeCalculationControlTool.GetActuatorNumber(this.Parent);

            // A true result cancels validation and keeps focus in the box until its value is
            // accepted.
            e.Cancel = TactTimeCalculationControlTool.TextBoxValidating(senderTextBox, actuatorNumber);
        }
        #endregion

        /// <summary>
        /// Frees the designer container when present, then lets the base control release its
        /// children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, text and position come from the resource file. The input boxes carry Tag values
        /// "Distance", "MovingSpeed" and "Acceleration", and the output boxes are read-only. Layout
        /// is suspended while the controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TactTimeCalculationPulseHand));
            this.TactTimeGroupBox3 = new GroupBox();
            this.PulseNumberTextBox = new TextBox();
            this.PulseRateTextBox = new TextBox();
            this.PulseSpeedTextBox = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.CalculationResultDisplayButton = new Button();
            this.label24 = new Label();
            this.ResultTextBox = new TextBox();
            this.label23 = new Label();
            this.TactTimeGroupBox = new GroupBox();
            this.label22 = new Label();
            this.label21 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.label18 = new Label();
            this.label17 = new Label();
            this.AImodeAccelerationTextBox = new TextBox();
            this.AImodeSpeedTextBox = new TextBox();
            this.AImodeDistanceTextBox = new TextBox();
            this.AImodeCalculationButton = new Button();
            this.TactTimeGroupBox3.SuspendLayout();
            this.TactTimeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TactTimeGroupBox3
            // 
            this.TactTimeGroupBox3.Controls.Add(this.PulseNumberTextBox);
            this.TactTimeGroupBox3.Controls.Add(this.PulseRateTextBox);
            this.TactTimeGroupBox3.Controls.Add(this.PulseSpeedTextBox);
            this.TactTimeGroupBox3.Controls.Add(this.label6);
            this.TactTimeGroupBox3.Controls.Add(this.label5);
            this.TactTimeGroupBox3.Controls.Add(this.label4);
            this.TactTimeGroupBox3.Controls.Add(this.label3);
            this.TactTimeGroupBox3.Controls.Add(this.label2);
            this.TactTimeGroupBox3.Controls.Add(this.label1);
            this.TactTimeGroupBox3.Controls.Add(this.CalculationResultDisplayButton);
            this.TactTimeGroupBox3.Controls.Add(this.label24);
            this.TactTimeGroupBox3.Controls.Add(this.ResultTextBox);
            this.TactTimeGroupBox3.Controls.Add(this.label23);
            resources.ApplyResources(this.TactTimeGroupBox3, "TactTimeGroupBox3");
            this.TactTimeGroupBox3.Name = "TactTimeGroupBox3";
            this.TactTimeGroupBox3.TabStop = false;
            // 
            // PulseNumberTextBox
            // 
            resources.ApplyResources(this.PulseNumberTextBox, "PulseNumberTextBox");
            this.PulseNumberTextBox.Name = "PulseNumberTextBox";
            this.PulseNumberTextBox.ReadOnly = true;
            // 
            // PulseRateTextBox
            // 
            resources.ApplyResources(this.PulseRateTextBox, "PulseRateTextBox");
            this.PulseRateTextBox.Name = "PulseRateTextBox";
            this.PulseRateTextBox.ReadOnly = true;
            // 
            // PulseSpeedTextBox
            // 
            resources.ApplyResources(this.PulseSpeedTextBox, "PulseSpeedTextBox");
            this.PulseSpeedTextBox.Name = "PulseSpeedTextBox";
            this.PulseSpeedTextBox.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // CalculationResultDisplayButton
            // 
            resources.ApplyResources(this.CalculationResultDisplayButton, "CalculationResultDisplayButton");
            this.CalculationResultDisplayButton.Name = "CalculationResultDisplayButton";
            this.CalculationResultDisplayButton.Tag = "button";
            this.CalculationResultDisplayButton.UseVisualStyleBackColor = true;
            this.CalculationResultDisplayButton.Click += new EventHandler(this.CalculationResultDisplayButton_Click);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // ResultTextBox
            // 
            resources.ApplyResources(this.ResultTextBox, "ResultTextBox");
            this.ResultTextBox.Name = "ResultTextBox";
            this.ResultTextBox.ReadOnly = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // TactTimeGroupBox
            // 
            this.TactTimeGroupBox.Controls.Add(this.label22);
            this.TactTimeGroupBox.Controls.Add(this.label21);
            this.TactTimeGroupBox.Controls.Add(this.label20);
            this.TactTimeGroupBox.Controls.Add(this.label19);
            this.TactTimeGroupBox.Controls.Add(this.label18);
            this.TactTimeGroupBox.Controls.Add(this.label17);
            this.TactTimeGroupBox.Controls.Add(this.AImodeAccelerationTextBox);
            this.TactTimeGroupBox.Controls.Add(this.AImodeSpeedTextBox);
            this.TactTimeGroupBox.Controls.Add(this.AImodeDistanceTextBox);
            this.TactTimeGroupBox.Controls.Add(this.AImodeCalculationButton);
            resources.ApplyResources(this.TactTimeGroupBox, "TactTimeGroupBox");
            this.TactTimeGroupBox.Name = "TactTimeGroupBox";
            this.TactTimeGroupBox.TabStop = false;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.label19.Tag = "Acceleration";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // AImodeAccelerationTextBox
            // 
            resources.ApplyResources(this.AImodeAccelerationTextBox, "AImodeAccelerationTextBox");
            this.AImodeAccelerationTextBox.Name = "AImodeAccelerationTextBox";
            this.AImodeAccelerationTextBox.Tag = "Acceleration";
            this.AImodeAccelerationTextBox.KeyPress += new KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.AImodeAccelerationTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // AImodeSpeedTextBox
            // 
            resources.ApplyResources(this.AImodeSpeedTextBox, "AImodeSpeedTextBox");
            this.AImodeSpeedTextBox.Name = "AImodeSpeedTextBox";
            this.AImodeSpeedTextBox.Tag = "MovingSpeed";
            this.AImodeSpeedTextBox.KeyPress += new KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.AImodeSpeedTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // AImodeDistanceTextBox
            // 
            resources.ApplyResources(this.AImodeDistanceTextBox, "AImodeDistanceTextBox");
            this.AImodeDistanceTextBox.Name = "AImodeDistanceTextBox";
            this.AImodeDistanceTextBox.Tag = "Distance";
            this.AImodeDistanceTextBox.KeyPress += new KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.AImodeDistanceTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // AImodeCalculationButton
            // 
            resources.ApplyResources(this.AImodeCalculationButton, "AImodeCalculationButton");
            this.AImodeCalculationButton.Name = "AImodeCalculationButton";
            this.AImodeCalculationButton.Tag = "button";
            this.AImodeCalculationButton.UseVisualStyleBackColor = true;
            this.AImodeCalculationButton.Click += new EventHandler(this.AImodeCalculationButton_Click);
            // 
            // TactTimeCalculationPulseHand
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.TactTimeGroupBox);
            this.Controls.Add(this.TactTimeGroupBox3);
            resources.ApplyResources(this, "$this");
            this.Name = "TactTimeCalculationPulseHand";
            this.TactTimeGroupBox3.ResumeLayout(false);
            this.TactTimeGroupBox3.PerformLayout();
            this.TactTimeGroupBox.ResumeLayout(false);
            this.TactTimeGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
