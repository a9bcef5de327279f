using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TordaTo.Properties;

namespace TordaTo
{
    public partial class MainForm : Form
    {
        // Reply timeouts in ms: one command, a long operation (INIT), one polling query.
        private const int TimeoutShortTime = 1000;
        private const int TimeoutLongTime = 10000;
        private const int TimeoutAlwaysSerialWaitTime = 500;

        // CC-Link controllers have parameters 0-75; Point and Pulse controllers 0-63.
        private const int ParameterDataQuantity = 76;

        public SerialPortSelectForm OwnerSerialPortSelectForm;
        public int ActuatorNumber;
        public ActuatorType ActuatorType => Actuator.GetActuatorType(ActuatorNumber);
        public ControllerType ControllerType;
        public string SerialPortName;

        // The send timer moves a command from SendCommandQueue to SendBuffer as it writes it; the
        // receive handler copies it to SendCommand once the reply block is in ReceiveCommand.
        // The queues are filled and emptied on different threads.
        private ConcurrentQueue<SerialCommand> SendCommandQueue = new ConcurrentQueue<SerialCommand>();
        private ConcurrentQueue<List<string>> ViewCommandQueue = new ConcurrentQueue<List<string>>();
        private string SendCommand = "";
        private string SendBuffer = "";
        private List<string> ReceiveCommand = new List<string>();
        private List<string> ReceiveBuffer = new List<string>();
        private bool NGReceiveFlag = false;
        private bool non_timeout_command_sending = false;

        private AlwaysCommandStatusSelect g_current_always_command = AlwaysCommandStatusSelect.None;
        private int g_always_command_add_timer_count = 0;
        private System.Timers.Timer AlwaysCommandAddTimer;
        private System.Timers.Timer SerialSendTimer;
        private System.Timers.Timer TeachingCommandTimer;

        private string DataGridViewEndLineText = "";
        private CancellationTokenSource TeachingToken = new CancellationTokenSource();
        private int PageNumber = 0;
        private PointData CopyPointData = new PointData(-1);
        private ZoneData CopyZoneData = new ZoneData(-1);

        private bool NowSelectTabPageIsMainPage = true;
        private bool FreeCommandPageSelectTextBoxIsFreeTransmission = true;
        private string FreeCommandPageCommand = string.Empty;
        private bool FreeCommandPageEnabled = false;
        private bool show_dialog_different_actuator_type = true;
        private bool show_dialog_different_controller_type = true;

        public MainForm(SerialPortSelectForm owner)
        {
            InitializeComponent();
            OwnerSerialPortSelectForm = owner;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            MainFormSetting();
            if (MainSerialPort.IsOpen)
            {
                AlwaysCommandStart();
            }
        }

