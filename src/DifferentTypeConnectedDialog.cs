/*
 * Shows a fixed-size dialog with three choices when a connected device is of a different type, as
 * given by a DifferentType value. The constructor builds the controls and then fills the message
 * and button captions from the Resources strings for that type. Actuator and ActuatorRotary share
 * one set of texts, while Controller uses another and also retitles the window. Each button stores
 * its own DialogResult (OK, Cancel or Abort) and closes the form, so the caller reads the user's
 * choice from DialogResult.
 */
using TordaTo.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TordaTo
{
    public class DifferentTypeConnectedDialog : Form
    {
        private Label Label;
        private Button OKButton;
        private Button CancelButton;
        private Button AbortButton;
        private Label label1;
        private IContainer components = null;

        public DifferentTypeConnectedDialog(DifferentType type)
        {
            // This must run before the switch, because it creates the controls the switch writes
            // to; until then those fields are null.
            InitializeComponent();
            switch (type)
            {
                case DifferentType.Actuator:
                case DifferentType.ActuatorRotary:
                    // Actuator falls through to this branch with ActuatorRotary, so both get the
                    // same message and captions.
                    Label.Text = Resources.different_type_connected_actuator;
                    OKButton.Text = Resources.different_type_connected_change_the_model;
                    CancelButton.Text = Resources.different_type_connected_accept;
                    AbortButton.Text = Resources.different_type_connected_initialize_controller;
                    break;
                case DifferentType.Controller:
                    Label.Text = Resources.different_type_connected_controller;
                    OKButton.Text = Resources.different_type_connected_change_the_model;
                    CancelButton.Text = Resources.different_type_connected_accept;
                    AbortButton.Text = Resources.different_type_connected_return_software;
                    Text = Resources.connect_variant_type;
                    break;
                default: Close(); break;
            }
            // This runs after the switch, so ActuatorRotary keeps the actuator texts but offers
            // only the OK and Cancel choices.
            if (type == DifferentType.ActuatorRotary) AbortButton.Visible = false;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close is what lets ShowDialog return this choice to the
            // caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void AbortButton_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Abort;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DifferentTypeConnectedDialog));
            Label = new System.Windows.Forms.Label();
            OKButton = new System.Windows.Forms.Button();
            CancelButton = new System.Windows.Forms.Button();
            AbortButton = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            SuspendLayout();
            resources.ApplyResources(Label, "Label");
            Label.Name = "Label";
            resources.ApplyResources(OKButton, "OKButton");
            OKButton.Name = "OKButton";
            OKButton.UseVisualStyleBackColor = true;
            OKButton.Click += new System.EventHandler(OKButton_Click);
            resources.ApplyResources(CancelButton, "CancelButton");
            CancelButton.Name = "CancelButton";
            CancelButton.UseVisualStyleBackColor = true;
            CancelButton.Click += new System.EventHandler(CancelButton_Click);
            resources.ApplyResources(AbortButton, "AbortButton");
            AbortButton.Name = "AbortButton";
            AbortButton.UseVisualStyleBackColor = true;
            AbortButton.Click += new System.EventHandler(AbortButton_Click);
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            ControlBox = false;
            Controls.Add(label1);
            Controls.Add(AbortButton);
            Controls.Add(CancelButton);
            Controls.Add(OKButton);
            Controls.Add(Label);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "DifferentTypeConnectedDialog";
            ResumeLayout(false);
        }
    }
}
