/*
 * Lets the user pick an actuator model and a controller type and writes both back to the owning
 * MainForm. The actuator-type radio buttons swap the combo box data source to one of Actuator's
 * static lists and enable only the controller types allowed for that kind. The OK button parses
 * the selected value into MainForm.ActuatorNumber, sets MainForm.ControllerType, then either shows
 * the main form or reinitialises it. SwitchNSsliderChangeForm must be called before the form
 * loads. It switches to a mode that offers only NS slider models and starts from the main form's
 * current controller type.
 */
using System;
using System.Windows.Forms;

namespace TordaTo
{
    public partial class ActuatorControllerTypeSelectForm : Form
    {
        /// <summary>
        /// Set once by the constructor; the close and OK handlers both dereference it, so it must
        /// not be null.
        /// </summary>
        MainForm OwnerMainForm;
        public ActuatorControllerTypeSelectForm(MainForm parent_form)
        {
            InitializeComponent();

            this.OwnerMainForm = parent_form;
        }

        /// <summary>
        /// Read by the Load and OK handlers. Only SwitchNSsliderChangeForm sets it, and nothing
        /// resets it.
        /// </summary>
        bool NSsliderChange = false;

        private void ActuatorControllerTypeSelectForm_Load(object sender, EventArgs e)
        {
            // Checking the hand button fires its CheckedChanged handler, which fills the combo box
            // with hand models and disables CC-Link.
            if (!NSsliderChange)
            {
                ActuatorTypeButton_Hand.Checked = true;
                ControllerTypeButton_Point.Checked = true;
            }
            else
            {
                // The NS slider handler still runs here, so a CC-Link type passed to
                // SwitchNSsliderChangeForm is replaced by Point. With both groups hidden, the user
                // can change only the model.
                ActuatorTypeButton_NSslider.Checked = true;
                ActuatorTypeGroupBox.Visible = false;
                ControllerTypeGroupBox.Visible = false;
            }

            // Set combobox visible member
            ActuatorComboBox.ValueMember = "ActuatorNumber";
            // SelectedValue then yields ActuatorNumber, which the OK handler parses. The displayed
            // text is ActuatorModel, e.g. "84:EWHA12A".
            ActuatorComboBox.DisplayMember = "ActuatorModel";
        }

        private void ActuatorControllerTypeSelectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A hidden main form means this dialog is the first screen, so closing it without OK
            // exits the application. OK calls Show before Close, so after OK the else branch runs
            // and re-enables the main form.
            if (!OwnerMainForm.Visible)
            {
                Application.Exit();
            }
            else
            {
                OwnerMainForm.Enabled = true;
            }
        }

        /// <summary>
        /// All three buttons are unchecked first so exactly one ends up checked. Any value other
        /// than Pulse or CClink falls back to Point.
        /// </summary>
        public void SwitchNSsliderChangeForm(ControllerType mainform_controller_type)
        {
            this.NSsliderChange = true;

            ControllerTypeButton_Pulse.Checked = false;
            ControllerTypeButton_CcLink.Checked = false;
            ControllerTypeButton_Point.Checked = false;

            if (mainform_controller_type == ControllerType.Pulse)
            {
                ControllerTypeButton_Pulse.Checked = true;
            }
            else if (mainform_controller_type == ControllerType.CClink)
            {
                ControllerTypeButton_CcLink.Checked = true;
            }
            else
            {
                ControllerTypeButton_Point.Checked = true;
            }
        }

        /// <summary>
        /// Hand, rotary and NS slider models allow only Point and Pulse. A CC-Link choice is moved
        /// to Point before CC-Link is disabled, so a controller button stays checked.
        /// </summary>
        private void ActuatorTypeButton_Hand_CheckedChanged(object sender, EventArgs e)
        {
            if (ActuatorTypeButton_Hand.Checked)
            {
                ActuatorComboBox.DataSource = Actuator.new_HandNumber;
                
                if (ControllerTypeButton_CcLink.Checked) { ControllerTypeButton_Point.Checked = true; }
                
                ControllerTypeButton_CcLink.Checked = false;
                ControllerTypeButton_CcLink.Enabled = false;
                ControllerTypeButton_Point.Enabled = true;
                ControllerTypeButton_Pulse.Enabled = true;

            }

        }