        /// <summary>
        /// Closing the window ends the program, unless the port form was shown again first (COM
        /// setting, or Abort on a different controller type).
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormClose();
            if (!OwnerSerialPortSelectForm.Visible)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Asks the controller for its actuator number and controller type; true when both are
        /// known values, which are then taken.
        /// </summary>
        public async Task<bool> ControllerConnect()
        {
            bool actuatorIsRead = false;
            bool controllerIsRead = false;
            if (await CommandQueueAdd("@?PRM 0", true, TimeoutShortTime, false, true)
                && int.TryParse(ReceiveCommand[0], out int actuatorNumber) && Actuator.ActuatorNumberIsDefined(actuatorNumber))
            {
                ActuatorNumber = actuatorNumber;
                actuatorIsRead = true;
            }
            if (await CommandQueueAdd("@?PRM 13", true, TimeoutShortTime, false, true) && int.TryParse(ReceiveCommand[0], out int controllerType))
            {
                try
                {
                    ControllerType = Controller.ControllerTypeEnumConverter(controllerType);
                    controllerIsRead = true;
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
            return actuatorIsRead && controllerIsRead;
        }

        /// <summary>
        /// Sets the window up for ActuatorNumber and ControllerType.
        /// </summary>
        public void MainFormSetting()
        {
            bool rotary = ActuatorType == ActuatorType.Rotary;
            DataGridViewSetting(PointDataGridView, rotary ? DataGridViewColumnsCreation.new_PointRotary : DataGridViewColumnsCreation.new_PointHand,
                rotary ? DataGridViewColumnsCreation.new_PointRotaryComboBox() : DataGridViewColumnsCreation.new_PointHandComboBox(), 64);
            DataGridViewSetting(ZoneDataGridView, rotary ? DataGridViewColumnsCreation.new_PulseRotary : DataGridViewColumnsCreation.new_PulseHand, null, 4);

            // Point and CC-Link controllers hold points, Pulse controllers zones.
            bool pulse = ControllerType == ControllerType.Pulse;
            TabPage dataTabPage = pulse ? ZoneTabPage : PointTabPage;
            DataGridViewTabControl.TabPages.Remove(pulse ? PointTabPage : ZoneTabPage);
            if (!DataGridViewTabControl.TabPages.Contains(dataTabPage))
            {
                DataGridViewTabControl.TabPages.Insert(0, dataTabPage);
            }
            // Through the parameter page, so that the tab handler runs and the data page shows.
            DataGridViewTabControl.SelectedIndex = 1;
            DataGridViewTabControl.SelectedIndex = 0;
            foreach (ToolStripItem item in new ToolStripItem[] { PointToolStripMenuItem, PointSendStripButton, PointReceiveStripButton, PointInitializeToolStripButton })
            {
                item.Visible = !pulse;
            }
            foreach (ToolStripItem item in new ToolStripItem[] { ZoneToolStripMenuItem, ZoneSendStripButton, ZoneReceiveStripButton, ZoneInitializeToolStripButton })
            {
                item.Visible = pulse;
            }
            TargetPositionBRadioButton.Enabled = pulse;

            ParameterDataGridViewSetting();

            // The model list of the current type, with the current model selected; the handler
            // that asks the user is off meanwhile.
            ActuatorComboBox.SelectedIndexChanged -= ActuatorComboBox_SelectedIndexChanged;
            switch (ActuatorType)
            {
                case ActuatorType.Hand: ActuatorComboBox.ComboBox.DataSource = Actuator.new_HandNumber; break;
                case ActuatorType.Rotary: ActuatorComboBox.ComboBox.DataSource = Actuator.new_RotaryNumber; break;
                case ActuatorType.NSslider: ActuatorComboBox.ComboBox.DataSource = Actuator.new_NSsliderNumber; break;
                case ActuatorType.ThreeClawHand: ActuatorComboBox.ComboBox.DataSource = Actuator.new_ThreeClawHandNumber; break;
            }
            ActuatorComboBox.ComboBox.DisplayMember = "ActuatorModel";
            ActuatorComboBox.ComboBox.ValueMember = "ActuatorNumber";
            ActuatorComboBox.ComboBox.SelectedValue = ActuatorNumber;
            ActuatorComboBox.SelectedIndexChanged += ActuatorComboBox_SelectedIndexChanged;

            SizeDetectionTabPageSetting();
            TactTimeCalculationTabPageSetting();
        }

        /// <summary>
        /// Builds the columns from the column list, with modeColumn as the Mode column, and the
        /// numbered rows.
        /// </summary>
        private static void DataGridViewSetting(DataGridView dataGridView, List<DataGridViewColumnsCreation> columns, DataGridViewComboBoxColumn modeColumn, int rowCount)
        {
            dataGridView.Rows.Clear();
            dataGridView.Columns.Clear();
            foreach (var columnsCreation in columns)
            {
                DataGridViewColumn column = columnsCreation.ColumnsName == DataGridViewColumnsCreation.Mode ? modeColumn : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                column.Name = columnsCreation.ColumnsName;
                column.HeaderText = columnsCreation.ColumnsHeaderText;
                column.Width = columnsCreation.Width;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridView.Columns.Add(column);
            }
            dataGridView.Columns[0].ReadOnly = true;
            dataGridView.Rows.Add(rowCount);
            for (int i = 0; i < rowCount; i++)
            {
                dataGridView.Rows[i].Cells[0].Value = i;
            }
        }

        /// <summary>
        /// One row per parameter of the controller with the model's initial values; rows without a
        /// description for the actuator type are hidden.
        /// </summary>
        private void ParameterDataGridViewSetting()
        {
            ParameterDataGridView.Rows.Clear();
            int quantity = ControllerType == ControllerType.CClink ? ParameterDataQuantity : 64;
            for (int i = 0; i < quantity; i++)
            {
                var parameterData = new ParameterData(i, ActuatorNumber, ActuatorType);
                int row = ParameterDataGridView.Rows.Add(i, parameterData.InitializeValue, parameterData.SettingRange, parameterData.Unit, parameterData.InitializeValue, parameterData.Description);
                ParameterDataGridView.Rows[row].Visible = parameterData.ParameterIsDisplayInDataGridView(ActuatorNumber, ActuatorType, ControllerType);
            }
        }

        private void SizeDetectionTabPageSetting()
        {
            // The first letter of each item is the direction that @GMAX and @GMIN send.
            DirectionComboBox.Items.Clear();
            if (ActuatorType == ActuatorType.Hand || ActuatorType == ActuatorType.ThreeClawHand)
            {
                DirectionComboBox.Items.AddRange(new object[] { "O: " + Resources.open_side, "C: " + Resources.close_side });
            }
            else
            {
                DirectionComboBox.Items.AddRange(new object[] { "+: " + Resources.plus_side, "-: " + Resources.minus_side });
            }
            DirectionComboBox.SelectedIndex = 0;

            GrippingSpeedNumericUpDown.Minimum = ActuatorDataRange.GetMinimumGrippingSpeed(ActuatorNumber);
            GrippingSpeedNumericUpDown.Maximum = ActuatorDataRange.GetMaximumGrippingSpeed(ActuatorNumber);

            GrippingLevelComboBox.Items.Clear();
            for (int level = 1; level <= 10; level++)
            {
                GrippingLevelComboBox.Items.Add(level.ToString());
            }
            GrippingLevelComboBox.SelectedIndex = 0;

            MaximumPositionNumericUpDown.Maximum = ActuatorDataRange.GetMaxPosition(ActuatorNumber);
            MinimumPositionNumericUpDown.Maximum = ActuatorDataRange.GetMaxPosition(ActuatorNumber);
        }

        /// <summary>
        /// Puts the tact time calculator of the current model into its tab page.
        /// </summary>
        private void TactTimeCalculationTabPageSetting()
        {
            while (TactTimeCalculationTabPage.Controls.Count > 0)
            {
                TactTimeCalculationTabPage.Controls[0].Dispose();
            }
            if (ControllerType == ControllerType.Pulse)
            {
                TactTimeCalculationTabPage.Controls.Add(new TactTimeCalculationPulseHand());
            }
            else if (ActuatorType == ActuatorType.Rotary)
            {
                var calculator = new TactTimeCalculationPointRotary();
                calculator.ChangeActuator(ActuatorNumber);
                TactTimeCalculationTabPage.Controls.Add(calculator);
            }
            else if (ActuatorType == ActuatorType.ThreeClawHand)
            {
                TactTimeCalculationTabPage.Controls.Add(new TactTimeCalculationPointThreeClawHand());
            }
            else
            {
                var calculator = new TactTimeCalculationPointHand();
                calculator.ChangeActuatorType(ActuatorType);
                TactTimeCalculationTabPage.Controls.Add(calculator);
            }
        }

        /// <summary>
        /// Stops the timers and closes the port, so that the port form can open it again.
        /// </summary>
        public void MainFormClose()
        {
            AlwaysCommandAddTimer?.Stop();
            SerialSendTimer?.Stop();
            TeachingCommandTimer?.Stop();
            UpdateViewTimer.Stop();
            if (MainSerialPort.IsOpen)
            {
                MainSerialPort.Close();
            }
        }
    }
}
