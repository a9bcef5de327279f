namespace TordaTo
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainFormMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommunicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BatchSendPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BatchReceivePointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InitializePointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BatchSendZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BatchReceiveZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InitializeZoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BatchSendParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BatchReceiveParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InitializeParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HandParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHA12A_84ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHA24A_85ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHA36A_86ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHA6H_87ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHA12H_88ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHA24H_89ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHA36H_90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RotaryParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHRT1A_50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHRT3A_61ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHRT5A_62ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHRT10A_63ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHRT20A_64ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHRT40A_65ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHRT60A_66ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NSsliderParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWM5SA20_30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWM5SA40_31ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWM5HA20_32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWM5HA40_33ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ThreeClawHandParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHD9_41ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHD30_42ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHD60_43ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EWHD100_44ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ErrorHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReceiveErrorHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InitializeErrorHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommunicationToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.InitializeOriginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TeachingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SizeDetectionSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FreeCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModelChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NSsliderModelChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.COMSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainFormToolStrip = new System.Windows.Forms.ToolStrip();
            this.ActuatorComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.ParameterInitializeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PointSendStripButton = new System.Windows.Forms.ToolStripButton();
            this.PointReceiveStripButton = new System.Windows.Forms.ToolStripButton();
            this.PointInitializeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ZoneSendStripButton = new System.Windows.Forms.ToolStripButton();
            this.ZoneReceiveStripButton = new System.Windows.Forms.ToolStripButton();
            this.ZoneInitializeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ParameterSendStripButton = new System.Windows.Forms.ToolStripButton();
            this.ParameterReceiveStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.OriginInitializeStripButton = new System.Windows.Forms.ToolStripButton();
            this.ErrorReceiveStripButton = new System.Windows.Forms.ToolStripButton();
            this.ErrorInitializeStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MatchStripButton = new System.Windows.Forms.ToolStripButton();
            this.VersionToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.COMsettingToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MainPage = new System.Windows.Forms.TabPage();
            this.FreeCommandPage = new System.Windows.Forms.TabPage();
            this.DataGridViewTabControl = new System.Windows.Forms.TabControl();
            this.PointTabPage = new System.Windows.Forms.TabPage();
            this.ZoneTabPage = new System.Windows.Forms.TabPage();
            this.ParameterTabPage = new System.Windows.Forms.TabPage();
            this.PointDataGridView = new System.Windows.Forms.DataGridView();
            this.ZoneDataGridView = new System.Windows.Forms.DataGridView();
            this.ParameterDataGridView = new System.Windows.Forms.DataGridView();
            this.ParameterNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SettingRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InitializeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectDataLabel = new System.Windows.Forms.Label();
            this.SelectDataNumberLabel = new System.Windows.Forms.Label();
            this.IndividualSendButton = new System.Windows.Forms.Button();
            this.IndividualReceiveButton = new System.Windows.Forms.Button();
            this.InputRangeLabel = new System.Windows.Forms.Label();
            this.PositionLabel = new System.Windows.Forms.Label();
            this.NowPositionTextBox = new System.Windows.Forms.TextBox();
            this.IOmonitorGroupBox = new System.Windows.Forms.GroupBox();
            this.OutputLabel = new System.Windows.Forms.Label();
            this.InputLabel = new System.Windows.Forms.Label();
            this.IOmonitor1 = new System.Windows.Forms.Label();
            this.IOmonitor2 = new System.Windows.Forms.Label();
            this.IOmonitor3 = new System.Windows.Forms.Label();
            this.IOmonitor4 = new System.Windows.Forms.Label();
            this.IOmonitor8 = new System.Windows.Forms.Label();
            this.IOmonitor9 = new System.Windows.Forms.Label();
            this.IOmonitor10 = new System.Windows.Forms.Label();
            this.IOmonitor11 = new System.Windows.Forms.Label();
            this.IOmonitor12 = new System.Windows.Forms.Label();
            this.IOmonitor13 = new System.Windows.Forms.Label();
            this.IOmonitor7 = new System.Windows.Forms.Label();
            this.IOmonitor6 = new System.Windows.Forms.Label();
            this.IOmonitor5 = new System.Windows.Forms.Label();
            this.ControlGroupBox = new System.Windows.Forms.GroupBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.Button4 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button6 = new System.Windows.Forms.Button();
            this.LatestErrorLabel = new System.Windows.Forms.Label();
            this.LatestErrorTextBox = new System.Windows.Forms.TextBox();
            this.CommandLogLabel = new System.Windows.Forms.Label();
            this.CommandTextBox = new System.Windows.Forms.TextBox();
            this.ToolTabControl = new System.Windows.Forms.TabControl();
            this.Teaching = new System.Windows.Forms.TabPage();
            this.SizeDetectionSettings = new System.Windows.Forms.TabPage();
            this.TactTimeCalculationTabPage = new System.Windows.Forms.TabPage();
            this.ErrorHistoryTabPage = new System.Windows.Forms.TabPage();
            this.TeachingGroupBox1 = new System.Windows.Forms.GroupBox();
            this.DirectTeachingRadioButton = new System.Windows.Forms.RadioButton();
            this.TeachingPlaybackRadioButton = new System.Windows.Forms.RadioButton();
            this.TeachingOrigin = new System.Windows.Forms.Button();
            this.TeachingGroupBox2 = new System.Windows.Forms.GroupBox();
            this.TargetPositionRadioButton = new System.Windows.Forms.RadioButton();
            this.TargetPositionBRadioButton = new System.Windows.Forms.RadioButton();
            this.OriginPointShiftRadioButton = new System.Windows.Forms.RadioButton();
            this.TeachingPanel = new System.Windows.Forms.Panel();
            this.TeachingPanelLabel = new System.Windows.Forms.Label();
            this.TeachingSetButton = new System.Windows.Forms.Button();
            this.TeachingCancelButton = new System.Windows.Forms.Button();
            this.TeachingPlayBackPanel = new System.Windows.Forms.Panel();
            this.TeachingMinusButton = new System.Windows.Forms.Button();
            this.TeachingPlusButton = new System.Windows.Forms.Button();
            this.DetectionEnableGroupBox = new System.Windows.Forms.GroupBox();
            this.DetectionEnableRadioButton = new System.Windows.Forms.RadioButton();
            this.DetectionDisableRadioButton = new System.Windows.Forms.RadioButton();
            this.DetectionSetButton = new System.Windows.Forms.Button();
            this.DetectionGroupBox = new System.Windows.Forms.GroupBox();
            this.DirectionLabel = new System.Windows.Forms.Label();
            this.DirectionComboBox = new System.Windows.Forms.ComboBox();
            this.GrippingSpeedLabel = new System.Windows.Forms.Label();
            this.GrippingSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.GrippingLevelLabel = new System.Windows.Forms.Label();
            this.GrippingLevelComboBox = new System.Windows.Forms.ComboBox();
            this.DetectionSetMaximumButton = new System.Windows.Forms.Button();
            this.DetectionSetMinimumButton = new System.Windows.Forms.Button();
            this.SizeGroupBox = new System.Windows.Forms.GroupBox();
            this.MaximumPositionLabel = new System.Windows.Forms.Label();
            this.MaximumPositionNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MinimumPositionLabel = new System.Windows.Forms.Label();
            this.MinimumPositionNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SizeDetectionSendButton = new System.Windows.Forms.Button();
            this.ErrorHistoryTextBox = new System.Windows.Forms.TextBox();
            this.ErrorHistoryReceiveButton = new System.Windows.Forms.Button();
            this.FreeCommandLabel = new System.Windows.Forms.Label();
            this.FreeCommandTextBox = new System.Windows.Forms.TextBox();
            this.FreeCommandTextBoxClearButton = new System.Windows.Forms.Button();
            this.FreeCommandReceiveLabel = new System.Windows.Forms.Label();
            this.FreeCommandReceiveTextBox = new System.Windows.Forms.TextBox();
            this.FreeCommandParameterReceiveButton = new System.Windows.Forms.Button();
            this.FreeCommandPointReceiveButton = new System.Windows.Forms.Button();
            this.FreeCommandZoneReceiveButton = new System.Windows.Forms.Button();
            this.FreeCommandReceiveTextBoxClearButton = new System.Windows.Forms.Button();
            this.MainSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.UpdateViewTimer = new System.Windows.Forms.Timer(this.components);
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.PrintDocument = new System.Drawing.Printing.PrintDocument();
            this.PrintDialog = new System.Windows.Forms.PrintDialog();
            this.MainFormMenuStrip.SuspendLayout();
            this.MainFormToolStrip.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.MainPage.SuspendLayout();
            this.FreeCommandPage.SuspendLayout();
            this.DataGridViewTabControl.SuspendLayout();
            this.PointTabPage.SuspendLayout();
            this.ZoneTabPage.SuspendLayout();
            this.ParameterTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PointDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParameterDataGridView)).BeginInit();
            this.IOmonitorGroupBox.SuspendLayout();
            this.ControlGroupBox.SuspendLayout();
            this.ToolTabControl.SuspendLayout();
            this.Teaching.SuspendLayout();
            this.SizeDetectionSettings.SuspendLayout();
            this.TactTimeCalculationTabPage.SuspendLayout();
            this.ErrorHistoryTabPage.SuspendLayout();
            this.TeachingGroupBox1.SuspendLayout();
            this.TeachingGroupBox2.SuspendLayout();
            this.TeachingPanel.SuspendLayout();
            this.TeachingPlayBackPanel.SuspendLayout();
            this.DetectionEnableGroupBox.SuspendLayout();
            this.DetectionGroupBox.SuspendLayout();
            this.SizeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainFormMenuStrip
            // 
            this.MainFormMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.CommunicationToolStripMenuItem,
            this.ToolsToolStripMenuItem,
            this.SettingsToolStripMenuItem,
            this.HelpToolStripMenuItem});
            resources.ApplyResources(this.MainFormMenuStrip, "MainFormMenuStrip");
            this.MainFormMenuStrip.Name = "MainFormMenuStrip";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewToolStripMenuItem,
            this.OpenToolStripMenuItem,
            this.SaveToolStripMenuItem,
            this.PrintPToolStripMenuItem,
            this.FileToolStripSeparator,
            this.CloseToolStripMenuItem});
            resources.ApplyResources(this.FileToolStripMenuItem, "FileToolStripMenuItem");
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            // 
            // NewToolStripMenuItem
            // 
            resources.ApplyResources(this.NewToolStripMenuItem, "NewToolStripMenuItem");
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            this.NewToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
            // 
            // OpenToolStripMenuItem
            // 
            resources.ApplyResources(this.OpenToolStripMenuItem, "OpenToolStripMenuItem");
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // SaveToolStripMenuItem
            // 
            resources.ApplyResources(this.SaveToolStripMenuItem, "SaveToolStripMenuItem");
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // PrintPToolStripMenuItem
            // 
            resources.ApplyResources(this.PrintPToolStripMenuItem, "PrintPToolStripMenuItem");
            this.PrintPToolStripMenuItem.Name = "PrintPToolStripMenuItem";
            this.PrintPToolStripMenuItem.Click += new System.EventHandler(this.PrintPToolStripMenuItem_Click);
            // 
            // FileToolStripSeparator
            // 
            this.FileToolStripSeparator.Name = "FileToolStripSeparator";
            // 
            // CloseToolStripMenuItem
            // 
            resources.ApplyResources(this.CloseToolStripMenuItem, "CloseToolStripMenuItem");
            this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
            this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // CommunicationToolStripMenuItem
            // 
            this.CommunicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PointToolStripMenuItem,
            this.ZoneToolStripMenuItem,
            this.ParameterToolStripMenuItem,
            this.ErrorHistoryToolStripMenuItem,
            this.CommunicationToolStripSeparator,
            this.InitializeOriginToolStripMenuItem,
            this.MatchToolStripMenuItem});
            resources.ApplyResources(this.CommunicationToolStripMenuItem, "CommunicationToolStripMenuItem");
            this.CommunicationToolStripMenuItem.Name = "CommunicationToolStripMenuItem";
            // 
            // PointToolStripMenuItem
            // 
            this.PointToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BatchSendPointToolStripMenuItem,
            this.BatchReceivePointToolStripMenuItem,
            this.InitializePointToolStripMenuItem});
            resources.ApplyResources(this.PointToolStripMenuItem, "PointToolStripMenuItem");
            this.PointToolStripMenuItem.Name = "PointToolStripMenuItem";
            // 
            // BatchSendPointToolStripMenuItem
            // 
            resources.ApplyResources(this.BatchSendPointToolStripMenuItem, "BatchSendPointToolStripMenuItem");
            this.BatchSendPointToolStripMenuItem.Name = "BatchSendPointToolStripMenuItem";
            this.BatchSendPointToolStripMenuItem.Click += new System.EventHandler(this.BatchSendPointToolStripMenuItem_Click);
            // 
            // BatchReceivePointToolStripMenuItem
            // 
            resources.ApplyResources(this.BatchReceivePointToolStripMenuItem, "BatchReceivePointToolStripMenuItem");
            this.BatchReceivePointToolStripMenuItem.Name = "BatchReceivePointToolStripMenuItem";
            this.BatchReceivePointToolStripMenuItem.Click += new System.EventHandler(this.BatchReceivePointToolStripMenuItem_Click);
            // 
            // InitializePointToolStripMenuItem
            // 
            resources.ApplyResources(this.InitializePointToolStripMenuItem, "InitializePointToolStripMenuItem");
            this.InitializePointToolStripMenuItem.Name = "InitializePointToolStripMenuItem";
            this.InitializePointToolStripMenuItem.Click += new System.EventHandler(this.InitializePointToolStripMenuItem_Click);
            // 
            // ZoneToolStripMenuItem
            // 
            this.ZoneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BatchSendZoneToolStripMenuItem,
            this.BatchReceiveZoneToolStripMenuItem,
            this.InitializeZoneToolStripMenuItem});
            resources.ApplyResources(this.ZoneToolStripMenuItem, "ZoneToolStripMenuItem");
            this.ZoneToolStripMenuItem.Name = "ZoneToolStripMenuItem";
            // 
            // BatchSendZoneToolStripMenuItem
            // 
            resources.ApplyResources(this.BatchSendZoneToolStripMenuItem, "BatchSendZoneToolStripMenuItem");
            this.BatchSendZoneToolStripMenuItem.Name = "BatchSendZoneToolStripMenuItem";
            this.BatchSendZoneToolStripMenuItem.Click += new System.EventHandler(this.BatchSendZoneToolStripMenuItem_Click);
            // 
            // BatchReceiveZoneToolStripMenuItem
            // 
            resources.ApplyResources(this.BatchReceiveZoneToolStripMenuItem, "BatchReceiveZoneToolStripMenuItem");
            this.BatchReceiveZoneToolStripMenuItem.Name = "BatchReceiveZoneToolStripMenuItem";
            this.BatchReceiveZoneToolStripMenuItem.Click += new System.EventHandler(this.BatchReceiveZoneToolStripMenuItem_Click);
            // 
            // InitializeZoneToolStripMenuItem
            // 
            resources.ApplyResources(this.InitializeZoneToolStripMenuItem, "InitializeZoneToolStripMenuItem");
            this.InitializeZoneToolStripMenuItem.Name = "InitializeZoneToolStripMenuItem";
            this.InitializeZoneToolStripMenuItem.Click += new System.EventHandler(this.InitializeZoneToolStripMenuItem_Click);
            // 
            // ParameterToolStripMenuItem
            // 
            this.ParameterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BatchSendParameterToolStripMenuItem,
            this.BatchReceiveParameterToolStripMenuItem,
            this.InitializeParameterToolStripMenuItem});
            resources.ApplyResources(this.ParameterToolStripMenuItem, "ParameterToolStripMenuItem");
            this.ParameterToolStripMenuItem.Name = "ParameterToolStripMenuItem";
            // 
            // BatchSendParameterToolStripMenuItem
            // 
            resources.ApplyResources(this.BatchSendParameterToolStripMenuItem, "BatchSendParameterToolStripMenuItem");
            this.BatchSendParameterToolStripMenuItem.Name = "BatchSendParameterToolStripMenuItem";
            this.BatchSendParameterToolStripMenuItem.Click += new System.EventHandler(this.BatchSendParameterToolStripMenuItem_Click);
            // 
            // BatchReceiveParameterToolStripMenuItem
            // 
            resources.ApplyResources(this.BatchReceiveParameterToolStripMenuItem, "BatchReceiveParameterToolStripMenuItem");
            this.BatchReceiveParameterToolStripMenuItem.Name = "BatchReceiveParameterToolStripMenuItem";
            this.BatchReceiveParameterToolStripMenuItem.Click += new System.EventHandler(this.BatchReceiveParameterToolStripMenuItem_Click);
            // 
            // InitializeParameterToolStripMenuItem
            // 
            this.InitializeParameterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HandParameterToolStripMenuItem,
            this.RotaryParameterToolStripMenuItem,
            this.NSsliderParameterToolStripMenuItem,
            this.ThreeClawHandParameterToolStripMenuItem});
            resources.ApplyResources(this.InitializeParameterToolStripMenuItem, "InitializeParameterToolStripMenuItem");
            this.InitializeParameterToolStripMenuItem.Name = "InitializeParameterToolStripMenuItem";
            // 
            // HandParameterToolStripMenuItem
            // 
            this.HandParameterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EWHA12A_84ToolStripMenuItem,
            this.EWHA24A_85ToolStripMenuItem,
            this.EWHA36A_86ToolStripMenuItem,
            this.EWHA6H_87ToolStripMenuItem,
            this.EWHA12H_88ToolStripMenuItem,
            this.EWHA24H_89ToolStripMenuItem,
            this.EWHA36H_90ToolStripMenuItem});
            resources.ApplyResources(this.HandParameterToolStripMenuItem, "HandParameterToolStripMenuItem");
            this.HandParameterToolStripMenuItem.Name = "HandParameterToolStripMenuItem";
            // 
            // EWHA12A_84ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHA12A_84ToolStripMenuItem, "EWHA12A_84ToolStripMenuItem");
            this.EWHA12A_84ToolStripMenuItem.Name = "EWHA12A_84ToolStripMenuItem";
            this.EWHA12A_84ToolStripMenuItem.Click += new System.EventHandler(this.EWHA12A_84ToolStripMenuItem_Click);
            // 
            // EWHA24A_85ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHA24A_85ToolStripMenuItem, "EWHA24A_85ToolStripMenuItem");
            this.EWHA24A_85ToolStripMenuItem.Name = "EWHA24A_85ToolStripMenuItem";
            this.EWHA24A_85ToolStripMenuItem.Click += new System.EventHandler(this.EWHA24A_85ToolStripMenuItem_Click);
            // 
            // EWHA36A_86ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHA36A_86ToolStripMenuItem, "EWHA36A_86ToolStripMenuItem");
            this.EWHA36A_86ToolStripMenuItem.Name = "EWHA36A_86ToolStripMenuItem";
            this.EWHA36A_86ToolStripMenuItem.Click += new System.EventHandler(this.EWHA36A_86ToolStripMenuItem_Click);
            // 
            // EWHA6H_87ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHA6H_87ToolStripMenuItem, "EWHA6H_87ToolStripMenuItem");
            this.EWHA6H_87ToolStripMenuItem.Name = "EWHA6H_87ToolStripMenuItem";
            this.EWHA6H_87ToolStripMenuItem.Click += new System.EventHandler(this.EWHA6H_87ToolStripMenuItem_Click);
            // 
            // EWHA12H_88ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHA12H_88ToolStripMenuItem, "EWHA12H_88ToolStripMenuItem");
            this.EWHA12H_88ToolStripMenuItem.Name = "EWHA12H_88ToolStripMenuItem";
            this.EWHA12H_88ToolStripMenuItem.Click += new System.EventHandler(this.EWHA12H_88ToolStripMenuItem_Click);
            // 
            // EWHA24H_89ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHA24H_89ToolStripMenuItem, "EWHA24H_89ToolStripMenuItem");
            this.EWHA24H_89ToolStripMenuItem.Name = "EWHA24H_89ToolStripMenuItem";
            this.EWHA24H_89ToolStripMenuItem.Click += new System.EventHandler(this.EWHA24H_89ToolStripMenuItem_Click);
            // 
            // EWHA36H_90ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHA36H_90ToolStripMenuItem, "EWHA36H_90ToolStripMenuItem");
            this.EWHA36H_90ToolStripMenuItem.Name = "EWHA36H_90ToolStripMenuItem";
            this.EWHA36H_90ToolStripMenuItem.Click += new System.EventHandler(this.EWHA36H_90ToolStripMenuItem_Click);
            // 
            // RotaryParameterToolStripMenuItem
            // 
            this.RotaryParameterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EWHRT1A_50ToolStripMenuItem,
            this.EWHRT3A_61ToolStripMenuItem,
            this.EWHRT5A_62ToolStripMenuItem,
            this.EWHRT10A_63ToolStripMenuItem,
            this.EWHRT20A_64ToolStripMenuItem,
            this.EWHRT40A_65ToolStripMenuItem,
            this.EWHRT60A_66ToolStripMenuItem});
            resources.ApplyResources(this.RotaryParameterToolStripMenuItem, "RotaryParameterToolStripMenuItem");
            this.RotaryParameterToolStripMenuItem.Name = "RotaryParameterToolStripMenuItem";
            // 
            // EWHRT1A_50ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHRT1A_50ToolStripMenuItem, "EWHRT1A_50ToolStripMenuItem");
            this.EWHRT1A_50ToolStripMenuItem.Name = "EWHRT1A_50ToolStripMenuItem";
            this.EWHRT1A_50ToolStripMenuItem.Click += new System.EventHandler(this.EWHRT1A_50ToolStripMenuItem_Click);
            // 
            // EWHRT3A_61ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHRT3A_61ToolStripMenuItem, "EWHRT3A_61ToolStripMenuItem");
            this.EWHRT3A_61ToolStripMenuItem.Name = "EWHRT3A_61ToolStripMenuItem";
            this.EWHRT3A_61ToolStripMenuItem.Click += new System.EventHandler(this.EWHRT3A_61ToolStripMenuItem_Click);
            // 
            // EWHRT5A_62ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHRT5A_62ToolStripMenuItem, "EWHRT5A_62ToolStripMenuItem");
            this.EWHRT5A_62ToolStripMenuItem.Name = "EWHRT5A_62ToolStripMenuItem";
            this.EWHRT5A_62ToolStripMenuItem.Click += new System.EventHandler(this.EWHRT5A_62ToolStripMenuItem_Click);
            // 
            // EWHRT10A_63ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHRT10A_63ToolStripMenuItem, "EWHRT10A_63ToolStripMenuItem");
            this.EWHRT10A_63ToolStripMenuItem.Name = "EWHRT10A_63ToolStripMenuItem";
            this.EWHRT10A_63ToolStripMenuItem.Click += new System.EventHandler(this.EWHRT10A_63ToolStripMenuItem_Click);
            // 
            // EWHRT20A_64ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHRT20A_64ToolStripMenuItem, "EWHRT20A_64ToolStripMenuItem");
            this.EWHRT20A_64ToolStripMenuItem.Name = "EWHRT20A_64ToolStripMenuItem";
            this.EWHRT20A_64ToolStripMenuItem.Click += new System.EventHandler(this.EWHRT20A_64ToolStripMenuItem_Click);
            // 
            // EWHRT40A_65ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHRT40A_65ToolStripMenuItem, "EWHRT40A_65ToolStripMenuItem");
            this.EWHRT40A_65ToolStripMenuItem.Name = "EWHRT40A_65ToolStripMenuItem";
            this.EWHRT40A_65ToolStripMenuItem.Click += new System.EventHandler(this.EWHRT40A_65ToolStripMenuItem_Click);
            // 
            // EWHRT60A_66ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHRT60A_66ToolStripMenuItem, "EWHRT60A_66ToolStripMenuItem");
            this.EWHRT60A_66ToolStripMenuItem.Name = "EWHRT60A_66ToolStripMenuItem";
            this.EWHRT60A_66ToolStripMenuItem.Click += new System.EventHandler(this.EWHRT60A_66ToolStripMenuItem_Click);
            // 
            // NSsliderParameterToolStripMenuItem
            // 
            this.NSsliderParameterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EWM5SA20_30ToolStripMenuItem,
            this.EWM5SA40_31ToolStripMenuItem,
            this.EWM5HA20_32ToolStripMenuItem,
            this.EWM5HA40_33ToolStripMenuItem});
            resources.ApplyResources(this.NSsliderParameterToolStripMenuItem, "NSsliderParameterToolStripMenuItem");
            this.NSsliderParameterToolStripMenuItem.Name = "NSsliderParameterToolStripMenuItem";
            // 
            // EWM5SA20_30ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWM5SA20_30ToolStripMenuItem, "EWM5SA20_30ToolStripMenuItem");
            this.EWM5SA20_30ToolStripMenuItem.Name = "EWM5SA20_30ToolStripMenuItem";
            this.EWM5SA20_30ToolStripMenuItem.Click += new System.EventHandler(this.EWM5SA20_30ToolStripMenuItem_Click);
            // 
            // EWM5SA40_31ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWM5SA40_31ToolStripMenuItem, "EWM5SA40_31ToolStripMenuItem");
            this.EWM5SA40_31ToolStripMenuItem.Name = "EWM5SA40_31ToolStripMenuItem";
            this.EWM5SA40_31ToolStripMenuItem.Click += new System.EventHandler(this.EWM5SA40_31ToolStripMenuItem_Click);
            // 
            // EWM5HA20_32ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWM5HA20_32ToolStripMenuItem, "EWM5HA20_32ToolStripMenuItem");
            this.EWM5HA20_32ToolStripMenuItem.Name = "EWM5HA20_32ToolStripMenuItem";
            this.EWM5HA20_32ToolStripMenuItem.Click += new System.EventHandler(this.EWM5HA20_32ToolStripMenuItem_Click);
            // 
            // EWM5HA40_33ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWM5HA40_33ToolStripMenuItem, "EWM5HA40_33ToolStripMenuItem");
            this.EWM5HA40_33ToolStripMenuItem.Name = "EWM5HA40_33ToolStripMenuItem";
            this.EWM5HA40_33ToolStripMenuItem.Click += new System.EventHandler(this.EWM5HA40_33ToolStripMenuItem_Click);
            // 
            // ThreeClawHandParameterToolStripMenuItem
            // 
            this.ThreeClawHandParameterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EWHD9_41ToolStripMenuItem,
            this.EWHD30_42ToolStripMenuItem,
            this.EWHD60_43ToolStripMenuItem,
            this.EWHD100_44ToolStripMenuItem});
            resources.ApplyResources(this.ThreeClawHandParameterToolStripMenuItem, "ThreeClawHandParameterToolStripMenuItem");
            this.ThreeClawHandParameterToolStripMenuItem.Name = "ThreeClawHandParameterToolStripMenuItem";
            // 
            // EWHD9_41ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHD9_41ToolStripMenuItem, "EWHD9_41ToolStripMenuItem");
            this.EWHD9_41ToolStripMenuItem.Name = "EWHD9_41ToolStripMenuItem";
            this.EWHD9_41ToolStripMenuItem.Click += new System.EventHandler(this.EWHD9_41ToolStripMenuItem_Click);
            // 
            // EWHD30_42ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHD30_42ToolStripMenuItem, "EWHD30_42ToolStripMenuItem");
            this.EWHD30_42ToolStripMenuItem.Name = "EWHD30_42ToolStripMenuItem";
            this.EWHD30_42ToolStripMenuItem.Click += new System.EventHandler(this.EWHD30_42ToolStripMenuItem_Click);
            // 
            // EWHD60_43ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHD60_43ToolStripMenuItem, "EWHD60_43ToolStripMenuItem");
            this.EWHD60_43ToolStripMenuItem.Name = "EWHD60_43ToolStripMenuItem";
            this.EWHD60_43ToolStripMenuItem.Click += new System.EventHandler(this.EWHD60_43ToolStripMenuItem_Click);
            // 
            // EWHD100_44ToolStripMenuItem
            // 
            resources.ApplyResources(this.EWHD100_44ToolStripMenuItem, "EWHD100_44ToolStripMenuItem");
            this.EWHD100_44ToolStripMenuItem.Name = "EWHD100_44ToolStripMenuItem";
            this.EWHD100_44ToolStripMenuItem.Click += new System.EventHandler(this.EWHD100_44ToolStripMenuItem_Click);
            // 
            // ErrorHistoryToolStripMenuItem
            // 
            this.ErrorHistoryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReceiveErrorHistoryToolStripMenuItem,
            this.InitializeErrorHistoryToolStripMenuItem});
            resources.ApplyResources(this.ErrorHistoryToolStripMenuItem, "ErrorHistoryToolStripMenuItem");
            this.ErrorHistoryToolStripMenuItem.Name = "ErrorHistoryToolStripMenuItem";
            // 
            // ReceiveErrorHistoryToolStripMenuItem
            // 
            resources.ApplyResources(this.ReceiveErrorHistoryToolStripMenuItem, "ReceiveErrorHistoryToolStripMenuItem");
            this.ReceiveErrorHistoryToolStripMenuItem.Name = "ReceiveErrorHistoryToolStripMenuItem";
            this.ReceiveErrorHistoryToolStripMenuItem.Click += new System.EventHandler(this.ReceiveErrorHistoryToolStripMenuItem_Click);
            // 
            // InitializeErrorHistoryToolStripMenuItem
            // 
            resources.ApplyResources(this.InitializeErrorHistoryToolStripMenuItem, "InitializeErrorHistoryToolStripMenuItem");
            this.InitializeErrorHistoryToolStripMenuItem.Name = "InitializeErrorHistoryToolStripMenuItem";
            this.InitializeErrorHistoryToolStripMenuItem.Click += new System.EventHandler(this.InitializeErrorHistoryToolStripMenuItem_Click);
            // 
            // CommunicationToolStripSeparator
            // 
            this.CommunicationToolStripSeparator.Name = "CommunicationToolStripSeparator";
            // 
            // InitializeOriginToolStripMenuItem
            // 
            resources.ApplyResources(this.InitializeOriginToolStripMenuItem, "InitializeOriginToolStripMenuItem");
            this.InitializeOriginToolStripMenuItem.Name = "InitializeOriginToolStripMenuItem";
            this.InitializeOriginToolStripMenuItem.Click += new System.EventHandler(this.InitializeOriginToolStripMenuItem_Click);
            // 
            // MatchToolStripMenuItem
            // 
            resources.ApplyResources(this.MatchToolStripMenuItem, "MatchToolStripMenuItem");
            this.MatchToolStripMenuItem.Name = "MatchToolStripMenuItem";
            this.MatchToolStripMenuItem.Click += new System.EventHandler(this.MatchToolStripMenuItem_Click);
            // 
            // ToolsToolStripMenuItem
            // 
            this.ToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TeachingToolStripMenuItem,
            this.SizeDetectionSettingsToolStripMenuItem,
            this.FreeCommandToolStripMenuItem});
            resources.ApplyResources(this.ToolsToolStripMenuItem, "ToolsToolStripMenuItem");
            this.ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
            // 
            // TeachingToolStripMenuItem
            // 
            resources.ApplyResources(this.TeachingToolStripMenuItem, "TeachingToolStripMenuItem");
            this.TeachingToolStripMenuItem.Name = "TeachingToolStripMenuItem";
            this.TeachingToolStripMenuItem.Click += new System.EventHandler(this.TeachingToolStripMenuItem_Click);
            // 
            // SizeDetectionSettingsToolStripMenuItem
            // 
            resources.ApplyResources(this.SizeDetectionSettingsToolStripMenuItem, "SizeDetectionSettingsToolStripMenuItem");
            this.SizeDetectionSettingsToolStripMenuItem.Name = "SizeDetectionSettingsToolStripMenuItem";
            this.SizeDetectionSettingsToolStripMenuItem.Click += new System.EventHandler(this.SizeDetectionSettingsToolStripMenuItem_Click);
            // 
            // FreeCommandToolStripMenuItem
            // 
            resources.ApplyResources(this.FreeCommandToolStripMenuItem, "FreeCommandToolStripMenuItem");
            this.FreeCommandToolStripMenuItem.Name = "FreeCommandToolStripMenuItem";
            this.FreeCommandToolStripMenuItem.Click += new System.EventHandler(this.FreeCommandToolStripMenuItem_Click);
            // 
            // SettingsToolStripMenuItem
            // 
            this.SettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModelChangeToolStripMenuItem,
            this.NSsliderModelChangeToolStripMenuItem,
            this.COMSettingToolStripMenuItem});
            resources.ApplyResources(this.SettingsToolStripMenuItem, "SettingsToolStripMenuItem");
            this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
            // 
            // ModelChangeToolStripMenuItem
            // 
            resources.ApplyResources(this.ModelChangeToolStripMenuItem, "ModelChangeToolStripMenuItem");
            this.ModelChangeToolStripMenuItem.Name = "ModelChangeToolStripMenuItem";
            this.ModelChangeToolStripMenuItem.Click += new System.EventHandler(this.ModelChangeToolStripMenuItem_Click);
            // 
            // NSsliderModelChangeToolStripMenuItem
            // 
            resources.ApplyResources(this.NSsliderModelChangeToolStripMenuItem, "NSsliderModelChangeToolStripMenuItem");
            this.NSsliderModelChangeToolStripMenuItem.Name = "NSsliderModelChangeToolStripMenuItem";
            this.NSsliderModelChangeToolStripMenuItem.Click += new System.EventHandler(this.NSsliderModelChangeToolStripMenuItem_Click);
            // 
            // COMSettingToolStripMenuItem
            // 
            resources.ApplyResources(this.COMSettingToolStripMenuItem, "COMSettingToolStripMenuItem");
            this.COMSettingToolStripMenuItem.Name = "COMSettingToolStripMenuItem";
            this.COMSettingToolStripMenuItem.Click += new System.EventHandler(this.COMSettingToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VersionToolStripMenuItem});
            resources.ApplyResources(this.HelpToolStripMenuItem, "HelpToolStripMenuItem");
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            // 
            // VersionToolStripMenuItem
            // 
            resources.ApplyResources(this.VersionToolStripMenuItem, "VersionToolStripMenuItem");
            this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
            this.VersionToolStripMenuItem.Click += new System.EventHandler(this.VersionToolStripMenuItem_Click);
            // 
            // MainFormToolStrip
            // 
            this.MainFormToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ActuatorComboBox,
            this.ParameterInitializeToolStripButton,
            this.ToolStripSeparator1,
            this.PointSendStripButton,
            this.PointReceiveStripButton,
            this.PointInitializeToolStripButton,
            this.ZoneSendStripButton,
            this.ZoneReceiveStripButton,
            this.ZoneInitializeToolStripButton,
            this.ToolStripSeparator2,
            this.ParameterSendStripButton,
            this.ParameterReceiveStripButton,
            this.ToolStripSeparator3,
            this.OriginInitializeStripButton,
            this.ErrorReceiveStripButton,
            this.ErrorInitializeStripButton,
            this.ToolStripSeparator4,
            this.MatchStripButton,
            this.VersionToolStripButton,
            this.COMsettingToolStripButton});
            resources.ApplyResources(this.MainFormToolStrip, "MainFormToolStrip");
            this.MainFormToolStrip.Name = "MainFormToolStrip";
            // 
            // ActuatorComboBox
            // 
            resources.ApplyResources(this.ActuatorComboBox, "ActuatorComboBox");
            this.ActuatorComboBox.Name = "ActuatorComboBox";
            this.ActuatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ActuatorComboBox.SelectedIndexChanged += new System.EventHandler(this.ActuatorComboBox_SelectedIndexChanged);
            // 
            // ParameterInitializeToolStripButton
            // 
            resources.ApplyResources(this.ParameterInitializeToolStripButton, "ParameterInitializeToolStripButton");
            this.ParameterInitializeToolStripButton.Name = "ParameterInitializeToolStripButton";
            this.ParameterInitializeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ParameterInitializeToolStripButton.Click += new System.EventHandler(this.ParameterInitializeToolStripButton_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            // 
            // PointSendStripButton
            // 
            resources.ApplyResources(this.PointSendStripButton, "PointSendStripButton");
            this.PointSendStripButton.Name = "PointSendStripButton";
            this.PointSendStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PointSendStripButton.Click += new System.EventHandler(this.BatchSendPointToolStripMenuItem_Click);
            // 
            // PointReceiveStripButton
            // 
            resources.ApplyResources(this.PointReceiveStripButton, "PointReceiveStripButton");
            this.PointReceiveStripButton.Name = "PointReceiveStripButton";
            this.PointReceiveStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PointReceiveStripButton.Click += new System.EventHandler(this.BatchReceivePointToolStripMenuItem_Click);
            // 
            // PointInitializeToolStripButton
            // 
            resources.ApplyResources(this.PointInitializeToolStripButton, "PointInitializeToolStripButton");
            this.PointInitializeToolStripButton.Name = "PointInitializeToolStripButton";
            this.PointInitializeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PointInitializeToolStripButton.Click += new System.EventHandler(this.InitializePointToolStripMenuItem_Click);
            // 
            // ZoneSendStripButton
            // 
            resources.ApplyResources(this.ZoneSendStripButton, "ZoneSendStripButton");
            this.ZoneSendStripButton.Name = "ZoneSendStripButton";
            this.ZoneSendStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ZoneSendStripButton.Click += new System.EventHandler(this.BatchSendZoneToolStripMenuItem_Click);
            // 
            // ZoneReceiveStripButton
            // 
            resources.ApplyResources(this.ZoneReceiveStripButton, "ZoneReceiveStripButton");
            this.ZoneReceiveStripButton.Name = "ZoneReceiveStripButton";
            this.ZoneReceiveStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ZoneReceiveStripButton.Click += new System.EventHandler(this.BatchReceiveZoneToolStripMenuItem_Click);
            // 
            // ZoneInitializeToolStripButton
            // 
            resources.ApplyResources(this.ZoneInitializeToolStripButton, "ZoneInitializeToolStripButton");
            this.ZoneInitializeToolStripButton.Name = "ZoneInitializeToolStripButton";
            this.ZoneInitializeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ZoneInitializeToolStripButton.Click += new System.EventHandler(this.InitializeZoneToolStripMenuItem_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            // 
            // ParameterSendStripButton
            // 
            resources.ApplyResources(this.ParameterSendStripButton, "ParameterSendStripButton");
            this.ParameterSendStripButton.Name = "ParameterSendStripButton";
            this.ParameterSendStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ParameterSendStripButton.Click += new System.EventHandler(this.BatchSendParameterToolStripMenuItem_Click);
            // 
            // ParameterReceiveStripButton
            // 
            resources.ApplyResources(this.ParameterReceiveStripButton, "ParameterReceiveStripButton");
            this.ParameterReceiveStripButton.Name = "ParameterReceiveStripButton";
            this.ParameterReceiveStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ParameterReceiveStripButton.Click += new System.EventHandler(this.BatchReceiveParameterToolStripMenuItem_Click);
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            // 
            // OriginInitializeStripButton
            // 
            resources.ApplyResources(this.OriginInitializeStripButton, "OriginInitializeStripButton");
            this.OriginInitializeStripButton.Name = "OriginInitializeStripButton";
            this.OriginInitializeStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.OriginInitializeStripButton.Click += new System.EventHandler(this.InitializeOriginToolStripMenuItem_Click);
            // 
            // ErrorReceiveStripButton
            // 
            resources.ApplyResources(this.ErrorReceiveStripButton, "ErrorReceiveStripButton");
            this.ErrorReceiveStripButton.Name = "ErrorReceiveStripButton";
            this.ErrorReceiveStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ErrorReceiveStripButton.Click += new System.EventHandler(this.ReceiveErrorHistoryToolStripMenuItem_Click);
            // 
            // ErrorInitializeStripButton
            // 
            resources.ApplyResources(this.ErrorInitializeStripButton, "ErrorInitializeStripButton");
            this.ErrorInitializeStripButton.Name = "ErrorInitializeStripButton";
            this.ErrorInitializeStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ErrorInitializeStripButton.Click += new System.EventHandler(this.InitializeErrorHistoryToolStripMenuItem_Click);
            // 
            // ToolStripSeparator4
            // 
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            // 
            // MatchStripButton
            // 
            resources.ApplyResources(this.MatchStripButton, "MatchStripButton");
            this.MatchStripButton.Name = "MatchStripButton";
            this.MatchStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MatchStripButton.Click += new System.EventHandler(this.MatchToolStripMenuItem_Click);
            // 
            // VersionToolStripButton
            // 
            resources.ApplyResources(this.VersionToolStripButton, "VersionToolStripButton");
            this.VersionToolStripButton.Name = "VersionToolStripButton";
            this.VersionToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.VersionToolStripButton.Click += new System.EventHandler(this.VersionToolStripMenuItem_Click);
            // 
            // COMsettingToolStripButton
            // 
            resources.ApplyResources(this.COMsettingToolStripButton, "COMsettingToolStripButton");
            this.COMsettingToolStripButton.Name = "COMsettingToolStripButton";
            this.COMsettingToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.COMsettingToolStripButton.Click += new System.EventHandler(this.COMSettingToolStripMenuItem_Click);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.MainPage);
            this.MainTabControl.Controls.Add(this.FreeCommandPage);
            resources.ApplyResources(this.MainTabControl, "MainTabControl");
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControl_Selecting);
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // 
            // MainPage
            // 
            this.MainPage.Controls.Add(this.DataGridViewTabControl);
            this.MainPage.Controls.Add(this.SelectDataLabel);
            this.MainPage.Controls.Add(this.SelectDataNumberLabel);
            this.MainPage.Controls.Add(this.IndividualSendButton);
            this.MainPage.Controls.Add(this.IndividualReceiveButton);
            this.MainPage.Controls.Add(this.InputRangeLabel);
            this.MainPage.Controls.Add(this.PositionLabel);
            this.MainPage.Controls.Add(this.NowPositionTextBox);
            this.MainPage.Controls.Add(this.IOmonitorGroupBox);
            this.MainPage.Controls.Add(this.ControlGroupBox);
            this.MainPage.Controls.Add(this.LatestErrorLabel);
            this.MainPage.Controls.Add(this.LatestErrorTextBox);
            this.MainPage.Controls.Add(this.CommandLogLabel);
            this.MainPage.Controls.Add(this.CommandTextBox);
            this.MainPage.Controls.Add(this.ToolTabControl);
            resources.ApplyResources(this.MainPage, "MainPage");
            this.MainPage.Name = "MainPage";
            // 
            // FreeCommandPage
            // 
            this.FreeCommandPage.Controls.Add(this.FreeCommandLabel);
            this.FreeCommandPage.Controls.Add(this.FreeCommandTextBox);
            this.FreeCommandPage.Controls.Add(this.FreeCommandTextBoxClearButton);
            this.FreeCommandPage.Controls.Add(this.FreeCommandReceiveLabel);
            this.FreeCommandPage.Controls.Add(this.FreeCommandReceiveTextBox);
            this.FreeCommandPage.Controls.Add(this.FreeCommandParameterReceiveButton);
            this.FreeCommandPage.Controls.Add(this.FreeCommandPointReceiveButton);
            this.FreeCommandPage.Controls.Add(this.FreeCommandZoneReceiveButton);
            this.FreeCommandPage.Controls.Add(this.FreeCommandReceiveTextBoxClearButton);
            resources.ApplyResources(this.FreeCommandPage, "FreeCommandPage");
            this.FreeCommandPage.Name = "FreeCommandPage";
            // 
            // DataGridViewTabControl
            // 
            this.DataGridViewTabControl.Controls.Add(this.PointTabPage);
            this.DataGridViewTabControl.Controls.Add(this.ZoneTabPage);
            this.DataGridViewTabControl.Controls.Add(this.ParameterTabPage);
            resources.ApplyResources(this.DataGridViewTabControl, "DataGridViewTabControl");
            this.DataGridViewTabControl.Name = "DataGridViewTabControl";
            this.DataGridViewTabControl.SelectedIndexChanged += new System.EventHandler(this.DataGridViewTabControl_SelectedIndexChanged);
            // 
            // PointTabPage
            // 
            this.PointTabPage.Controls.Add(this.PointDataGridView);
            resources.ApplyResources(this.PointTabPage, "PointTabPage");
            this.PointTabPage.Name = "PointTabPage";
            // 
            // ZoneTabPage
            // 
            this.ZoneTabPage.Controls.Add(this.ZoneDataGridView);
            resources.ApplyResources(this.ZoneTabPage, "ZoneTabPage");
            this.ZoneTabPage.Name = "ZoneTabPage";
            // 
            // ParameterTabPage
            // 
            this.ParameterTabPage.Controls.Add(this.ParameterDataGridView);
            resources.ApplyResources(this.ParameterTabPage, "ParameterTabPage");
            this.ParameterTabPage.Name = "ParameterTabPage";
            // 
            // PointDataGridView
            // 
            resources.ApplyResources(this.PointDataGridView, "PointDataGridView");
            this.PointDataGridView.Name = "PointDataGridView";
            this.PointDataGridView.AllowUserToAddRows = false;
            this.PointDataGridView.AllowUserToDeleteRows = false;
            this.PointDataGridView.AllowUserToResizeRows = false;
            this.PointDataGridView.RowHeadersVisible = false;
            this.PointDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PointDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.PointDataGridView_CellValidating);
            this.PointDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.PointDataGridView_CellEnter);
            this.PointDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEndEdit);
            this.PointDataGridView.CurrentCellChanged += new System.EventHandler(this.DataGridView_CurrentCellChanged);
            this.PointDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DataGridView_EditingControlShowing);
            this.PointDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataGridView_KeyDown);
            // 
            // ZoneDataGridView
            // 
            resources.ApplyResources(this.ZoneDataGridView, "ZoneDataGridView");
            this.ZoneDataGridView.Name = "ZoneDataGridView";
            this.ZoneDataGridView.AllowUserToAddRows = false;
            this.ZoneDataGridView.AllowUserToDeleteRows = false;
            this.ZoneDataGridView.AllowUserToResizeRows = false;
            this.ZoneDataGridView.RowHeadersVisible = false;
            this.ZoneDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZoneDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.ZoneDataGridView_CellValidating);
            this.ZoneDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.ZoneDataGridView_CellEnter);
            this.ZoneDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEndEdit);
            this.ZoneDataGridView.CurrentCellChanged += new System.EventHandler(this.DataGridView_CurrentCellChanged);
            this.ZoneDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DataGridView_EditingControlShowing);
            this.ZoneDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataGridView_KeyDown);
            // 
            // ParameterDataGridView
            // 
            this.ParameterDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ParameterNumber,
            this.Value,
            this.SettingRange,
            this.Unit,
            this.InitializeValue,
            this.Description});
            resources.ApplyResources(this.ParameterDataGridView, "ParameterDataGridView");
            this.ParameterDataGridView.Name = "ParameterDataGridView";
            this.ParameterDataGridView.AllowUserToAddRows = false;
            this.ParameterDataGridView.AllowUserToDeleteRows = false;
            this.ParameterDataGridView.AllowUserToResizeRows = false;
            this.ParameterDataGridView.RowHeadersVisible = false;
            this.ParameterDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParameterDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.ParameterDataGridView_CellValidating);
            this.ParameterDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEndEdit);
            this.ParameterDataGridView.CurrentCellChanged += new System.EventHandler(this.DataGridView_CurrentCellChanged);
            this.ParameterDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DataGridView_EditingControlShowing);
            this.ParameterDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataGridView_KeyDown);
            // 
            // ParameterNumber
            // 
            resources.ApplyResources(this.ParameterNumber, "ParameterNumber");
            this.ParameterNumber.Name = "ParameterNumber";
            this.ParameterNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ParameterNumber.ReadOnly = true;
            // 
            // Value
            // 
            resources.ApplyResources(this.Value, "Value");
            this.Value.Name = "Value";
            this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SettingRange
            // 
            resources.ApplyResources(this.SettingRange, "SettingRange");
            this.SettingRange.Name = "SettingRange";
            this.SettingRange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SettingRange.ReadOnly = true;
            // 
            // Unit
            // 
            resources.ApplyResources(this.Unit, "Unit");
            this.Unit.Name = "Unit";
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Unit.ReadOnly = true;
            // 
            // InitializeValue
            // 
            resources.ApplyResources(this.InitializeValue, "InitializeValue");
            this.InitializeValue.Name = "InitializeValue";
            this.InitializeValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.InitializeValue.ReadOnly = true;
            // 
            // Description
            // 
            resources.ApplyResources(this.Description, "Description");
            this.Description.Name = "Description";
            this.Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Description.ReadOnly = true;
            // 
            // SelectDataLabel
            // 
            resources.ApplyResources(this.SelectDataLabel, "SelectDataLabel");
            this.SelectDataLabel.Name = "SelectDataLabel";
            this.SelectDataLabel.AutoSize = true;
            // 
            // SelectDataNumberLabel
            // 
            resources.ApplyResources(this.SelectDataNumberLabel, "SelectDataNumberLabel");
            this.SelectDataNumberLabel.Name = "SelectDataNumberLabel";
            this.SelectDataNumberLabel.AutoSize = true;
            // 
            // IndividualSendButton
            // 
            resources.ApplyResources(this.IndividualSendButton, "IndividualSendButton");
            this.IndividualSendButton.Name = "IndividualSendButton";
            this.IndividualSendButton.UseVisualStyleBackColor = true;
            this.IndividualSendButton.Click += new System.EventHandler(this.IndividualSendButton_Click);
            // 
            // IndividualReceiveButton
            // 
            resources.ApplyResources(this.IndividualReceiveButton, "IndividualReceiveButton");
            this.IndividualReceiveButton.Name = "IndividualReceiveButton";
            this.IndividualReceiveButton.UseVisualStyleBackColor = true;
            this.IndividualReceiveButton.Click += new System.EventHandler(this.IndividualReceiveButton_Click);
            // 
            // InputRangeLabel
            // 
            resources.ApplyResources(this.InputRangeLabel, "InputRangeLabel");
            this.InputRangeLabel.Name = "InputRangeLabel";
            this.InputRangeLabel.AutoSize = true;
            // 
            // PositionLabel
            // 
            resources.ApplyResources(this.PositionLabel, "PositionLabel");
            this.PositionLabel.Name = "PositionLabel";
            this.PositionLabel.AutoSize = true;
            // 
            // NowPositionTextBox
            // 
            resources.ApplyResources(this.NowPositionTextBox, "NowPositionTextBox");
            this.NowPositionTextBox.Name = "NowPositionTextBox";
            this.NowPositionTextBox.ReadOnly = true;
            this.NowPositionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // IOmonitorGroupBox
            // 
            this.IOmonitorGroupBox.Controls.Add(this.OutputLabel);
            this.IOmonitorGroupBox.Controls.Add(this.InputLabel);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor1);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor2);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor3);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor4);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor8);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor9);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor10);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor11);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor12);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor13);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor7);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor6);
            this.IOmonitorGroupBox.Controls.Add(this.IOmonitor5);
            resources.ApplyResources(this.IOmonitorGroupBox, "IOmonitorGroupBox");
            this.IOmonitorGroupBox.Name = "IOmonitorGroupBox";
            // 
            // OutputLabel
            // 
            resources.ApplyResources(this.OutputLabel, "OutputLabel");
            this.OutputLabel.Name = "OutputLabel";
            this.OutputLabel.AutoSize = true;
            // 
            // InputLabel
            // 
            resources.ApplyResources(this.InputLabel, "InputLabel");
            this.InputLabel.Name = "InputLabel";
            this.InputLabel.AutoSize = true;
            // 
            // IOmonitor1
            // 
            resources.ApplyResources(this.IOmonitor1, "IOmonitor1");
            this.IOmonitor1.Name = "IOmonitor1";
            this.IOmonitor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor2
            // 
            resources.ApplyResources(this.IOmonitor2, "IOmonitor2");
            this.IOmonitor2.Name = "IOmonitor2";
            this.IOmonitor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor3
            // 
            resources.ApplyResources(this.IOmonitor3, "IOmonitor3");
            this.IOmonitor3.Name = "IOmonitor3";
            this.IOmonitor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor4
            // 
            resources.ApplyResources(this.IOmonitor4, "IOmonitor4");
            this.IOmonitor4.Name = "IOmonitor4";
            this.IOmonitor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor8
            // 
            resources.ApplyResources(this.IOmonitor8, "IOmonitor8");
            this.IOmonitor8.Name = "IOmonitor8";
            this.IOmonitor8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor9
            // 
            resources.ApplyResources(this.IOmonitor9, "IOmonitor9");
            this.IOmonitor9.Name = "IOmonitor9";
            this.IOmonitor9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor10
            // 
            resources.ApplyResources(this.IOmonitor10, "IOmonitor10");
            this.IOmonitor10.Name = "IOmonitor10";
            this.IOmonitor10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor11
            // 
            resources.ApplyResources(this.IOmonitor11, "IOmonitor11");
            this.IOmonitor11.Name = "IOmonitor11";
            this.IOmonitor11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor12
            // 
            resources.ApplyResources(this.IOmonitor12, "IOmonitor12");
            this.IOmonitor12.Name = "IOmonitor12";
            this.IOmonitor12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor13
            // 
            resources.ApplyResources(this.IOmonitor13, "IOmonitor13");
            this.IOmonitor13.Name = "IOmonitor13";
            this.IOmonitor13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor7
            // 
            resources.ApplyResources(this.IOmonitor7, "IOmonitor7");
            this.IOmonitor7.Name = "IOmonitor7";
            this.IOmonitor7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor6
            // 
            resources.ApplyResources(this.IOmonitor6, "IOmonitor6");
            this.IOmonitor6.Name = "IOmonitor6";
            this.IOmonitor6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOmonitor5
            // 
            resources.ApplyResources(this.IOmonitor5, "IOmonitor5");
            this.IOmonitor5.Name = "IOmonitor5";
            this.IOmonitor5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IOmonitor5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ControlGroupBox
            // 
            this.ControlGroupBox.Controls.Add(this.Button1);
            this.ControlGroupBox.Controls.Add(this.Button5);
            this.ControlGroupBox.Controls.Add(this.Button4);
            this.ControlGroupBox.Controls.Add(this.Button2);
            this.ControlGroupBox.Controls.Add(this.Button6);
            resources.ApplyResources(this.ControlGroupBox, "ControlGroupBox");
            this.ControlGroupBox.Name = "ControlGroupBox";
            // 
            // Button1
            // 
            resources.ApplyResources(this.Button1, "Button1");
            this.Button1.Name = "Button1";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            resources.ApplyResources(this.Button5, "Button5");
            this.Button5.Name = "Button5";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            resources.ApplyResources(this.Button4, "Button4");
            this.Button4.Name = "Button4";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            resources.ApplyResources(this.Button2, "Button2");
            this.Button2.Name = "Button2";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button6
            // 
            resources.ApplyResources(this.Button6, "Button6");
            this.Button6.Name = "Button6";
            this.Button6.UseVisualStyleBackColor = true;
            // 
            // LatestErrorLabel
            // 
            resources.ApplyResources(this.LatestErrorLabel, "LatestErrorLabel");
            this.LatestErrorLabel.Name = "LatestErrorLabel";
            this.LatestErrorLabel.AutoSize = true;
            // 
            // LatestErrorTextBox
            // 
            resources.ApplyResources(this.LatestErrorTextBox, "LatestErrorTextBox");
            this.LatestErrorTextBox.Name = "LatestErrorTextBox";
            this.LatestErrorTextBox.Multiline = true;
            this.LatestErrorTextBox.ReadOnly = true;
            // 
            // CommandLogLabel
            // 
            resources.ApplyResources(this.CommandLogLabel, "CommandLogLabel");
            this.CommandLogLabel.Name = "CommandLogLabel";
            this.CommandLogLabel.AutoSize = true;
            // 
            // CommandTextBox
            // 
            resources.ApplyResources(this.CommandTextBox, "CommandTextBox");
            this.CommandTextBox.Name = "CommandTextBox";
            this.CommandTextBox.Multiline = true;
            this.CommandTextBox.ReadOnly = true;
            this.CommandTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // ToolTabControl
            // 
            this.ToolTabControl.Controls.Add(this.Teaching);
            this.ToolTabControl.Controls.Add(this.SizeDetectionSettings);
            this.ToolTabControl.Controls.Add(this.TactTimeCalculationTabPage);
            this.ToolTabControl.Controls.Add(this.ErrorHistoryTabPage);
            resources.ApplyResources(this.ToolTabControl, "ToolTabControl");
            this.ToolTabControl.Name = "ToolTabControl";
            // 
            // Teaching
            // 
            this.Teaching.Controls.Add(this.TeachingGroupBox1);
            this.Teaching.Controls.Add(this.TeachingGroupBox2);
            this.Teaching.Controls.Add(this.TeachingPanel);
            this.Teaching.Controls.Add(this.TeachingPlayBackPanel);
            resources.ApplyResources(this.Teaching, "Teaching");
            this.Teaching.Name = "Teaching";
            // 
            // SizeDetectionSettings
            // 
            this.SizeDetectionSettings.Controls.Add(this.DetectionEnableGroupBox);
            this.SizeDetectionSettings.Controls.Add(this.DetectionGroupBox);
            this.SizeDetectionSettings.Controls.Add(this.SizeGroupBox);
            resources.ApplyResources(this.SizeDetectionSettings, "SizeDetectionSettings");
            this.SizeDetectionSettings.Name = "SizeDetectionSettings";
            // 
            // TactTimeCalculationTabPage
            // 
            resources.ApplyResources(this.TactTimeCalculationTabPage, "TactTimeCalculationTabPage");
            this.TactTimeCalculationTabPage.Name = "TactTimeCalculationTabPage";
            this.TactTimeCalculationTabPage.AutoScroll = true;
            // 
            // ErrorHistoryTabPage
            // 
            this.ErrorHistoryTabPage.Controls.Add(this.ErrorHistoryTextBox);
            this.ErrorHistoryTabPage.Controls.Add(this.ErrorHistoryReceiveButton);
            resources.ApplyResources(this.ErrorHistoryTabPage, "ErrorHistoryTabPage");
            this.ErrorHistoryTabPage.Name = "ErrorHistoryTabPage";
            // 
            // TeachingGroupBox1
            // 
            this.TeachingGroupBox1.Controls.Add(this.DirectTeachingRadioButton);
            this.TeachingGroupBox1.Controls.Add(this.TeachingPlaybackRadioButton);
            this.TeachingGroupBox1.Controls.Add(this.TeachingOrigin);
            resources.ApplyResources(this.TeachingGroupBox1, "TeachingGroupBox1");
            this.TeachingGroupBox1.Name = "TeachingGroupBox1";
            // 
            // DirectTeachingRadioButton
            // 
            resources.ApplyResources(this.DirectTeachingRadioButton, "DirectTeachingRadioButton");
            this.DirectTeachingRadioButton.Name = "DirectTeachingRadioButton";
            this.DirectTeachingRadioButton.AutoSize = true;
            this.DirectTeachingRadioButton.Checked = true;
            this.DirectTeachingRadioButton.UseVisualStyleBackColor = true;
            // 
            // TeachingPlaybackRadioButton
            // 
            resources.ApplyResources(this.TeachingPlaybackRadioButton, "TeachingPlaybackRadioButton");
            this.TeachingPlaybackRadioButton.Name = "TeachingPlaybackRadioButton";
            this.TeachingPlaybackRadioButton.AutoSize = true;
            this.TeachingPlaybackRadioButton.UseVisualStyleBackColor = true;
            // 
            // TeachingOrigin
            // 
            resources.ApplyResources(this.TeachingOrigin, "TeachingOrigin");
            this.TeachingOrigin.Name = "TeachingOrigin";
            this.TeachingOrigin.UseVisualStyleBackColor = true;
            this.TeachingOrigin.Click += new System.EventHandler(this.TeachingOrigin_Click);
            // 
            // TeachingGroupBox2
            // 
            this.TeachingGroupBox2.Controls.Add(this.TargetPositionRadioButton);
            this.TeachingGroupBox2.Controls.Add(this.TargetPositionBRadioButton);
            this.TeachingGroupBox2.Controls.Add(this.OriginPointShiftRadioButton);
            resources.ApplyResources(this.TeachingGroupBox2, "TeachingGroupBox2");
            this.TeachingGroupBox2.Name = "TeachingGroupBox2";
            // 
            // TargetPositionRadioButton
            // 
            resources.ApplyResources(this.TargetPositionRadioButton, "TargetPositionRadioButton");
            this.TargetPositionRadioButton.Name = "TargetPositionRadioButton";
            this.TargetPositionRadioButton.AutoSize = true;
            this.TargetPositionRadioButton.Checked = true;
            this.TargetPositionRadioButton.UseVisualStyleBackColor = true;
            // 
            // TargetPositionBRadioButton
            // 
            resources.ApplyResources(this.TargetPositionBRadioButton, "TargetPositionBRadioButton");
            this.TargetPositionBRadioButton.Name = "TargetPositionBRadioButton";
            this.TargetPositionBRadioButton.AutoSize = true;
            this.TargetPositionBRadioButton.UseVisualStyleBackColor = true;
            // 
            // OriginPointShiftRadioButton
            // 
            resources.ApplyResources(this.OriginPointShiftRadioButton, "OriginPointShiftRadioButton");
            this.OriginPointShiftRadioButton.Name = "OriginPointShiftRadioButton";
            this.OriginPointShiftRadioButton.AutoSize = true;
            this.OriginPointShiftRadioButton.UseVisualStyleBackColor = true;
            // 
            // TeachingPanel
            // 
            this.TeachingPanel.Controls.Add(this.TeachingPanelLabel);
            this.TeachingPanel.Controls.Add(this.TeachingSetButton);
            this.TeachingPanel.Controls.Add(this.TeachingCancelButton);
            resources.ApplyResources(this.TeachingPanel, "TeachingPanel");
            this.TeachingPanel.Name = "TeachingPanel";
            this.TeachingPanel.Visible = false;
            // 
            // TeachingPanelLabel
            // 
            resources.ApplyResources(this.TeachingPanelLabel, "TeachingPanelLabel");
            this.TeachingPanelLabel.Name = "TeachingPanelLabel";
            this.TeachingPanelLabel.AutoSize = true;
            // 
            // TeachingSetButton
            // 
            resources.ApplyResources(this.TeachingSetButton, "TeachingSetButton");
            this.TeachingSetButton.Name = "TeachingSetButton";
            this.TeachingSetButton.UseVisualStyleBackColor = true;
            this.TeachingSetButton.Click += new System.EventHandler(this.TeachingSetButton_Click);
            // 
            // TeachingCancelButton
            // 
            resources.ApplyResources(this.TeachingCancelButton, "TeachingCancelButton");
            this.TeachingCancelButton.Name = "TeachingCancelButton";
            this.TeachingCancelButton.UseVisualStyleBackColor = true;
            this.TeachingCancelButton.Click += new System.EventHandler(this.TeachingCancelButton_Click);
            // 
            // TeachingPlayBackPanel
            // 
            this.TeachingPlayBackPanel.Controls.Add(this.TeachingMinusButton);
            this.TeachingPlayBackPanel.Controls.Add(this.TeachingPlusButton);
            resources.ApplyResources(this.TeachingPlayBackPanel, "TeachingPlayBackPanel");
            this.TeachingPlayBackPanel.Name = "TeachingPlayBackPanel";
            this.TeachingPlayBackPanel.Visible = false;
            // 
            // TeachingMinusButton
            // 
            resources.ApplyResources(this.TeachingMinusButton, "TeachingMinusButton");
            this.TeachingMinusButton.Name = "TeachingMinusButton";
            this.TeachingMinusButton.UseVisualStyleBackColor = true;
            this.TeachingMinusButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TeachingClose_MouseDown);
            this.TeachingMinusButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TeachingClose_MouseUp);
            // 
            // TeachingPlusButton
            // 
            resources.ApplyResources(this.TeachingPlusButton, "TeachingPlusButton");
            this.TeachingPlusButton.Name = "TeachingPlusButton";
            this.TeachingPlusButton.UseVisualStyleBackColor = true;
            this.TeachingPlusButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TeachingOpen_MouseDown);
            this.TeachingPlusButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TeachingOpen_MouseUp);
            // 
            // DetectionEnableGroupBox
            // 
            this.DetectionEnableGroupBox.Controls.Add(this.DetectionEnableRadioButton);
            this.DetectionEnableGroupBox.Controls.Add(this.DetectionDisableRadioButton);
            this.DetectionEnableGroupBox.Controls.Add(this.DetectionSetButton);
            resources.ApplyResources(this.DetectionEnableGroupBox, "DetectionEnableGroupBox");
            this.DetectionEnableGroupBox.Name = "DetectionEnableGroupBox";
            // 
            // DetectionEnableRadioButton
            // 
            resources.ApplyResources(this.DetectionEnableRadioButton, "DetectionEnableRadioButton");
            this.DetectionEnableRadioButton.Name = "DetectionEnableRadioButton";
            this.DetectionEnableRadioButton.AutoSize = true;
            this.DetectionEnableRadioButton.Checked = true;
            this.DetectionEnableRadioButton.UseVisualStyleBackColor = true;
            // 
            // DetectionDisableRadioButton
            // 
            resources.ApplyResources(this.DetectionDisableRadioButton, "DetectionDisableRadioButton");
            this.DetectionDisableRadioButton.Name = "DetectionDisableRadioButton";
            this.DetectionDisableRadioButton.AutoSize = true;
            this.DetectionDisableRadioButton.UseVisualStyleBackColor = true;
            // 
            // DetectionSetButton
            // 
            resources.ApplyResources(this.DetectionSetButton, "DetectionSetButton");
            this.DetectionSetButton.Name = "DetectionSetButton";
            this.DetectionSetButton.UseVisualStyleBackColor = true;
            this.DetectionSetButton.Click += new System.EventHandler(this.DetectionSetButton_Click);
            // 
            // DetectionGroupBox
            // 
            this.DetectionGroupBox.Controls.Add(this.DirectionLabel);
            this.DetectionGroupBox.Controls.Add(this.DirectionComboBox);
            this.DetectionGroupBox.Controls.Add(this.GrippingSpeedLabel);
            this.DetectionGroupBox.Controls.Add(this.GrippingSpeedNumericUpDown);
            this.DetectionGroupBox.Controls.Add(this.GrippingLevelLabel);
            this.DetectionGroupBox.Controls.Add(this.GrippingLevelComboBox);
            this.DetectionGroupBox.Controls.Add(this.DetectionSetMaximumButton);
            this.DetectionGroupBox.Controls.Add(this.DetectionSetMinimumButton);
            resources.ApplyResources(this.DetectionGroupBox, "DetectionGroupBox");
            this.DetectionGroupBox.Name = "DetectionGroupBox";
            // 
            // DirectionLabel
            // 
            resources.ApplyResources(this.DirectionLabel, "DirectionLabel");
            this.DirectionLabel.Name = "DirectionLabel";
            this.DirectionLabel.AutoSize = true;
            // 
            // DirectionComboBox
            // 
            resources.ApplyResources(this.DirectionComboBox, "DirectionComboBox");
            this.DirectionComboBox.Name = "DirectionComboBox";
            this.DirectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // GrippingSpeedLabel
            // 
            resources.ApplyResources(this.GrippingSpeedLabel, "GrippingSpeedLabel");
            this.GrippingSpeedLabel.Name = "GrippingSpeedLabel";
            this.GrippingSpeedLabel.AutoSize = true;
            // 
            // GrippingSpeedNumericUpDown
            // 
            resources.ApplyResources(this.GrippingSpeedNumericUpDown, "GrippingSpeedNumericUpDown");
            this.GrippingSpeedNumericUpDown.Name = "GrippingSpeedNumericUpDown";
            // 
            // GrippingLevelLabel
            // 
            resources.ApplyResources(this.GrippingLevelLabel, "GrippingLevelLabel");
            this.GrippingLevelLabel.Name = "GrippingLevelLabel";
            this.GrippingLevelLabel.AutoSize = true;
            // 
            // GrippingLevelComboBox
            // 
            resources.ApplyResources(this.GrippingLevelComboBox, "GrippingLevelComboBox");
            this.GrippingLevelComboBox.Name = "GrippingLevelComboBox";
            this.GrippingLevelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // DetectionSetMaximumButton
            // 
            resources.ApplyResources(this.DetectionSetMaximumButton, "DetectionSetMaximumButton");
            this.DetectionSetMaximumButton.Name = "DetectionSetMaximumButton";
            this.DetectionSetMaximumButton.UseVisualStyleBackColor = true;
            this.DetectionSetMaximumButton.Click += new System.EventHandler(this.DetectionSetMaximumButton_Click);
            // 
            // DetectionSetMinimumButton
            // 
            resources.ApplyResources(this.DetectionSetMinimumButton, "DetectionSetMinimumButton");
            this.DetectionSetMinimumButton.Name = "DetectionSetMinimumButton";
            this.DetectionSetMinimumButton.UseVisualStyleBackColor = true;
            this.DetectionSetMinimumButton.Click += new System.EventHandler(this.DetectionSetMinimumButton_Click);
            // 
            // SizeGroupBox
            // 
            this.SizeGroupBox.Controls.Add(this.MaximumPositionLabel);
            this.SizeGroupBox.Controls.Add(this.MaximumPositionNumericUpDown);
            this.SizeGroupBox.Controls.Add(this.MinimumPositionLabel);
            this.SizeGroupBox.Controls.Add(this.MinimumPositionNumericUpDown);
            this.SizeGroupBox.Controls.Add(this.SizeDetectionSendButton);
            resources.ApplyResources(this.SizeGroupBox, "SizeGroupBox");
            this.SizeGroupBox.Name = "SizeGroupBox";
            // 
            // MaximumPositionLabel
            // 
            resources.ApplyResources(this.MaximumPositionLabel, "MaximumPositionLabel");
            this.MaximumPositionLabel.Name = "MaximumPositionLabel";
            this.MaximumPositionLabel.AutoSize = true;
            // 
            // MaximumPositionNumericUpDown
            // 
            resources.ApplyResources(this.MaximumPositionNumericUpDown, "MaximumPositionNumericUpDown");
            this.MaximumPositionNumericUpDown.Name = "MaximumPositionNumericUpDown";
            this.MaximumPositionNumericUpDown.DecimalPlaces = 2;
            this.MaximumPositionNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // MinimumPositionLabel
            // 
            resources.ApplyResources(this.MinimumPositionLabel, "MinimumPositionLabel");
            this.MinimumPositionLabel.Name = "MinimumPositionLabel";
            this.MinimumPositionLabel.AutoSize = true;
            // 
            // MinimumPositionNumericUpDown
            // 
            resources.ApplyResources(this.MinimumPositionNumericUpDown, "MinimumPositionNumericUpDown");
            this.MinimumPositionNumericUpDown.Name = "MinimumPositionNumericUpDown";
            this.MinimumPositionNumericUpDown.DecimalPlaces = 2;
            this.MinimumPositionNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // SizeDetectionSendButton
            // 
            resources.ApplyResources(this.SizeDetectionSendButton, "SizeDetectionSendButton");
            this.SizeDetectionSendButton.Name = "SizeDetectionSendButton";
            this.SizeDetectionSendButton.UseVisualStyleBackColor = true;
            this.SizeDetectionSendButton.Click += new System.EventHandler(this.SizeDetectionSendButton_Click);
            // 
            // ErrorHistoryTextBox
            // 
            resources.ApplyResources(this.ErrorHistoryTextBox, "ErrorHistoryTextBox");
            this.ErrorHistoryTextBox.Name = "ErrorHistoryTextBox";
            this.ErrorHistoryTextBox.Multiline = true;
            this.ErrorHistoryTextBox.ReadOnly = true;
            this.ErrorHistoryTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // ErrorHistoryReceiveButton
            // 
            resources.ApplyResources(this.ErrorHistoryReceiveButton, "ErrorHistoryReceiveButton");
            this.ErrorHistoryReceiveButton.Name = "ErrorHistoryReceiveButton";
            this.ErrorHistoryReceiveButton.UseVisualStyleBackColor = true;
            this.ErrorHistoryReceiveButton.Click += new System.EventHandler(this.ReceiveErrorHistoryToolStripMenuItem_Click);
            // 
            // FreeCommandLabel
            // 
            resources.ApplyResources(this.FreeCommandLabel, "FreeCommandLabel");
            this.FreeCommandLabel.Name = "FreeCommandLabel";
            this.FreeCommandLabel.AutoSize = true;
            // 
            // FreeCommandTextBox
            // 
            resources.ApplyResources(this.FreeCommandTextBox, "FreeCommandTextBox");
            this.FreeCommandTextBox.Name = "FreeCommandTextBox";
            this.FreeCommandTextBox.Multiline = true;
            this.FreeCommandTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FreeCommandTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FreeCommandTextBox_KeyDown);
            this.FreeCommandTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FreeCommandTextBox_KeyPress);
            // 
            // FreeCommandTextBoxClearButton
            // 
            resources.ApplyResources(this.FreeCommandTextBoxClearButton, "FreeCommandTextBoxClearButton");
            this.FreeCommandTextBoxClearButton.Name = "FreeCommandTextBoxClearButton";
            this.FreeCommandTextBoxClearButton.UseVisualStyleBackColor = true;
            this.FreeCommandTextBoxClearButton.Click += new System.EventHandler(this.FreeCommandTextBoxClearButton_Click);
            // 
            // FreeCommandReceiveLabel
            // 
            resources.ApplyResources(this.FreeCommandReceiveLabel, "FreeCommandReceiveLabel");
            this.FreeCommandReceiveLabel.Name = "FreeCommandReceiveLabel";
            this.FreeCommandReceiveLabel.AutoSize = true;
            // 
            // FreeCommandReceiveTextBox
            // 
            resources.ApplyResources(this.FreeCommandReceiveTextBox, "FreeCommandReceiveTextBox");
            this.FreeCommandReceiveTextBox.Name = "FreeCommandReceiveTextBox";
            this.FreeCommandReceiveTextBox.Multiline = true;
            this.FreeCommandReceiveTextBox.ReadOnly = true;
            this.FreeCommandReceiveTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // FreeCommandParameterReceiveButton
            // 
            resources.ApplyResources(this.FreeCommandParameterReceiveButton, "FreeCommandParameterReceiveButton");
            this.FreeCommandParameterReceiveButton.Name = "FreeCommandParameterReceiveButton";
            this.FreeCommandParameterReceiveButton.UseVisualStyleBackColor = true;
            this.FreeCommandParameterReceiveButton.Click += new System.EventHandler(this.FreeCommandParameterReceiveButton_Click);
            // 
            // FreeCommandPointReceiveButton
            // 
            resources.ApplyResources(this.FreeCommandPointReceiveButton, "FreeCommandPointReceiveButton");
            this.FreeCommandPointReceiveButton.Name = "FreeCommandPointReceiveButton";
            this.FreeCommandPointReceiveButton.UseVisualStyleBackColor = true;
            this.FreeCommandPointReceiveButton.Click += new System.EventHandler(this.FreeCommandPointReceiveButton_Click);
            // 
            // FreeCommandZoneReceiveButton
            // 
            resources.ApplyResources(this.FreeCommandZoneReceiveButton, "FreeCommandZoneReceiveButton");
            this.FreeCommandZoneReceiveButton.Name = "FreeCommandZoneReceiveButton";
            this.FreeCommandZoneReceiveButton.UseVisualStyleBackColor = true;
            this.FreeCommandZoneReceiveButton.Click += new System.EventHandler(this.FreeCommandZoneReceiveButton_Click);
            // 
            // FreeCommandReceiveTextBoxClearButton
            // 
            resources.ApplyResources(this.FreeCommandReceiveTextBoxClearButton, "FreeCommandReceiveTextBoxClearButton");
            this.FreeCommandReceiveTextBoxClearButton.Name = "FreeCommandReceiveTextBoxClearButton";
            this.FreeCommandReceiveTextBoxClearButton.UseVisualStyleBackColor = true;
            this.FreeCommandReceiveTextBoxClearButton.Click += new System.EventHandler(this.FreeCommandReceiveTextBoxClearButton_Click);
            // 
            // MainSerialPort
            // 
            this.MainSerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.MainSerialPort_DataReceived);
            // 
            // UpdateViewTimer
            // 
            this.UpdateViewTimer.Interval = 100;
            this.UpdateViewTimer.Tick += new System.EventHandler(this.UpdateViewTimer_Tick);
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.Filter = "CSV (*.csv)|*.csv";
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "csv";
            this.SaveFileDialog.Filter = "CSV (*.csv)|*.csv";
            // 
            // PrintDocument
            // 
            this.PrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
            // 
            // PrintDialog
            // 
            this.PrintDialog.Document = this.PrintDocument;
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.MainFormToolStrip);
            this.Controls.Add(this.MainFormMenuStrip);
            this.MainMenuStrip = this.MainFormMenuStrip;
            this.Name = "MainForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeGroupBox.ResumeLayout(false);
            this.SizeGroupBox.PerformLayout();
            this.DetectionGroupBox.ResumeLayout(false);
            this.DetectionGroupBox.PerformLayout();
            this.DetectionEnableGroupBox.ResumeLayout(false);
            this.DetectionEnableGroupBox.PerformLayout();
            this.TeachingPlayBackPanel.ResumeLayout(false);
            this.TeachingPlayBackPanel.PerformLayout();
            this.TeachingPanel.ResumeLayout(false);
            this.TeachingPanel.PerformLayout();
            this.TeachingGroupBox2.ResumeLayout(false);
            this.TeachingGroupBox2.PerformLayout();
            this.TeachingGroupBox1.ResumeLayout(false);
            this.TeachingGroupBox1.PerformLayout();
            this.ErrorHistoryTabPage.ResumeLayout(false);
            this.ErrorHistoryTabPage.PerformLayout();
            this.TactTimeCalculationTabPage.ResumeLayout(false);
            this.TactTimeCalculationTabPage.PerformLayout();
            this.SizeDetectionSettings.ResumeLayout(false);
            this.SizeDetectionSettings.PerformLayout();
            this.Teaching.ResumeLayout(false);
            this.Teaching.PerformLayout();
            this.ToolTabControl.ResumeLayout(false);
            this.ControlGroupBox.ResumeLayout(false);
            this.ControlGroupBox.PerformLayout();
            this.IOmonitorGroupBox.ResumeLayout(false);
            this.IOmonitorGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParameterDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PointDataGridView)).EndInit();
            this.ParameterTabPage.ResumeLayout(false);
            this.ParameterTabPage.PerformLayout();
            this.ZoneTabPage.ResumeLayout(false);
            this.ZoneTabPage.PerformLayout();
            this.PointTabPage.ResumeLayout(false);
            this.PointTabPage.PerformLayout();
            this.DataGridViewTabControl.ResumeLayout(false);
            this.FreeCommandPage.ResumeLayout(false);
            this.FreeCommandPage.PerformLayout();
            this.MainPage.ResumeLayout(false);
            this.MainPage.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.MainFormToolStrip.ResumeLayout(false);
            this.MainFormToolStrip.PerformLayout();
            this.MainFormMenuStrip.ResumeLayout(false);
            this.MainFormMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MainFormMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PrintPToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator FileToolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem CloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CommunicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BatchSendPointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BatchReceivePointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InitializePointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BatchSendZoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BatchReceiveZoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InitializeZoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BatchSendParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BatchReceiveParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InitializeParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HandParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHA12A_84ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHA24A_85ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHA36A_86ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHA6H_87ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHA12H_88ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHA24H_89ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHA36H_90ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RotaryParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHRT1A_50ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHRT3A_61ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHRT5A_62ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHRT10A_63ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHRT20A_64ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHRT40A_65ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHRT60A_66ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NSsliderParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWM5SA20_30ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWM5SA40_31ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWM5HA20_32ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWM5HA40_33ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ThreeClawHandParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHD9_41ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHD30_42ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHD60_43ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EWHD100_44ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ErrorHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReceiveErrorHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InitializeErrorHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator CommunicationToolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem InitializeOriginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TeachingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SizeDetectionSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FreeCommandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ModelChangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NSsliderModelChangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem COMSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem;
        private System.Windows.Forms.ToolStrip MainFormToolStrip;
        private System.Windows.Forms.ToolStripComboBox ActuatorComboBox;
        private System.Windows.Forms.ToolStripButton ParameterInitializeToolStripButton;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton PointSendStripButton;
        private System.Windows.Forms.ToolStripButton PointReceiveStripButton;
        private System.Windows.Forms.ToolStripButton PointInitializeToolStripButton;
        private System.Windows.Forms.ToolStripButton ZoneSendStripButton;
        private System.Windows.Forms.ToolStripButton ZoneReceiveStripButton;
        private System.Windows.Forms.ToolStripButton ZoneInitializeToolStripButton;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ParameterSendStripButton;
        private System.Windows.Forms.ToolStripButton ParameterReceiveStripButton;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
        private System.Windows.Forms.ToolStripButton OriginInitializeStripButton;
        private System.Windows.Forms.ToolStripButton ErrorReceiveStripButton;
        private System.Windows.Forms.ToolStripButton ErrorInitializeStripButton;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator4;
        private System.Windows.Forms.ToolStripButton MatchStripButton;
        private System.Windows.Forms.ToolStripButton VersionToolStripButton;
        private System.Windows.Forms.ToolStripButton COMsettingToolStripButton;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage MainPage;
        private System.Windows.Forms.TabPage FreeCommandPage;
        private System.Windows.Forms.TabControl DataGridViewTabControl;
        private System.Windows.Forms.TabPage PointTabPage;
        private System.Windows.Forms.TabPage ZoneTabPage;
        private System.Windows.Forms.TabPage ParameterTabPage;
        private System.Windows.Forms.DataGridView PointDataGridView;
        private System.Windows.Forms.DataGridView ZoneDataGridView;
        private System.Windows.Forms.DataGridView ParameterDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParameterNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn SettingRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn InitializeValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.Label SelectDataLabel;
        private System.Windows.Forms.Label SelectDataNumberLabel;
        private System.Windows.Forms.Button IndividualSendButton;
        private System.Windows.Forms.Button IndividualReceiveButton;
        private System.Windows.Forms.Label InputRangeLabel;
        private System.Windows.Forms.Label PositionLabel;
        private System.Windows.Forms.TextBox NowPositionTextBox;
        private System.Windows.Forms.GroupBox IOmonitorGroupBox;
        private System.Windows.Forms.Label OutputLabel;
        private System.Windows.Forms.Label InputLabel;
        private System.Windows.Forms.Label IOmonitor1;
        private System.Windows.Forms.Label IOmonitor2;
        private System.Windows.Forms.Label IOmonitor3;
        private System.Windows.Forms.Label IOmonitor4;
        private System.Windows.Forms.Label IOmonitor8;
        private System.Windows.Forms.Label IOmonitor9;
        private System.Windows.Forms.Label IOmonitor10;
        private System.Windows.Forms.Label IOmonitor11;
        private System.Windows.Forms.Label IOmonitor12;
        private System.Windows.Forms.Label IOmonitor13;
        private System.Windows.Forms.Label IOmonitor7;
        private System.Windows.Forms.Label IOmonitor6;
        private System.Windows.Forms.Label IOmonitor5;
        private System.Windows.Forms.GroupBox ControlGroupBox;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.Button Button5;
        private System.Windows.Forms.Button Button4;
        private System.Windows.Forms.Button Button2;
        private System.Windows.Forms.Button Button6;
        private System.Windows.Forms.Label LatestErrorLabel;
        private System.Windows.Forms.TextBox LatestErrorTextBox;
        private System.Windows.Forms.Label CommandLogLabel;
        private System.Windows.Forms.TextBox CommandTextBox;
        private System.Windows.Forms.TabControl ToolTabControl;
        private System.Windows.Forms.TabPage Teaching;
        private System.Windows.Forms.TabPage SizeDetectionSettings;
        private System.Windows.Forms.TabPage TactTimeCalculationTabPage;
        private System.Windows.Forms.TabPage ErrorHistoryTabPage;
        private System.Windows.Forms.GroupBox TeachingGroupBox1;
        private System.Windows.Forms.RadioButton DirectTeachingRadioButton;
        private System.Windows.Forms.RadioButton TeachingPlaybackRadioButton;
        private System.Windows.Forms.Button TeachingOrigin;
        private System.Windows.Forms.GroupBox TeachingGroupBox2;
        private System.Windows.Forms.RadioButton TargetPositionRadioButton;
        private System.Windows.Forms.RadioButton TargetPositionBRadioButton;
        private System.Windows.Forms.RadioButton OriginPointShiftRadioButton;
        private System.Windows.Forms.Panel TeachingPanel;
        private System.Windows.Forms.Label TeachingPanelLabel;
        private System.Windows.Forms.Button TeachingSetButton;
        private System.Windows.Forms.Button TeachingCancelButton;
        private System.Windows.Forms.Panel TeachingPlayBackPanel;
        private System.Windows.Forms.Button TeachingMinusButton;
        private System.Windows.Forms.Button TeachingPlusButton;
        private System.Windows.Forms.GroupBox DetectionEnableGroupBox;
        private System.Windows.Forms.RadioButton DetectionEnableRadioButton;
        private System.Windows.Forms.RadioButton DetectionDisableRadioButton;
        private System.Windows.Forms.Button DetectionSetButton;
        private System.Windows.Forms.GroupBox DetectionGroupBox;
        private System.Windows.Forms.Label DirectionLabel;
        private System.Windows.Forms.ComboBox DirectionComboBox;
        private System.Windows.Forms.Label GrippingSpeedLabel;
        private System.Windows.Forms.NumericUpDown GrippingSpeedNumericUpDown;
        private System.Windows.Forms.Label GrippingLevelLabel;
        private System.Windows.Forms.ComboBox GrippingLevelComboBox;
        private System.Windows.Forms.Button DetectionSetMaximumButton;
        private System.Windows.Forms.Button DetectionSetMinimumButton;
        private System.Windows.Forms.GroupBox SizeGroupBox;
        private System.Windows.Forms.Label MaximumPositionLabel;
        private System.Windows.Forms.NumericUpDown MaximumPositionNumericUpDown;
        private System.Windows.Forms.Label MinimumPositionLabel;
        private System.Windows.Forms.NumericUpDown MinimumPositionNumericUpDown;
        private System.Windows.Forms.Button SizeDetectionSendButton;
        private System.Windows.Forms.TextBox ErrorHistoryTextBox;
        private System.Windows.Forms.Button ErrorHistoryReceiveButton;
        private System.Windows.Forms.Label FreeCommandLabel;
        private System.Windows.Forms.TextBox FreeCommandTextBox;
        private System.Windows.Forms.Button FreeCommandTextBoxClearButton;
        private System.Windows.Forms.Label FreeCommandReceiveLabel;
        private System.Windows.Forms.TextBox FreeCommandReceiveTextBox;
        private System.Windows.Forms.Button FreeCommandParameterReceiveButton;
        private System.Windows.Forms.Button FreeCommandPointReceiveButton;
        private System.Windows.Forms.Button FreeCommandZoneReceiveButton;
        private System.Windows.Forms.Button FreeCommandReceiveTextBoxClearButton;
        internal System.IO.Ports.SerialPort MainSerialPort;
        private System.Windows.Forms.Timer UpdateViewTimer;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Drawing.Printing.PrintDocument PrintDocument;
        private System.Windows.Forms.PrintDialog PrintDialog;
    }
}
