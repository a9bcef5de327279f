/*
 * Exercises the main window directly. Each test builds a MainForm for a model number and
 * controller type, then calls its private handlers and reads its private controls and fields by
 * name. Controller traffic goes to a ControllerStub, which answers each sent command from the
 * function it is given and lists what was sent. A DialogAnswerer supplies the expected dialog
 * answers in order and collects their texts in Seen. Results of handlers that talk to the
 * controller are awaited with PumpUntil. Every form a test makes goes into the forms list, so
 * Dispose can close it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TordaTo.Properties;
using Xunit;
using static TordaTo.Tests.TestSupport;

namespace TordaTo.Tests
{
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Every MainForm a test creates is added here, including forms not made by Open, so none
        /// outlives its test.
        /// </summary>
        readonly List<MainForm> forms = new List<MainForm>();

        /// <summary>
        /// A main window set up as the model form leaves it: model, controller type, timers, shown.
        /// The send timer stays off; a ControllerStub sends instead.
        /// </summary>
        MainForm Open(int actuatorNumber, ControllerType controllerType)
        {
            // This port form becomes the window's owner port form, which the COM-setting test
            // later expects to see shown again.
            var form = new MainForm(new SerialPortSelectForm());
            form.ActuatorNumber = actuatorNumber;
            form.ControllerType = controllerType;
            form.SerialPortName = "COM1";
            form.SetTimer();
            Get<System.Timers.Timer>(form, "SerialSendTimer").Stop();
            form.Show();
            forms.Add(form);
            return form;
        }

        public void Dispose()
        {
            // Each form gets MainFormClose, Hide and Dispose in that order. CloseAll then takes
            // the other forms opened along the way, such as each owner port form.
            foreach (var form in forms)
            {
                form.MainFormClose();
                form.Hide();
                form.Dispose();
            }
            CloseAll();
        }

        static DataGridView Grid(MainForm form, string name) => Get<DataGridView>(form, name);

        [Fact]
        public void HandOnPointGetsThePointTableWithLevelAndItsCalculator()
        {
            // Model 84 is the hand used by most tests. On a point controller it gets the hand
            // point columns, with a combo-box Mode column.
            var form = Open(84, ControllerType.Point);
            var points = Grid(form, "PointDataGridView");
            Assert.Equal(DataGridViewColumnsCreation.new_PointHand.Count, points.ColumnCount);
            Assert.IsType<DataGridViewComboBoxColumn>(points.Columns["Mode"]);
            // The point table has 64 rows numbered 0 to 63 in cell 0, so the last row shows 63.
            Assert.Equal(64, points.RowCount);
            Assert.Equal(63, points.Rows[63].Cells[0].Value);
            var tabs = Get<TabControl>(form, "DataGridViewTabControl").TabPages.Cast<TabPage>().Select(p => p.Name);
            Assert.Equal(new[] { "PointTabPage", "ParameterTabPage" }, tabs);
            var parameters = Grid(form, "ParameterDataGridView");
            Assert.Equal(64, parameters.RowCount);
            // Parameter row 0 holds the model number itself. Rows are shown or hidden by model and
            // type: here row 7 is shown and row 13 is hidden.
            Assert.Equal(84, parameters.Rows[0].Cells["Value"].Value);
            Assert.True(parameters.Rows[7].Visible);
            Assert.False(parameters.Rows[13].Visible);
            Assert.IsType<TactTimeCalculationPointHand>(Get<TabPage>(form, "TactTimeCalculationTabPage").Controls[0]);
            Assert.Equal(84, Get<ToolStripComboBox>(form, "ActuatorComboBox").ComboBox.SelectedValue);
            Assert.StartsWith("O", Get<ComboBox>(form, "DirectionComboBox").Items[0].ToString());
            // The maximum-position spinner takes its upper bound from the model's range table.
            Assert.Equal(ActuatorDataRange.GetMaxPosition(84), Get<NumericUpDown>(form, "MaximumPositionNumericUpDown").Maximum);
        }

        [Fact]
        public void RotaryOnPulseGetsTheZoneTableAndThePulseCalculator()
        {
            var form = Open(62, ControllerType.Pulse);
            Assert.Equal(DataGridViewColumnsCreation.new_PointRotary.Count, Grid(form, "PointDataGridView").ColumnCount);
            // A pulse controller keeps the rotary point columns but adds a four-row zone table,
            // and the zone tab takes the point tab's place.
            Assert.Equal(4, Grid(form, "ZoneDataGridView").RowCount);
            var tabs = Get<TabControl>(form, "DataGridViewTabControl").TabPages.Cast<TabPage>().Select(p => p.Name);
            Assert.Equal(new[] { "ZoneTabPage", "ParameterTabPage" }, tabs);
            // The selected-data label follows the first tab, here the zone tab.
            Assert.Equal(Get<TabPage>(form, "ZoneTabPage").Text, Get<Label>(form, "SelectDataLabel").Text);
            // Parameter row 7 is hidden for this rotary on pulse, unlike the hand on point above.
            Assert.False(Grid(form, "ParameterDataGridView").Rows[7].Visible);
            Assert.IsType<TactTimeCalculationPulseHand>(Get<TabPage>(form, "TactTimeCalculationTabPage").Controls[0]);
        }

        [Fact]
        public void OtherModelsGetTheirCalculatorsAndCcLinkItsLongerParameterTable()
        {
            // Model 41 gets the three-claw calculator, and on CC-Link its parameter table has 76
            // rows instead of 64.
            var form = Open(41, ControllerType.CClink);
            Assert.Equal(76, Grid(form, "ParameterDataGridView").RowCount);
            Assert.IsType<TactTimeCalculationPointThreeClawHand>(Get<TabPage>(form, "TactTimeCalculationTabPage").Controls[0]);
            form.ActuatorNumber = 63;
            form.ControllerType = ControllerType.Point;
            // MainFormSetting rebuilds the window from the new ActuatorNumber and ControllerType,
            // so both are set before it is called. Afterwards the calculator and the 64-row table
            // follow model 63 on point.
            form.MainFormSetting();
            Assert.IsType<TactTimeCalculationPointRotary>(Get<TabPage>(form, "TactTimeCalculationTabPage").Controls[0]);
            Assert.Equal(64, Grid(form, "ParameterDataGridView").RowCount);
        }

        [Fact]
        public void PointCommandsFollowTheModeOfTheRow()
        {
            var form = Open(84, ControllerType.Point);
            var points = Grid(form, "PointDataGridView");
            // Cells 1 to 4 of a point row are mode, position, speed and level.
            void Row(int i, string mode, string position, string speed, string level)
            {
                points.Rows[i].Cells[1].Value = mode;
                points.Rows[i].Cells[2].Value = position;
                points.Rows[i].Cells[3].Value = speed;
                points.Rows[i].Cells[4].Value = level;
            }
            // Mode A sends position and speed only, and the position typed with a decimal comma,
            // "1,50", comes out as 1.50.
            Row(0, "A", "1,50", "20", null);
            // Mode U carries position, speed and the level.
            Row(1, "U", "2.00", "10", "3");
            // Mode C has no position, so its command lists only speed and level.
            Row(2, "C", null, "15", "5");
            // A row with an empty mode gives null instead of a command, which matches the batch
            // send below sending only rows that have a mode.
            Row(3, "", null, null, null);
            Assert.Equal("P0=A,1.50,20", Call(form, "CreateCommandPointDataGridView", 0));
            Assert.Equal("P1=U,2.00,10,3", Call(form, "CreateCommandPointDataGridView", 1));
            Assert.Equal("P2=C,15,5", Call(form, "CreateCommandPointDataGridView", 2));
            Assert.Null(Call(form, "CreateCommandPointDataGridView", 3));
        }

        [Fact]
        public void CommandSendWaitTellsAnOkReplyFromAnErrorAndATimeout()
        {
            var form = Open(84, ControllerType.Point);
            // SendCommand already equals the command and ReceiveCommand is preset, so the call
            // finds its reply without any controller. A last line of OK means success.
            Set(form, "SendCommand", "@?POS");
            Set(form, "ReceiveCommand", new List<string> { "1.00", "OK" });
            Assert.True((bool)Call(form, "CommandSendWait", "@?POS", 100, false));
            // An NG reply with an error code gives false even though a reply arrived.
            Set(form, "ReceiveCommand", new List<string> { "NG", "E12" });
            Assert.False((bool)Call(form, "CommandSendWait", "@?POS", 100, false));
            // No reply to this command within the time: false, and the last command is forgotten.
            Assert.False((bool)Call(form, "CommandSendWait", "@?VER", 50, false));
            Assert.Equal("", Get<string>(form, "SendCommand"));
        }

        [Fact]
        public void PollingAsksInOrderAndWaitsLongAfterNoAnswer()
        {
            var form = Open(62, ControllerType.Point);
            // The polling state is a private enum field, and ToString gives its member name for
            // comparison.
            string State() => Get<object>(form, "g_current_always_command").ToString();
            // Each tick runs one polling step, then pumps until the state leaves Sending, that is,
            // until the step's reply or its timeout has been handled.
            void Tick()
            {
                Call(form, "AlwaysCommandAddEvent");
                Assert.True(PumpUntil(() => State() != "Sending"));
            }
            var states = new List<string>();
            // The stub reports the same model number as the form, 62, so no model-mismatch
            // question comes up during polling.
            using (var controller = new ControllerStub(form, command => null) { ActuatorNumberReply = "62" })
            {
                // Starting from None, the first tick ends on POS, and each of the next six moves
                // one query further.
                Tick();
                Assert.Equal("POS", State());
                for (int i = 0; i < 6; i++)
                {
                    Tick();
                    states.Add(State());
                }
                // The rotary cycle ends with the brake query, then pauses six ticks.
                Assert.Equal(new[] { "READ_DIO", "PPM0", "PPM13", "SRVO", "BRK", "Wait" }, states);
                for (int i = 0; i < 5; i++) Tick();
                Assert.Equal("Wait", State());
                Tick();
                Assert.Equal("None", State());
            }
            // Nobody answers now: the position query times out and polling rests eleven ticks.
            Tick();
            // With the stub disposed, the second tick lands on LongWait instead of a next query.
            Tick();
            Assert.Equal("LongWait", State());
            // LongWait holds for ten more ticks and the eleventh returns to None. The normal Wait
            // holds for five and leaves on the sixth.
            for (int i = 0; i < 10; i++) Tick();
            Assert.Equal("LongWait", State());
            Tick();
            Assert.Equal("None", State());
        }

        /// <summary>
        /// Echoes the grid's own parameter numbers and values back as PRM lines ending in OK, so a
        /// parameter read made during a batch send finds the table unchanged.
        /// </summary>
        static string[] ParameterReplies(MainForm form) =>
            Grid(form, "ParameterDataGridView").Rows.Cast<DataGridViewRow>().Select(r => "PRM" + r.Cells[0].Value + "=" + r.Cells[1].Value).Concat(new[] { "OK" }).ToArray();

        [Fact]
        public void PointsAreReceivedMatchedAndSentBack()
        {
            var form = Open(84, ControllerType.Point);
            var points = Grid(form, "PointDataGridView");
            string[] parameterReplies = ParameterReplies(form);
            // The stub answers point and parameter reads from fixed lines and answers every other
            // command with OK.
            using (var controller = new ControllerStub(form, command =>
                command == "@READ PNT" ? new[] { "P0=A,1.00,20", "P5=O,10,3", "OK" } : command == "@READ PRM" ? parameterReplies : new[] { "OK" }))
            using (var answerer = new DialogAnswerer("Yes", "OK", "Yes", "OK", "Yes", "OK"))
            {
                Call(form, "BatchReceivePointToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 2));
                // Mode O fills only speed and level. Position and comment stay null, and the
                // number cell stays 5.
                Assert.Equal(new object[] { 5, "O", null, "10", "3", null }, points.Rows[5].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal("1.00", points.Rows[0].Cells[2].Value);

                // Match reads the points again and compares them with the grid. Nothing has
                // changed, so the message ends with the match text.
                Call(form, "MatchToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 4));
                Assert.EndsWith(Resources.match_is_ok, answerer.Seen[3]);

                // Point 5's speed goes from 10 to 11, so the send must write the grid's values,
                // not the ones last read.
                points.Rows[5].Cells[3].Value = "11";
                Call(form, "BatchSendPointToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 6));
                Assert.EndsWith(Resources.completed, answerer.Seen[5]);
                // The send reads the parameters first, then initializes and writes the point
                // table. It sends only the rows with a mode, P0 and P5, and closes the write with
                // Ctrl+Z.
                Assert.Equal(new[] { "@READ PNT", "@READ PNT", "@READ PRM", "@INIT PNT", "@WRITE PNT", "P0=A,1.00,20", "P5=O,11,3", "\u001A" }, controller.SentCommands());
            }
        }

        [Fact]
        public void MatchNamesTheFirstPointThatDiffers()
        {
            var form = Open(84, ControllerType.Point);
            // Row 2 gets a mode the controller lacks, so the first difference is point 2, ahead of
            // point 5, which the controller has and the grid lacks.
            Grid(form, "PointDataGridView").Rows[2].Cells[1].Value = "A";
            using (var controller = new ControllerStub(form, command => command == "@READ PNT" ? new[] { "P5=O,10,3", "OK" } : new[] { "OK" }))
            using (var answerer = new DialogAnswerer("Yes", "OK"))
            {
                Call(form, "MatchToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 2));
                Assert.Contains("PNT No.2", answerer.Seen[1]);
            }
        }

        [Fact]
        public void ZonesAndParametersAreReceivedAndAWriteErrorStopsTheSending()
        {
            // A hand on a pulse controller shows the zone table.
            var form = Open(84, ControllerType.Pulse);
            var zones = Grid(form, "ZoneDataGridView");
            // The stub refuses the write of zone 1 with NG and an error code and answers every
            // other command with OK.
            using (var controller = new ControllerStub(form, command =>
                command == "@READ ZON" ? new[] { "Z1=2.00,4.00", "OK" } : command == "@READ PRM" ? new[] { "PRM7=12", "PRM8=4", "OK" } : command == "Z1=2.00,4.00" ? new[] { "NG", "E3" } : new[] { "OK" }))
            using (var answerer = new DialogAnswerer("Yes", "OK", "Yes", "OK", "Yes", "OK"))
            {
                Call(form, "BatchReceiveZoneToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 2));
                // Zone N lands in grid row N, so zone 1 fills row 1, with position A in cell 1 and
                // position B in cell 2.
                Assert.Equal("2.00", zones.Rows[1].Cells[1].Value);
                Assert.Equal("4.00", zones.Rows[1].Cells[2].Value);

                Call(form, "BatchReceiveParameterToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 4));
                // PRM7=12 puts 12 into the Value cell of parameter row 7.
                Assert.Equal("12", Grid(form, "ParameterDataGridView").Rows[7].Cells["Value"].Value);

                // The controller refuses zone 1, so the write is not closed with Ctrl+Z.
                Call(form, "BatchSendZoneToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 6));
                Assert.EndsWith(Resources.an_error_was_generated_or_stop_command_was_entered, answerer.Seen[5]);
                Assert.Equal("Z1=2.00,4.00", controller.SentCommands().Last());
            }
        }

        [Fact]
        public void TablesAreSavedClearedAndOpenedAgain()
        {
            var form = Open(84, ControllerType.Point);
            var points = Grid(form, "PointDataGridView");
            var parameters = Grid(form, "ParameterDataGridView");
            // Point 3 gets a comment holding a comma, which the saved line must quote.
            points.Rows[3].Cells[1].Value = "U";
            points.Rows[3].Cells[2].Value = "2.50";
            points.Rows[3].Cells[3].Value = "10";
            points.Rows[3].Cells[4].Value = "4";
            points.Rows[3].Cells[5].Value = "left, then right";
            parameters.Rows[8].Cells["Value"].Value = "6";
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tordato-test.csv");
            System.IO.File.Delete(file);
            // The same path is set in both file dialogs, so the file saved here is the one opened
            // again.
            Get<SaveFileDialog>(form, "SaveFileDialog").FileName = file;
            Get<OpenFileDialog>(form, "OpenFileDialog").FileName = file;
            // One answer list serves save, new and open in turn.
            using (var answerer = new DialogAnswerer("Yes", "Save", "OK", "No", "OK", "No", "Open", "OK"))
            {
                Call(form, "SaveToolStripMenuItem_Click", null, EventArgs.Empty);
                string[] lines = System.IO.File.ReadAllLines(file, System.Text.Encoding.Default);
                // Every line has ten comma-separated fields. Point and parameter lines start with
                // "P<n>=" or "PRM<n>=" and an empty field.
                Assert.StartsWith("EWHA12A,,,,,,,,", lines[0]);
                Assert.Equal("P3=,U,2.50,10,4,\"left, then right\",,,,", lines[4]);
                Assert.Equal("PRM8=,6,,,,,,,,", lines[65 + 8]);
                Assert.Equal(1 + 64 + 64, lines.Length);

                Call(form, "NewToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Null(points.Rows[3].Cells[1].Value);
                // The parameter must no longer read 6 after New, so the reopened file is what
                // brings it back.
                Assert.NotEqual("6", parameters.Rows[8].Cells["Value"].Value?.ToString());

                Call(form, "OpenToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.EndsWith(Resources.completed, answerer.Seen.Last());
            }
            // The quoted comment comes back with its comma and without the quotes.
            Assert.Equal("left, then right", points.Rows[3].Cells[5].Value);
            Assert.Equal("4", points.Rows[3].Cells[4].Value);
            Assert.Equal("6", parameters.Rows[8].Cells["Value"].Value);
        }

        [Fact]
        public void AFileOfAnotherControllerTypeIsRefused()
        {
            // A pulse form is given a file of point lines, which it must refuse with the
            // point-type message.
            var form = Open(84, ControllerType.Pulse);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tordato-point.csv");
            // The file has the shape of a saved point file: header, 64 empty points and 64 zero
            // parameters.
            System.IO.File.WriteAllLines(file, new[] { "EWHA12A,,,,,,,,," }
                .Concat(Enumerable.Range(0, 64).Select(i => "P" + i + "=,,,,,\"\",,,,"))
                .Concat(Enumerable.Range(0, 64).Select(i => "PRM" + i + "=,0,,,,,,,,")));
            Get<OpenFileDialog>(form, "OpenFileDialog").FileName = file;
            using (var answerer = new DialogAnswerer("No", "Open", "OK"))
            {
                Call(form, "OpenToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.EndsWith(Resources.the_data_is_a_point_type, answerer.Seen.Last());
            }
            // The refused file is not left open.
            new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None).Dispose();
        }

        [Fact]
        public void PrintingGivesTheTablePageAndTheParameterPage()
        {
            // Each call prints one page into a bitmap-backed Graphics. HasMorePages is true after
            // the first page, which asks for the parameter page, and false after the second, which
            // ends the job.
            var form = Open(62, ControllerType.Point);
            var hasMorePages = new List<bool>();
            using (var bitmap = new System.Drawing.Bitmap(850, 1100))
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                var bounds = new System.Drawing.Rectangle(0, 0, 850, 1100);
                for (int page = 0; page < 2; page++)
                {
                    // The margin rectangle leaves 50 units on each side of the 850 by 1100 page.
                    var e = new System.Drawing.Printing.PrintPageEventArgs(graphics, new System.Drawing.Rectangle(50, 50, 750, 1000), bounds, null);
                    Call(form, "PrintDocument_PrintPage", null, e);
                    hasMorePages.Add(e.HasMorePages);
                }
            }
            Assert.Equal(new[] { true, false }, hasMorePages);
        }

        [Fact]
        public void DirectTeachingStartsAndSetsTheCurrentPositionIntoTheSelectedRow()
        {
            var form = Open(84, ControllerType.Point);
            var points = Grid(form, "PointDataGridView");
            // The stub answers the version query. Starting teaching then sends the origin command
            // and "@SRVO 0" in that order.
            using (var controller = new ControllerStub(form, command => command == "@?VER" ? new[] { "1.0.0", "OK" } : new[] { "OK" }))
            using (var answerer = new DialogAnswerer("Yes", "OK", "Yes", "OK"))
            {
                // Direct teaching is chosen before the origin button, which then takes a Yes and
                // an OK.
                Get<RadioButton>(form, "DirectTeachingRadioButton").Checked = true;
                Call(form, "TeachingOrigin_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => Get<Panel>(form, "TeachingPanel").Visible));
                Assert.Equal(new[] { "@?VER", "@ORG", "@SRVO 0" }, controller.SentCommands());
                Assert.Equal("1.25", Get<TextBox>(form, "NowPositionTextBox").Text);

                // The current cell picks the target row, and column 2 is the position.
                points.CurrentCell = points.Rows[4].Cells[2];
                Get<RadioButton>(form, "TargetPositionRadioButton").Checked = true;
                Call(form, "TeachingSetButton_Click", null, EventArgs.Empty);
                // The position shown in NowPositionTextBox is copied into the cell, the cell is
                // marked in red and the teaching panel closes.
                Assert.Equal("1.25", points.Rows[4].Cells[2].Value);
                Assert.Equal(System.Drawing.Color.Red, points.Rows[4].Cells[2].Style.ForeColor);
                Assert.False(Get<Panel>(form, "TeachingPanel").Visible);
            }
        }

        [Fact]
        public void TheVirtualOriginShiftAddsThePositionToTheShiftTheControllerHas()
        {
            var form = Open(84, ControllerType.Point);
            // The now-position text is the amount added, taken in hundredths: 12.34 becomes 1234.
            Get<TextBox>(form, "NowPositionTextBox").Text = "12.34";
            Get<RadioButton>(form, "OriginPointShiftRadioButton").Checked = true;
            using (var controller = new ControllerStub(form, command => command == "@?PRM 35" ? new[] { "500", "OK" } : new[] { "OK" }))
            using (var answerer = new DialogAnswerer("Yes", "OK"))
            {
                Call(form, "TeachingSetButton_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 2));
                // Parameter 35 reads 500, plus 1234 gives 1734. This is written back in a PRM
                // write closed by Ctrl+Z and copied into row 35.
                Assert.Equal(new[] { "@?PRM 35", "@WRITE PRM", "PRM35=1734", "\u001A" }, controller.SentCommands());
                Assert.Equal("1734", Grid(form, "ParameterDataGridView").Rows[35].Cells["Value"].Value);
            }
        }

        [Fact]
        public void SizeDetectionIsSwitchedOnAndTheSizeIsSent()
        {
            var form = Open(84, ControllerType.Point);
            // Sizes are sent in hundredths: 10.5 becomes 1050 for parameter 31 and 2 becomes 200
            // for parameter 32.
            Get<NumericUpDown>(form, "MaximumPositionNumericUpDown").Value = 10.5m;
            Get<NumericUpDown>(form, "MinimumPositionNumericUpDown").Value = 2m;
            using (var controller = new ControllerStub(form, command => new[] { "OK" }))
            using (var answerer = new DialogAnswerer("Yes", "OK", "Yes", "OK"))
            {
                // Enabling detection writes parameter 33 as 1 in its own write, before the sizes
                // are sent in a second write.
                Get<RadioButton>(form, "DetectionEnableRadioButton").Checked = true;
                Call(form, "DetectionSetButton_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 2));
                Call(form, "SizeDetectionSendButton_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 4));
                Assert.Equal(new[] { "@WRITE PRM", "PRM33=1", "\u001A", "@WRITE PRM", "PRM31=1050", "PRM32=200", "\u001A" }, controller.SentCommands());
                Assert.Equal("1050", Grid(form, "ParameterDataGridView").Rows[31].Cells["Value"].Value);
            }
        }

        [Fact]
        public void TheFreeCommandPageShowsWhatTheControllerSendsBack()
        {
            var form = Open(84, ControllerType.Point);
            // The page flag is switched on before the free-command tab is selected, and selecting
            // it makes the main-page flag false.
            Set(form, "FreeCommandPageEnabled", true);
            var tabs = Get<TabControl>(form, "MainTabControl");
            tabs.SelectedTab = Get<TabPage>(form, "FreeCommandPage");
            Assert.False(Get<bool>(form, "NowSelectTabPageIsMainPage"));
            // The point-read button echoes @READ PNT into the receive box and directs the incoming
            // lines there.
            Call(form, "FreeCommandPointReceiveButton_Click", null, EventArgs.Empty);
            // Lines go straight into ReceiveBuffer, and calling UpdateViewTimer_Tick moves them
            // into the text boxes as the timer would.
            Get<List<string>>(form, "ReceiveBuffer").AddRange(new[] { "P0=A,1.00,20", "OK" });
            Call(form, "UpdateViewTimer_Tick", null, EventArgs.Empty);
            Assert.Equal("@READ PNT\r\nP0=A,1.00,20\r\nOK\r\n", Get<TextBox>(form, "FreeCommandReceiveTextBox").Text);
            // After the OK line, lines go to the terminal again.
            Assert.True(Get<bool>(form, "FreeCommandPageSelectTextBoxIsFreeTransmission"));
            Get<List<string>>(form, "ReceiveBuffer").Add("READY");
            Call(form, "UpdateViewTimer_Tick", null, EventArgs.Empty);
            Assert.EndsWith("READY\r\n", Get<TextBox>(form, "FreeCommandTextBox").Text);
        }

        [Fact]
        public void TheTactTimeTabCalculatesForTheCurrentModel()
        {
            var form = Open(84, ControllerType.Point);
            var calculator = Get<TabPage>(form, "TactTimeCalculationTabPage").Controls[0];
            // With speed and acceleration at 100, the result is distance/speed plus
            // speed/acceleration: 500 ms plus 100/3000 s.
            Get<TextBox>(calculator, "AImodeDistanceTextBox").Text = "50";
            Get<TextBox>(calculator, "AImodeSpeedTextBox").Text = "100";
            Get<TextBox>(calculator, "AImodeAccelerationTextBox").Text = "100";
            Call(calculator, "AImodeCalculationButton_Click", null, EventArgs.Empty);
            // 50 mm at 100 mm/s with the model's 3000 mm/s²: 33.3 ms more than the 500 ms cruise.
            Assert.Equal("533.3", Get<TextBox>(calculator, "ResultTextBox").Text);

            // 0.1 mm before a 2 mm grip at 30 mm/s is too short to reach 30 mm/s: it accelerates
            // over the whole 0.1 mm (8.2 ms), then grips for 66.7 ms.
            Get<TextBox>(calculator, "UmodeMovingDistanceTextBox").Text = "2.1";
            // Reaching 30 mm/s would take 30²/(2·3000) = 0.15 mm, and the acceleration time over
            // 0.1 mm is √(2·0.1/3000) s.
            Get<TextBox>(calculator, "UmodeMovingSpeedTextBox").Text = "100";
            Get<TextBox>(calculator, "UmodeAccelerationTextBox").Text = "100";
            Get<TextBox>(calculator, "UmodeGrippingDistanceTextBox").Text = "2";
            Get<TextBox>(calculator, "UmodeGrippingSpeedTextBox").Text = "30";
            Call(calculator, "UmodeCalculationButton_Click", null, EventArgs.Empty);
            Assert.Equal("74.8", Get<TextBox>(calculator, "ResultTextBox").Text);
        }

        [Fact]
        public void WithoutAPortTheVersionIsTheSoftwaresAlone()
        {
            var form = Open(84, ControllerType.Point);
            // With the not-connected text as port name, the version message holds only the
            // software's version.
            form.SerialPortName = Resources.no_connected;
            using (var answerer = new DialogAnswerer("OK"))
            {
                Call(form, "VersionToolStripMenuItem_Click", null, EventArgs.Empty);
                var version = typeof(MainForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
                Assert.Contains("Ver." + version + "\r\n", answerer.Seen.Single());
                // Together with the check above, this also requires the informational version
                // itself to contain no "+".
                Assert.DoesNotContain("+", answerer.Seen.Single());
            }
        }

        [Fact]
        public void AnotherConnectedModelCanBeTaken()
        {
            var form = Open(84, ControllerType.Point);
            using (var controller = new ControllerStub(form, command => new[] { "OK" }) { ActuatorNumberReply = "62" })
            using (var answerer = new DialogAnswerer(Resources.different_type_connected_change_the_model))
            {
                // The polling state's enum type is private, so PPM0 is made with Enum.Parse on the
                // field's own type. Polling then starts at PPM0, where the stub's 62 differs from
                // the form's 84.
                Set(form, "g_current_always_command", Enum.Parse(Get<object>(form, "g_current_always_command").GetType(), "PPM0"));
                Call(form, "AlwaysCommandAddEvent");
                Assert.True(PumpUntil(() => form.ActuatorNumber == 62));
                Assert.True(PumpUntil(() => Grid(form, "PointDataGridView").ColumnCount == DataGridViewColumnsCreation.new_PointRotary.Count));
            }
        }

        [Fact]
        public void ConnectingTakesTheModelAndTheControllerTypeOnlyWhenBothAreKnown()
        {
            // A bare form without Open is enough for ControllerConnect, which returns a task whose
            // result tells whether both values were taken.
            var form = new MainForm(null);
            forms.Add(form);
            // A controller type reply of 1 gives Pulse, as checked below.
            using (var controller = new ControllerStub(form, command => null) { ActuatorNumberReply = "62", ControllerTypeReply = "1" })
            {
                var connected = form.ControllerConnect();
                Assert.True(PumpUntil(() => connected.IsCompleted));
                Assert.True(connected.Result);
                Assert.Equal(62, form.ActuatorNumber);
                Assert.Equal(ControllerType.Pulse, form.ControllerType);
                // With 7 the connect fails, and the model stays 62 from the first connect.
                controller.ActuatorNumberReply = "7";
                connected = form.ControllerConnect();
                Assert.True(PumpUntil(() => connected.IsCompleted));
                Assert.False(connected.Result);
                Assert.Equal(62, form.ActuatorNumber);
            }
        }

        [Fact]
        public void ComSettingGoesBackToThePortForm()
        {
            var form = Open(84, ControllerType.Point);
            using (var answerer = new DialogAnswerer("No"))
            {
                // The single dialog is answered No. The form then shows its owner port form, hides
                // itself and stops the polling timer.
                Call(form, "COMSettingToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            Assert.True(form.OwnerSerialPortSelectForm.Visible);
            Assert.False(form.Visible);
            Assert.False(Get<System.Timers.Timer>(form, "AlwaysCommandAddTimer").Enabled);
        }

        [Fact]
        public void AnotherModelFromTheToolBarKeepsTheEnteredValuesUnlessAskedToReplaceThem()
        {
            var form = Open(84, ControllerType.Point);
            var parameters = Grid(form, "ParameterDataGridView");
            // Row 21 gets a value typed by the user before the model changes.
            parameters.Rows[21].Cells["Value"].Value = "1000";
            // Each model change asks one question: No keeps the entered values and Yes replaces
            // them.
            using (var answerer = new DialogAnswerer("No", "Yes"))
            {
                Get<ToolStripComboBox>(form, "ActuatorComboBox").ComboBox.SelectedValue = 86;
                Assert.Equal(86, form.ActuatorNumber);
                Assert.Equal("1000", parameters.Rows[21].Cells["Value"].Value);
                // After No, only the initial-value column follows the new model 86.
                Assert.Equal(3600, parameters.Rows[21].Cells["InitializeValue"].Value);

                Get<ToolStripComboBox>(form, "ActuatorComboBox").ComboBox.SelectedValue = 85;
                // After Yes, the value column takes model 85's initial value.
                Assert.Equal(2400, parameters.Rows[21].Cells["Value"].Value);
                Assert.Equal(2, answerer.Seen.Count);
            }
        }

        [Fact]
        public void TheNsSliderModelChangeInitializesTheControllerForTheChosenSlider()
        {
            var form = Open(84, ControllerType.Point);
            // The stub returns PRM0=30 for the parameter read that follows the initialization.
            using (var controller = new ControllerStub(form, command => command == "@READ PRM" ? new[] { "PRM0=30", "OK" } : new[] { "OK" }))
            using (var answerer = new DialogAnswerer("Yes", "OK", "OK"))
            {
                Call(form, "NSsliderModelChangeToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 3));
                // The initialization names the slider number and the table is then read back. The
                // form takes model 30 and the NS slider type.
                Assert.Equal(new[] { "@INIT PRM 30", "@READ PRM" }, controller.SentCommands());
                Assert.Equal(30, form.ActuatorNumber);
                Assert.Equal(ActuatorType.NSslider, form.ActuatorType);
            }
        }

        [Fact]
        public void TheRangeLabelShowsWhatTheCellTakes()
        {
            var form = Open(62, ControllerType.Point);
            var points = Grid(form, "PointDataGridView");
            var range = Get<Label>(form, "InputRangeLabel");
            // The range shown depends on the row's mode, so mode A is set first.
            points.Rows[0].Cells[1].Value = "A";
            // A rotary's position range is parameter 21 of the table.
            Grid(form, "ParameterDataGridView").Rows[21].Cells["Value"].Value = 180;
            Call(form, "PointDataGridView_CellEnter", points, new DataGridViewCellEventArgs(2, 0));
            // The position range is plus or minus parameter 21, with two decimals: 180 gives
            // -180.00~180.00 in degrees.
            Assert.Equal("-180.00~180.00[deg]", range.Text);
            Call(form, "PointDataGridView_CellEnter", points, new DataGridViewCellEventArgs(3, 0));
            // Speed runs from 1 to the model's AI/U-mode speed, in percent.
            Assert.Equal("1~" + ActuatorDataRange.GetAIUmodeSpeed(62) + "[%]", range.Text);
            points.Rows[0].Cells[1].Value = null;
            Call(form, "PointDataGridView_CellEnter", points, new DataGridViewCellEventArgs(3, 0));
            // Without a mode the label is emptied.
            Assert.Equal("", range.Text);
        }

        [Fact]
        public void OneParameterIsSentButNeverTheModelNumber()
        {
            var form = Open(84, ControllerType.Point);
            Get<TabControl>(form, "DataGridViewTabControl").SelectedTab = Get<TabPage>(form, "ParameterTabPage");
            // IndividualSendButton sends the row of the selected tab whose number this label
            // shows.
            var number = Get<Label>(form, "SelectDataNumberLabel");
            using (var controller = new ControllerStub(form, command => new[] { "OK" }))
            using (var answerer = new DialogAnswerer("OK", "Yes", "OK"))
            {
                // Parameter 0 is refused with a single OK, and no command is sent.
                number.Text = "0";
                Call(form, "IndividualSendButton_Click", null, EventArgs.Empty);
                Assert.EndsWith(Resources.prm0_cannot_be_sent, answerer.Seen[0]);
                number.Text = "7";
                Call(form, "IndividualSendButton_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 3));
                // Row 7 holds 15 for this model and is sent in its own PRM write closed by Ctrl+Z.
                Assert.Equal(new[] { "@WRITE PRM", "PRM7=15", "\u001A" }, controller.SentCommands());
            }
        }

        [Fact]
        public void TheErrorHistoryIsShownLineByLine()
        {
            var form = Open(84, ControllerType.Point);
            using (var controller = new ControllerStub(form, command => command == "@READ ERR" ? new[] { "E1 12", "E2 3", "OK" } : new[] { "OK" }))
            using (var answerer = new DialogAnswerer("Yes", "OK"))
            {
                Call(form, "ReceiveErrorHistoryToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(PumpUntil(() => answerer.Seen.Count == 2));
                // Every reply line, the closing OK included, is shown followed by a CRLF.
                Assert.Equal("E1 12\r\nE2 3\r\nOK\r\n", Get<TextBox>(form, "ErrorHistoryTextBox").Text);
            }
        }
    }
}