        private void ActuatorTypeButton_Rotary_CheckedChanged(object sender, EventArgs e)
        {
            if (ActuatorTypeButton_Rotary.Checked)
            {
                ActuatorComboBox.DataSource = Actuator.new_RotaryNumber;

                if (ControllerTypeButton_CcLink.Checked) { ControllerTypeButton_Point.Checked = true; }

                ControllerTypeButton_CcLink.Checked = false;
                ControllerTypeButton_CcLink.Enabled = false;
                ControllerTypeButton_Point.Enabled = true;
                ControllerTypeButton_Pulse.Enabled = true;
            }
        }

        private void ActuatorTypeButton_NSslider_CheckedChanged(object sender, EventArgs e)
        {
            if (ActuatorTypeButton_NSslider.Checked)
            {
                ActuatorComboBox.DataSource = Actuator.new_NSsliderNumber;

                if (ControllerTypeButton_CcLink.Checked) { ControllerTypeButton_Point.Checked = true; }

                ControllerTypeButton_CcLink.Checked = false;
                ControllerTypeButton_CcLink.Enabled = false;
                ControllerTypeButton_Point.Enabled = true;
                ControllerTypeButton_Pulse.Enabled = true;
            }
        }
        /// <summary>
        /// Three-claw hands allow Point and CC-Link but not Pulse, so a Pulse choice moves to Point
        /// first. This is the only handler that enables CC-Link.
        /// </summary>
        private void ActuatorTypeButton_ThreeClawHand_CheckedChanged(object sender, EventArgs e)
        {
            if (ActuatorTypeButton_ThreeClawHand.Checked)
            {
                ActuatorComboBox.DataSource = Actuator.new_ThreeClawHandNumber;

                if (ControllerTypeButton_Pulse.Checked) { ControllerTypeButton_Point.Checked = true; }

                ControllerTypeButton_Pulse.Checked = false;
                ControllerTypeButton_Pulse.Enabled = false;
                ControllerTypeButton_Point.Enabled = true;
                ControllerTypeButton_CcLink.Enabled = true;
            }
        }

        /// <summary>
        /// アクチュエータ機種、コントローラ種類OK ボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModelSelectOKButton_Click(object sender, EventArgs e)
        {
            // Update ActuatorNumber
            OwnerMainForm.ActuatorNumber = int.Parse(ActuatorComboBox.SelectedValue.ToString());

            // Update ControllerType
            if (ControllerTypeButton_Pulse.Checked)
            {
                OwnerMainForm.ControllerType = ControllerType.Pulse;
            }
            else if (ControllerTypeButton_CcLink.Checked)
            {
                OwnerMainForm.ControllerType = ControllerType.CClink;
            }
            else
            {
                OwnerMainForm.ControllerType = ControllerType.Point;
            }

            // Update MainForm
            if (!OwnerMainForm.Visible)
            {
                // On first use, showing the main form is enough. Otherwise the form is already
                // running and is refreshed either fully by MainFormSetting or, in NS slider mode,
                // by ParameterInitialize with the chosen number.
                OwnerMainForm.Show();
            }
            else
            {
                // Initialize Main Form
                if (!NSsliderChange)
                {
                    OwnerMainForm.MainFormSetting();
                }
                else
                {
                    OwnerMainForm.ParameterInitialize(int.Parse(ActuatorComboBox.SelectedValue.ToString()));
                }
            }

            // Close raises FormClosed, whose handler now sees a visible main form and re-enables
            // it.
            Close();
        }
    }
}
