namespace TordaTo
{
    public partial class TactTimeCalculationPointHand
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox TactTimeGroupBox3;
        private System.Windows.Forms.Button CalculationResultDisplayButton;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox ResultTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox TactTimeGroupBox2;
        private System.Windows.Forms.TextBox UmodeGrippingSpeedTextBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label GrippingSpeedLabel;
        private System.Windows.Forms.Label GrippingDistanceLabel;
        private System.Windows.Forms.TextBox UmodeGrippingDistanceTextBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox UmodeAccelerationTextBox;
        private System.Windows.Forms.TextBox UmodeMovingSpeedTextBox;
        private System.Windows.Forms.TextBox UmodeMovingDistanceTextBox;
        private System.Windows.Forms.Button UmodeCalculationButton;
        private System.Windows.Forms.GroupBox TactTimeGroupBox1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox AImodeAccelerationTextBox;
        private System.Windows.Forms.TextBox AImodeSpeedTextBox;
        private System.Windows.Forms.TextBox AImodeDistanceTextBox;
        private System.Windows.Forms.Button AImodeCalculationButton;
        private System.Windows.Forms.RadioButton AImodeRadioButton;
        private System.Windows.Forms.RadioButton UmodeRadioButton;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TactTimeCalculationPointHand));
            this.TactTimeGroupBox3 = new System.Windows.Forms.GroupBox();
            this.CalculationResultDisplayButton = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.ResultTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.TactTimeGroupBox2 = new System.Windows.Forms.GroupBox();
            this.UmodeGrippingDistanceTextBox = new System.Windows.Forms.TextBox();
            this.UmodeGrippingSpeedTextBox = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.GrippingSpeedLabel = new System.Windows.Forms.Label();
            this.GrippingDistanceLabel = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.UmodeAccelerationTextBox = new System.Windows.Forms.TextBox();
            this.UmodeMovingSpeedTextBox = new System.Windows.Forms.TextBox();
            this.UmodeMovingDistanceTextBox = new System.Windows.Forms.TextBox();
            this.UmodeCalculationButton = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.TactTimeGroupBox1 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.AImodeAccelerationTextBox = new System.Windows.Forms.TextBox();
            this.AImodeSpeedTextBox = new System.Windows.Forms.TextBox();
            this.AImodeDistanceTextBox = new System.Windows.Forms.TextBox();
            this.AImodeCalculationButton = new System.Windows.Forms.Button();
            this.AImodeRadioButton = new System.Windows.Forms.RadioButton();
            this.UmodeRadioButton = new System.Windows.Forms.RadioButton();
            this.TactTimeGroupBox3.SuspendLayout();
            this.TactTimeGroupBox2.SuspendLayout();
            this.TactTimeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TactTimeGroupBox3
            // 
            this.TactTimeGroupBox3.Controls.Add(this.CalculationResultDisplayButton);
            this.TactTimeGroupBox3.Controls.Add(this.label24);
            this.TactTimeGroupBox3.Controls.Add(this.ResultTextBox);
            this.TactTimeGroupBox3.Controls.Add(this.label23);
            resources.ApplyResources(this.TactTimeGroupBox3, "TactTimeGroupBox3");
            this.TactTimeGroupBox3.Name = "TactTimeGroupBox3";
            this.TactTimeGroupBox3.TabStop = false;
            // 
            // CalculationResultDisplayButton
            // 
            resources.ApplyResources(this.CalculationResultDisplayButton, "CalculationResultDisplayButton");
            this.CalculationResultDisplayButton.Name = "CalculationResultDisplayButton";
            this.CalculationResultDisplayButton.Tag = "button";
            this.CalculationResultDisplayButton.UseVisualStyleBackColor = true;
            this.CalculationResultDisplayButton.Click += new System.EventHandler(this.CalculationResultDisplayButton_Click);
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
            // TactTimeGroupBox2
            // 
            this.TactTimeGroupBox2.Controls.Add(this.UmodeGrippingDistanceTextBox);
            this.TactTimeGroupBox2.Controls.Add(this.UmodeGrippingSpeedTextBox);
            this.TactTimeGroupBox2.Controls.Add(this.label25);
            this.TactTimeGroupBox2.Controls.Add(this.UmodeAccelerationTextBox);
            this.TactTimeGroupBox2.Controls.Add(this.UmodeMovingSpeedTextBox);
            this.TactTimeGroupBox2.Controls.Add(this.UmodeMovingDistanceTextBox);
            this.TactTimeGroupBox2.Controls.Add(this.UmodeCalculationButton);
            this.TactTimeGroupBox2.Controls.Add(this.label28);
            this.TactTimeGroupBox2.Controls.Add(this.label31);
            this.TactTimeGroupBox2.Controls.Add(this.label32);
            this.TactTimeGroupBox2.Controls.Add(this.label26);
            this.TactTimeGroupBox2.Controls.Add(this.label27);
            this.TactTimeGroupBox2.Controls.Add(this.GrippingSpeedLabel);
            this.TactTimeGroupBox2.Controls.Add(this.GrippingDistanceLabel);
            this.TactTimeGroupBox2.Controls.Add(this.label29);
            this.TactTimeGroupBox2.Controls.Add(this.label30);
            resources.ApplyResources(this.TactTimeGroupBox2, "TactTimeGroupBox2");
            this.TactTimeGroupBox2.Name = "TactTimeGroupBox2";
            this.TactTimeGroupBox2.TabStop = false;
            // 
            // UmodeGrippingDistanceTextBox
            // 
            resources.ApplyResources(this.UmodeGrippingDistanceTextBox, "UmodeGrippingDistanceTextBox");
            this.UmodeGrippingDistanceTextBox.Name = "UmodeGrippingDistanceTextBox";
            this.UmodeGrippingDistanceTextBox.Tag = "Distance";
            this.UmodeGrippingDistanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.UmodeGrippingDistanceTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // UmodeGrippingSpeedTextBox
            // 
            resources.ApplyResources(this.UmodeGrippingSpeedTextBox, "UmodeGrippingSpeedTextBox");
            this.UmodeGrippingSpeedTextBox.Name = "UmodeGrippingSpeedTextBox";
            this.UmodeGrippingSpeedTextBox.Tag = "GrippingSpeed";
            this.UmodeGrippingSpeedTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.UmodeGrippingSpeedTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // GrippingSpeedLabel
            // 
            resources.ApplyResources(this.GrippingSpeedLabel, "GrippingSpeedLabel");
            this.GrippingSpeedLabel.Name = "GrippingSpeedLabel";
            // 
            // GrippingDistanceLabel
            // 
            resources.ApplyResources(this.GrippingDistanceLabel, "GrippingDistanceLabel");
            this.GrippingDistanceLabel.Name = "GrippingDistanceLabel";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // UmodeAccelerationTextBox
            // 
            resources.ApplyResources(this.UmodeAccelerationTextBox, "UmodeAccelerationTextBox");
            this.UmodeAccelerationTextBox.Name = "UmodeAccelerationTextBox";
            this.UmodeAccelerationTextBox.Tag = "Acceleration";
            this.UmodeAccelerationTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.UmodeAccelerationTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // UmodeMovingSpeedTextBox
            // 
            resources.ApplyResources(this.UmodeMovingSpeedTextBox, "UmodeMovingSpeedTextBox");
            this.UmodeMovingSpeedTextBox.Name = "UmodeMovingSpeedTextBox";
            this.UmodeMovingSpeedTextBox.Tag = "MovingSpeed";
            this.UmodeMovingSpeedTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.UmodeMovingSpeedTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // UmodeMovingDistanceTextBox
            // 
            resources.ApplyResources(this.UmodeMovingDistanceTextBox, "UmodeMovingDistanceTextBox");
            this.UmodeMovingDistanceTextBox.Name = "UmodeMovingDistanceTextBox";
            this.UmodeMovingDistanceTextBox.Tag = "Distance";
            this.UmodeMovingDistanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.UmodeMovingDistanceTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // UmodeCalculationButton
            // 
            resources.ApplyResources(this.UmodeCalculationButton, "UmodeCalculationButton");
            this.UmodeCalculationButton.Name = "UmodeCalculationButton";
            this.UmodeCalculationButton.Tag = "button";
            this.UmodeCalculationButton.UseVisualStyleBackColor = true;
            this.UmodeCalculationButton.Click += new System.EventHandler(this.UmodeCalculationButton_Click);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // TactTimeGroupBox1
            // 
            this.TactTimeGroupBox1.Controls.Add(this.label22);
            this.TactTimeGroupBox1.Controls.Add(this.label21);
            this.TactTimeGroupBox1.Controls.Add(this.label20);
            this.TactTimeGroupBox1.Controls.Add(this.label19);
            this.TactTimeGroupBox1.Controls.Add(this.label18);
            this.TactTimeGroupBox1.Controls.Add(this.label17);
            this.TactTimeGroupBox1.Controls.Add(this.AImodeAccelerationTextBox);
            this.TactTimeGroupBox1.Controls.Add(this.AImodeSpeedTextBox);
            this.TactTimeGroupBox1.Controls.Add(this.AImodeDistanceTextBox);
            this.TactTimeGroupBox1.Controls.Add(this.AImodeCalculationButton);
            resources.ApplyResources(this.TactTimeGroupBox1, "TactTimeGroupBox1");
            this.TactTimeGroupBox1.Name = "TactTimeGroupBox1";
            this.TactTimeGroupBox1.TabStop = false;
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
            this.AImodeAccelerationTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.AImodeAccelerationTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // AImodeSpeedTextBox
            // 
            resources.ApplyResources(this.AImodeSpeedTextBox, "AImodeSpeedTextBox");
            this.AImodeSpeedTextBox.Name = "AImodeSpeedTextBox";
            this.AImodeSpeedTextBox.Tag = "MovingSpeed";
            this.AImodeSpeedTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.AImodeSpeedTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // AImodeDistanceTextBox
            // 
            resources.ApplyResources(this.AImodeDistanceTextBox, "AImodeDistanceTextBox");
            this.AImodeDistanceTextBox.Name = "AImodeDistanceTextBox";
            this.AImodeDistanceTextBox.Tag = "Distance";
            this.AImodeDistanceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.AImodeDistanceTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // AImodeCalculationButton
            // 
            resources.ApplyResources(this.AImodeCalculationButton, "AImodeCalculationButton");
            this.AImodeCalculationButton.Name = "AImodeCalculationButton";
            this.AImodeCalculationButton.Tag = "button";
            this.AImodeCalculationButton.UseVisualStyleBackColor = true;
            this.AImodeCalculationButton.Click += new System.EventHandler(this.AImodeCalculationButton_Click);
            // 
            // AImodeRadioButton
            // 
            resources.ApplyResources(this.AImodeRadioButton, "AImodeRadioButton");
            this.AImodeRadioButton.Checked = true;
            this.AImodeRadioButton.Name = "AImodeRadioButton";
            this.AImodeRadioButton.TabStop = true;
            this.AImodeRadioButton.UseVisualStyleBackColor = true;
            this.AImodeRadioButton.Click += new System.EventHandler(this.AImodeRadioButton_Click);
            // 
            // UmodeRadioButton
            // 
            resources.ApplyResources(this.UmodeRadioButton, "UmodeRadioButton");
            this.UmodeRadioButton.Name = "UmodeRadioButton";
            this.UmodeRadioButton.UseVisualStyleBackColor = true;
            this.UmodeRadioButton.Click += new System.EventHandler(this.UmodeRadioButton_Click);
            // 
            // TactTimeCalculationPointHand
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UmodeRadioButton);
            this.Controls.Add(this.AImodeRadioButton);
            this.Controls.Add(this.TactTimeGroupBox3);
            this.Controls.Add(this.TactTimeGroupBox2);
            this.Controls.Add(this.TactTimeGroupBox1);
            resources.ApplyResources(this, "$this");
            this.Name = "TactTimeCalculationPointHand";
            this.TactTimeGroupBox3.ResumeLayout(false);
            this.TactTimeGroupBox3.PerformLayout();
            this.TactTimeGroupBox2.ResumeLayout(false);
            this.TactTimeGroupBox2.PerformLayout();
            this.TactTimeGroupBox1.ResumeLayout(false);
            this.TactTimeGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
