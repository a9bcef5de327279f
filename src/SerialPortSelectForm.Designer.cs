namespace TordaTo
{
    partial class SerialPortSelectForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialPortSelectForm));
            this.SerialPortComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SerialPortSelectOKButton = new System.Windows.Forms.Button();
            this.ConnectingPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.ConnectingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SerialPortComboBox
            // 
            this.SerialPortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SerialPortComboBox.DropDownWidth = 189;
            resources.ApplyResources(this.SerialPortComboBox, "SerialPortComboBox");
            this.SerialPortComboBox.FormattingEnabled = true;
            this.SerialPortComboBox.Name = "SerialPortComboBox";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // SerialPortSelectOKButton
            // 
            resources.ApplyResources(this.SerialPortSelectOKButton, "SerialPortSelectOKButton");
            this.SerialPortSelectOKButton.Name = "SerialPortSelectOKButton";
            this.SerialPortSelectOKButton.UseVisualStyleBackColor = true;
            this.SerialPortSelectOKButton.Click += new System.EventHandler(this.SerialPortSelectOKButton_Click);
            // 
            // ConnectingPanel
            // 
            this.ConnectingPanel.Controls.Add(this.label2);
            resources.ApplyResources(this.ConnectingPanel, "ConnectingPanel");
            this.ConnectingPanel.Name = "ConnectingPanel";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // SerialPortSelectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ConnectingPanel);
            this.Controls.Add(this.SerialPortSelectOKButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SerialPortComboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SerialPortSelectForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SerialPortSelectForm_FormClosed);
            this.Load += new System.EventHandler(this.SerialPortSelectForm_Load);
            this.ConnectingPanel.ResumeLayout(false);
            this.ConnectingPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox SerialPortComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button SerialPortSelectOKButton;
        private System.Windows.Forms.Panel ConnectingPanel;
        private System.Windows.Forms.Label label2;
    }
}
