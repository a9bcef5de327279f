namespace TordaTo
{
    partial class TactTimeCalculationPointRotary
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TactTimeCalculationPointRotary));
            this.TactTimeGroupBox = new System.Windows.Forms.GroupBox();
            this.LoadInertiaTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.AImodeAccelerationTextBox = new System.Windows.Forms.TextBox();
            this.AImodeSpeedTextBox = new System.Windows.Forms.TextBox();
            this.AImodeDistanceTextBox = new System.Windows.Forms.TextBox();
            this.AImodeCalculationButton = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.UnitLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TactTimeGroupBox3 = new System.Windows.Forms.GroupBox();
            this.CalculationResultDisplayButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ResultTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TactTimeGroupBox.SuspendLayout();
            this.TactTimeGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TactTimeGroupBox
            // 
            this.TactTimeGroupBox.Controls.Add(this.LoadInertiaTextBox);
            this.TactTimeGroupBox.Controls.Add(this.label7);
            this.TactTimeGroupBox.Controls.Add(this.label4);
            this.TactTimeGroupBox.Controls.Add(this.label3);
            this.TactTimeGroupBox.Controls.Add(this.AImodeAccelerationTextBox);
            this.TactTimeGroupBox.Controls.Add(this.AImodeSpeedTextBox);
            this.TactTimeGroupBox.Controls.Add(this.AImodeDistanceTextBox);
            this.TactTimeGroupBox.Controls.Add(this.AImodeCalculationButton);
            this.TactTimeGroupBox.Controls.Add(this.label20);
            this.TactTimeGroupBox.Controls.Add(this.label21);
            this.TactTimeGroupBox.Controls.Add(this.label22);
            this.TactTimeGroupBox.Controls.Add(this.label5);
            this.TactTimeGroupBox.Controls.Add(this.UnitLabel);
            this.TactTimeGroupBox.Controls.Add(this.label9);
            this.TactTimeGroupBox.Controls.Add(this.label6);
            resources.ApplyResources(this.TactTimeGroupBox, "TactTimeGroupBox");
            this.TactTimeGroupBox.Name = "TactTimeGroupBox";
            this.TactTimeGroupBox.TabStop = false;
            // 
            // LoadInertiaTextBox
            // 
            resources.ApplyResources(this.LoadInertiaTextBox, "LoadInertiaTextBox");
            this.LoadInertiaTextBox.Name = "LoadInertiaTextBox";
            this.LoadInertiaTextBox.Tag = "LoadInertia";
            this.LoadInertiaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TactTimeCalculationTextBox_KeyPress);
            this.LoadInertiaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox_Validating);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.label7.Tag = "";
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
            this.AImodeSpeedTextBox.Tag = "SpeedRatio";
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
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Tag = "";
            // 
            // UnitLabel
            // 
            resources.ApplyResources(this.UnitLabel, "UnitLabel");
            this.UnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.UnitLabel.Name = "UnitLabel";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Name = "label9";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // TactTimeGroupBox3
            // 
            this.TactTimeGroupBox3.Controls.Add(this.CalculationResultDisplayButton);
            this.TactTimeGroupBox3.Controls.Add(this.label2);
            this.TactTimeGroupBox3.Controls.Add(this.ResultTextBox);
            this.TactTimeGroupBox3.Controls.Add(this.label1);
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ResultTextBox
            // 
            resources.ApplyResources(this.ResultTextBox, "ResultTextBox");
            this.ResultTextBox.Name = "ResultTextBox";
            this.ResultTextBox.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TactTimeCalculationPointRotary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.TactTimeGroupBox3);
            this.Controls.Add(this.TactTimeGroupBox);
            resources.ApplyResources(this, "$this");
            this.Name = "TactTimeCalculationPointRotary";
            this.TactTimeGroupBox.ResumeLayout(false);
            this.TactTimeGroupBox.PerformLayout();
            this.TactTimeGroupBox3.ResumeLayout(false);
            this.TactTimeGroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox TactTimeGroupBox;
        private System.Windows.Forms.GroupBox TactTimeGroupBox3;
        private System.Windows.Forms.Button CalculationResultDisplayButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ResultTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button AImodeCalculationButton;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox AImodeAccelerationTextBox;
        private System.Windows.Forms.TextBox AImodeSpeedTextBox;
        private System.Windows.Forms.TextBox AImodeDistanceTextBox;
        private System.Windows.Forms.TextBox LoadInertiaTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label UnitLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
    }
}
