namespace TordaTo
{
    partial class ActuatorControllerTypeSelectForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActuatorControllerTypeSelectForm));
            this.ModelSelectOKButton = new System.Windows.Forms.Button();
            this.ActuatorTypeButton_Hand = new System.Windows.Forms.RadioButton();
            this.ActuatorTypeButton_Rotary = new System.Windows.Forms.RadioButton();
            this.ActuatorTypeButton_NSslider = new System.Windows.Forms.RadioButton();
            this.ActuatorTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.ActuatorTypeButton_ThreeClawHand = new System.Windows.Forms.RadioButton();
            this.ActuatorComboBox = new System.Windows.Forms.ComboBox();
            this.ActuatorNumberGroupBox = new System.Windows.Forms.GroupBox();
            this.ControllerTypeButton_Point = new System.Windows.Forms.RadioButton();
            this.ControllerTypeButton_Pulse = new System.Windows.Forms.RadioButton();
            this.ControllerTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.ControllerTypeButton_CcLink = new System.Windows.Forms.RadioButton();
            this.ActuatorTypeGroupBox.SuspendLayout();
            this.ActuatorNumberGroupBox.SuspendLayout();
            this.ControllerTypeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ModelSelectOKButton
            // 
            resources.ApplyResources(this.ModelSelectOKButton, "ModelSelectOKButton");
            this.ModelSelectOKButton.Name = "ModelSelectOKButton";
            this.ModelSelectOKButton.UseVisualStyleBackColor = true;
            this.ModelSelectOKButton.Click += new System.EventHandler(this.ModelSelectOKButton_Click);
            // 
            // ActuatorTypeButton_Hand
            // 
            resources.ApplyResources(this.ActuatorTypeButton_Hand, "ActuatorTypeButton_Hand");
            this.ActuatorTypeButton_Hand.Name = "ActuatorTypeButton_Hand";
            this.ActuatorTypeButton_Hand.UseVisualStyleBackColor = true;
            this.ActuatorTypeButton_Hand.CheckedChanged += new System.EventHandler(this.ActuatorTypeButton_Hand_CheckedChanged);
            // 
            // ActuatorTypeButton_Rotary
            // 
            resources.ApplyResources(this.ActuatorTypeButton_Rotary, "ActuatorTypeButton_Rotary");
            this.ActuatorTypeButton_Rotary.Name = "ActuatorTypeButton_Rotary";
            this.ActuatorTypeButton_Rotary.UseVisualStyleBackColor = true;
            this.ActuatorTypeButton_Rotary.CheckedChanged += new System.EventHandler(this.ActuatorTypeButton_Rotary_CheckedChanged);
            // 
            // ActuatorTypeButton_NSslider
            // 
            resources.ApplyResources(this.ActuatorTypeButton_NSslider, "ActuatorTypeButton_NSslider");
            this.ActuatorTypeButton_NSslider.Name = "ActuatorTypeButton_NSslider";
            this.ActuatorTypeButton_NSslider.UseVisualStyleBackColor = true;
            this.ActuatorTypeButton_NSslider.CheckedChanged += new System.EventHandler(this.ActuatorTypeButton_NSslider_CheckedChanged);
            // 
            // ActuatorTypeGroupBox
            // 
            resources.ApplyResources(this.ActuatorTypeGroupBox, "ActuatorTypeGroupBox");
            this.ActuatorTypeGroupBox.Controls.Add(this.ActuatorTypeButton_ThreeClawHand);
            this.ActuatorTypeGroupBox.Controls.Add(this.ActuatorTypeButton_NSslider);
            this.ActuatorTypeGroupBox.Controls.Add(this.ActuatorTypeButton_Rotary);
            this.ActuatorTypeGroupBox.Controls.Add(this.ActuatorTypeButton_Hand);
            this.ActuatorTypeGroupBox.Name = "ActuatorTypeGroupBox";
            this.ActuatorTypeGroupBox.TabStop = false;
            // 
            // ActuatorTypeButton_ThreeClawHand
            // 
            resources.ApplyResources(this.ActuatorTypeButton_ThreeClawHand, "ActuatorTypeButton_ThreeClawHand");
            this.ActuatorTypeButton_ThreeClawHand.Name = "ActuatorTypeButton_ThreeClawHand";
            this.ActuatorTypeButton_ThreeClawHand.UseVisualStyleBackColor = true;
            this.ActuatorTypeButton_ThreeClawHand.CheckedChanged += new System.EventHandler(this.ActuatorTypeButton_ThreeClawHand_CheckedChanged);
            // 
            // ActuatorComboBox
            // 
            resources.ApplyResources(this.ActuatorComboBox, "ActuatorComboBox");
            this.ActuatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ActuatorComboBox.FormattingEnabled = true;
            this.ActuatorComboBox.Name = "ActuatorComboBox";
            // 
            // ActuatorNumberGroupBox
            // 
            resources.ApplyResources(this.ActuatorNumberGroupBox, "ActuatorNumberGroupBox");
            this.ActuatorNumberGroupBox.Controls.Add(this.ActuatorComboBox);
            this.ActuatorNumberGroupBox.Name = "ActuatorNumberGroupBox";
            this.ActuatorNumberGroupBox.TabStop = false;
            // 
            // ControllerTypeButton_Point
            // 
            resources.ApplyResources(this.ControllerTypeButton_Point, "ControllerTypeButton_Point");
            this.ControllerTypeButton_Point.Name = "ControllerTypeButton_Point";
            this.ControllerTypeButton_Point.UseVisualStyleBackColor = true;
            // 
            // ControllerTypeButton_Pulse
            // 
            resources.ApplyResources(this.ControllerTypeButton_Pulse, "ControllerTypeButton_Pulse");
            this.ControllerTypeButton_Pulse.Name = "ControllerTypeButton_Pulse";
            this.ControllerTypeButton_Pulse.UseVisualStyleBackColor = true;
            // 
            // ControllerTypeGroupBox
            // 
            resources.ApplyResources(this.ControllerTypeGroupBox, "ControllerTypeGroupBox");
            this.ControllerTypeGroupBox.Controls.Add(this.ControllerTypeButton_CcLink);
            this.ControllerTypeGroupBox.Controls.Add(this.ControllerTypeButton_Point);
            this.ControllerTypeGroupBox.Controls.Add(this.ControllerTypeButton_Pulse);
            this.ControllerTypeGroupBox.Name = "ControllerTypeGroupBox";
            this.ControllerTypeGroupBox.TabStop = false;
            // 
            // ControllerTypeButton_CcLink
            // 
            resources.ApplyResources(this.ControllerTypeButton_CcLink, "ControllerTypeButton_CcLink");
            this.ControllerTypeButton_CcLink.Name = "ControllerTypeButton_CcLink";
            this.ControllerTypeButton_CcLink.UseVisualStyleBackColor = true;
            // 
            // ActuatorControllerTypeSelectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ControllerTypeGroupBox);
            this.Controls.Add(this.ActuatorNumberGroupBox);
            this.Controls.Add(this.ActuatorTypeGroupBox);
            this.Controls.Add(this.ModelSelectOKButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ActuatorControllerTypeSelectForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ActuatorControllerTypeSelectForm_FormClosed);
            this.Load += new System.EventHandler(this.ActuatorControllerTypeSelectForm_Load);
            this.ActuatorTypeGroupBox.ResumeLayout(false);
            this.ActuatorNumberGroupBox.ResumeLayout(false);
            this.ControllerTypeGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button ModelSelectOKButton;
        private System.Windows.Forms.RadioButton ActuatorTypeButton_Hand;
        private System.Windows.Forms.RadioButton ActuatorTypeButton_Rotary;
        private System.Windows.Forms.RadioButton ActuatorTypeButton_NSslider;
        private System.Windows.Forms.GroupBox ActuatorTypeGroupBox;
        private System.Windows.Forms.ComboBox ActuatorComboBox;
        private System.Windows.Forms.GroupBox ActuatorNumberGroupBox;
        private System.Windows.Forms.RadioButton ControllerTypeButton_Point;
        private System.Windows.Forms.RadioButton ControllerTypeButton_Pulse;
        private System.Windows.Forms.GroupBox ControllerTypeGroupBox;
        private System.Windows.Forms.RadioButton ActuatorTypeButton_ThreeClawHand;
        private System.Windows.Forms.RadioButton ControllerTypeButton_CcLink;
    }
}
