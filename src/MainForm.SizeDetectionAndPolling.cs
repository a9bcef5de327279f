/*
 * Handles three groups of work on the main form: direct teaching, size detection, and the
 * controller status polling cycle. Direct teaching writes the displayed current position into the
 * point or zone grid, or adds it to parameter 35 as a virtual origin shift. Size detection sends
 * `@WRITE PRM` sequences for parameters 31–33 and runs `@GMAX`/`@GMIN` moves. Every controller
 * exchange goes through `CommandQueueAdd`, which enqueues a `SerialCommand` and then waits on a
 * worker thread until `SendCommand` equals the command text. It then reads the shared
 * `ReceiveCommand` lines. Batch operations run inside `ExecuteCommandSendProcess`, which stops the
 * 200 ms polling state machine, waits out any poll in flight, runs its steps, and restarts
 * polling. Because UI updates can arrive from timer or worker threads, they go through the
 * Invoke-based `...View`/`...Response` helpers.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace TordaTo
{
    /// <summary>メイン画面</summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// ダイレクトティーチングを実行します、終了時のイベントです
        /// </summary>
        private void TeachingSetButton_Click(object sender, EventArgs e)
        {
            // Only the first checked radio button is acted on. If none of the three is checked,
            // the click does nothing and teaching stays open.
            if (TargetPositionRadioButton.Checked == true)      //目標位置（現在位置）の教示を行っている場合
            {
                // `Point` and `CClink` store the position in column 2 of `PointDataGridView`.
                // `Pulse` stores it in column 1 of `ZoneDataGridView` (position A). Any other
                // controller type matches no case, and nothing is written.
                switch (this.ControllerType)
                {
                    case ControllerType.Point:      //ポイント
                    case ControllerType.CClink:     //CCリンク
                        // The selected row index is used both to address the cell and as the
                        // number in the prompt. For example, selecting the third row asks about
                        // "PNT No.2".
                        int pointTno = PointDataGridView.CurrentRow.Index;
                        if (YesNoMessageBox(Properties.Resources.do_you_want_to_set_the + "PNT No." + pointTno + Properties.Resources.do_you_want_to_set_the2, Properties.Resources.teaching) == true)
                        {
                            // Copies whatever text `NowPositionTextBox` shows at the moment of the
                            // click, not a fresh reading from the controller. The cell is then
                            // passed to `CellColorChangedRed`. If the user answers No, the
                            // teaching panel stays open so the position can be set later.
                            PointDataGridView.Rows[pointTno].Cells[2].Value = NowPositionTextBox.Text;
                            CellColorChangedRed(PointDataGridView.Rows[pointTno].Cells[2]);
                            MessageBoxResponse(Properties.Resources.completed, Properties.Resources.teaching);
                            TeachingFinish();
                        }
                        break;

                    case ControllerType.Pulse:      //パルス
                        int pulseTno = ZoneDataGridView.CurrentRow.Index;
                        if (YesNoMessageBox(Properties.Resources.do_you_want_to_set_the + "ZONE No." + pulseTno + Properties.Resources.zone_position_a + Properties.Resources.do_you_want_to_set_the2, Properties.Resources.teaching) == true)
                        {
                            // Column 1 of the zone grid pairs with the `zone_position_a` wording
                            // in the prompt. The B branch below uses column 2.
                            ZoneDataGridView.Rows[pulseTno].Cells[1].Value = NowPositionTextBox.Text;
                            CellColorChangedRed(ZoneDataGridView.Rows[pulseTno].Cells[1]);
                            MessageBoxResponse(Properties.Resources.completed, Properties.Resources.teaching);
                            TeachingFinish();
                        }
                        break;
                }
            }
            else if (TargetPositionBRadioButton.Checked == true)//目標位置（＋）の教示を行っている場合
            {
                //ゾーンのみ
                int tno = ZoneDataGridView.CurrentRow.Index;
                // This branch always uses the zone grid, whatever `ControllerType` is, and writes
                // column 2 (position B).
                if (YesNoMessageBox(Properties.Resources.do_you_want_to_set_the + "ZONE No." + tno + Properties.Resources.zone_position_b + Properties.Resources.do_you_want_to_set_the2, Properties.Resources.teaching) == true)
                {
                    ZoneDataGridView.Rows[tno].Cells[2].Value = NowPositionTextBox.Text;
                    CellColorChangedRed(ZoneDataGridView.Rows[tno].Cells[2]);
                    MessageBoxResponse(Properties.Resources.completed, Properties.Resources.teaching);
                    TeachingFinish();
                }
            }
            else if (OriginPointShiftRadioButton.Checked == true)//原点シフト量の教示を行っている場合
            {
                // `OriginPointShift` is `async void`, so this handler returns before the parameter
                // exchange finishes. `OriginPointShift` calls `TeachingFinish` itself on every
                // path.
                if (YesNoMessageBox(Properties.Resources.do_you_want_to_write_the_virtual_origin, Properties.Resources.teaching) == true)
                {
                    OriginPointShift();
                }
            }
        }

        /// <summary>ダイレクトティーチングの仮原点シフト量を書き込みます</summary>
        private async void OriginPointShift()
        {
            // Stops the 500 ms `@?POS` teaching poll first. Its replies would otherwise land in
            // the same `ReceiveCommand` buffer that the `@?PRM 35` read below depends on.
            TeachingCommandTimer.Enabled = false;

            //仮原点シフト量の確認
            if (await CommandQueueAdd("@?PRM 35", true, TimeoutShortTime, true, true))
            {
                // If the reply is not an integer, `TryParse` leaves `nowShift` at 0, and the new
                // shift becomes just the scaled displayed position.
                int nowShift;
                int.TryParse(ReceiveCommand[0], out nowShift);
                //仮原点シフト量を書き込みます
                if (await CommandQueueAdd("@WRITE PRM", true, TimeoutShortTime, true, true))
                {
                    // The displayed position is scaled by 100 and added to the current shift. For
                    // example, "12.5" with a current PRM35 of 500 gives 1250 + 500 = 1750, sent as
                    // "PRM35=1750". `float.Parse` throws if the text box does not hold a number.
                    string shiftPosition = ((float.Parse(NowPositionTextBox.Text) * 100) + nowShift).ToString();
                    // Here `true` from `CommandSendReceiveCommandNone` is the failure result. Only
                    // `false` continues to `CTRL_Z`, which follows the value line in the same
                    // order as every `@WRITE PRM` sequence in this file.
                    if (await CommandSendReceiveCommandNone("PRM35=" + shiftPosition) == true)
                    {
                        //WRITEコマンドの実行が出来なかった
                        MessageBoxResponse(Properties.Resources.an_error_was_generated_or_stop_command_was_entered, Properties.Resources.teaching);
                    }
                    else
                    {
                        //データ送信処理を行います
                        if (await CommandQueueAdd(CommandDefine.CTRL_Z, true, TimeoutShortTime, true, true))
                        {
                            //仮原点シフト量をグリッドに反映させます
                            ParameterDataGridView.Rows[GetParameterLine(35)].Cells["Value"].Value = shiftPosition;
                            // The grid row for parameter 35 was updated just above, and only after
                            // `CTRL_Z` succeeded. A failure at any step leaves the grid showing
                            // the old shift.
                            MessageBoxResponse(Properties.Resources.completed + "\r\n" + Properties.Resources.always_do_a_return_to_origin_after_changing_the_virtual_origin + "\r\n" + Properties.Resources.operations_may_not_be_normal_if_they_are_done_with_first_doing_a_return_origin, Properties.Resources.teaching);
                        }
                    }
                }
            }

            // Reached whether the exchange succeeded, failed or timed out. This closes the
            // teaching panel and restarts status polling in every case.
            TeachingFinish();
        }

        /// <summary>ダイレクトティーチング中の現在位置表示更新処理を行います</summary>
        private async void OnDirectTeachingNowPositionTimerEvent(Object sender, ElapsedEventArgs e)
        {
            // Ticks while direct teaching is not selected do nothing, so the timer can stay
            // enabled during other teaching modes without sending commands.
            if (DirectTeachingRadioButton.Checked == true)
            {
                //コマンドテキストボックスの表示数が30を超えるとクリア
                if (CommandTextBox.Lines.Count() > 30)
                {
                    // Keeps the log bounded by clearing it completely once it exceeds 30 lines,
                    // rather than trimming old lines.
                    CommandTextBoxClear();
                }

                //@?POSコマンドを送信、応答が返ってきたら有効な位置情報を表示します
                if (await Task.Run(() => CommandQueueAdd("@?POS", true, TimeoutAlwaysSerialWaitTime, false, true)))
                {
                    // The timeout message is suppressed (`false`), so a missed reply only skips
                    // this display update. The next tick 500 ms later asks again.
                    NowPositionShowTextBox(ReceiveCommand[0]);
                }
            }
        }

        /// <summary>
        /// ダイレクトティーチングのキャンセルボタンを押した時の処理です
        /// </summary>
        private void TeachingCancelButton_Click(object sender, EventArgs e)
        {
            // Nothing is written to the grids or controller on cancel. `TeachingFinish` only
            // restores the panels and resumes polling.
            if (YesNoMessageBox(Properties.Resources.do_you_want_to_finish_teaching, Properties.Resources.teaching) == true)
            {
                TeachingFinish();
            }
        }

        /// <summary>ティーチング開始処理を行います</summary>
        private void TeachingStart()
        {
            // `TeachingFinish` reverses each of these settings. It also re-enables
            // `TeachingGroupBox1`, which this method leaves unchanged.
            TeachingCommandTimer.Enabled = true;
            TeachingPanel.Visible = true;
            TeachingGroupBox2.Enabled = false;
            if (TeachingPlaybackRadioButton.Checked == true)
            {
                TeachingPlayBackPanel.Visible = true;
                TeachingMinusButton.Enabled = true;
                TeachingPlusButton.Enabled = true;
            }
        }

        /// <summary>
        /// ティーチングを終了します
        /// </summary>
        private void TeachingFinish()
        {
            // Called after a successful set, after an origin shift attempt, and on cancel, so
            // every exit from teaching lands here.
            TeachingCommandTimer.Enabled = false;
            TeachingPanel.Visible = false;
            TeachingGroupBox2.Enabled = true;
            TeachingPlayBackPanel.Visible = false;
            TeachingGroupBox1.Enabled = true;
            // `AlwaysCommandStart` restarts the polling timer only if it is stopped. If polling
            // already runs, this only clears the log and re-enables the connection-dependent
            // controls.
            AlwaysCommandStart();
        }

        /// <summary>
        /// サイズ検出画面の表示を行います
        /// </summary>
        private void SizeDetectionSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolTabControl.SelectedTab = SizeDetectionSettings;
        }


        /// <summary>
        /// サイズ検出機能設定の書き込みを行います
        /// </summary>
        private void DetectionSetButton_Click(object sender, EventArgs e)
        {
            // With neither radio button checked, only a console line is written and no command is
            // sent.
            if (DetectionEnableRadioButton.Checked == true)
            {
                if (YesNoMessageBox(Properties.Resources.do_you_want_to_enable_size_detection, Properties.Resources.size_detection) == true)
                {
                    SizeDetectionSettingEnable(true);
                }
            }
            else if (DetectionDisableRadioButton.Checked == true)
            {
                if (YesNoMessageBox(Properties.Resources.do_you_want_to_disable_size_detection, Properties.Resources.size_detection) == true)
                {
                    SizeDetectionSettingEnable(false);
                }
            }
            else
            {
                Console.WriteLine("サイズ検出機能の有効/無効が未選択です");
            }
        }

        /// <summary>サイズ検出機能のON/OFFを設定します</summary>
        private void SizeDetectionSettingEnable(bool enable)
        {
            // `ExecuteCommandSendProcess` stops status polling and discards queued polls. It waits
            // until no poll reply is pending, runs this lambda, then restarts polling. It is
            // `async void`, so this method returns immediately. The controls turned off by
            // `ConnectingEnabled(false)` stay disabled until the lambda completes.
            ExecuteCommandSendProcess(async () =>
            {
                if (await CommandQueueAdd("@WRITE PRM", true, TimeoutShortTime, true, true))
                {
                    // `Convert.ToInt32` turns the flag into 1 or 0, so enabling sends "PRM33=1"
                    // and disabling sends "PRM33=0". As elsewhere, a `false` result from this call
                    // means the line was accepted.
                    if (await CommandSendReceiveCommandNone("PRM33=" + Convert.ToInt32(enable).ToString()) == false)
                    {
                        //データ送信処理を行います
                        if (await CommandQueueAdd(CommandDefine.CTRL_Z, true, TimeoutShortTime, true, true))
                        {
                            // The success box appears only if all three steps pass. On failure,
                            // any message comes from the wait methods themselves.
                            TrueMessageBox();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// サイズ検出（最大位置）書き込み処理を行います
        /// </summary>
        private void DetectionSetMaximumButton_Click(object sender, EventArgs e)
        {
            // Two confirmations are required, one for the detection move and one for the return to
            // origin. Declining either sends no command.
            if (YesNoMessageBox(Properties.Resources.do_you_want_to_do_a_detection_operation, Properties.Resources.size_detection) == true)
            {
                if (YesNoMessageBox(Properties.Resources.do_you_want_to_return_to_origin, Properties.Resources.size_detection) == true)
                {
                    DetectionSetMaximumPosition();
                }
            }
        }

        /// <summary>サイズ検出（最大位置）書き込みを行います</summary>
        private void DetectionSetMaximumPosition()
        {
            // The `@?VER` reply is not read here; only its success gates the rest. `@ORG` and
            // later `@GMAX` pass `time_out_enabled` as `false`, so `CommandQueueAdd` waits for
            // them through `CommandSendWaitTimeOutNone` without the stopwatch limit used for the
            // queries.
            ExecuteCommandSendProcess(async () =>
            {
                //ファームウェアバージョンを確認します
                if (await CommandQueueAdd("@?VER", true, TimeoutShortTime, true, true))
                {
                    //原点復帰
                    if (await CommandQueueAdd("@ORG", false, 0, false, true))
                    {
                        //現在位置を取得
                        if (await CommandQueueAdd("@?POS", true, TimeoutShortTime, true, true))
                        {
                            NowPositionShowTextBox(ReceiveCommand[0]);

                            // This third prompt comes after the return to origin and the position
                            // display, so the user can check the origin before the gripping move
                            // starts. Answering No leaves the actuator at origin with nothing
                            // written.
                            if (YesNoMessageBox(Properties.Resources.completed + "\r\n" + Properties.Resources.do_you_want_to_do_a_detection_operation, Properties.Resources.size_detection) == true)
                            {
                                //検出動作(最大)コマンド
                                string direction = DirectionComboBox.SelectedItem.ToString().Substring(0, 1);
                                string grippingSpeed = GrippingSpeedNumericUpDown.Value.ToString();
                                string grippinglevel = GrippingLevelComboBox.SelectedItem.ToString();
                                // The command takes the first character of the direction item plus
                                // the speed and level as shown. For example, an item starting with
                                // "P", speed 20 and level "2" give "@GMAX P,20,2".
                                string command = "@GMAX " + direction + "," + grippingSpeed + "," + grippinglevel;

                                // Parameter 31 is read only after this move reports completion, so
                                // the value fetched next is the one the move produced.
                                if (await CommandQueueAdd(command, false, 0, false, true))
                                {
                                    //PRM31の現在設定位置を取得
                                    if (await CommandQueueAdd("@?PRM 31", true, TimeoutShortTime, true, true))
                                    {
                                        decimal rm31;
                                        // The controller reports the position in hundredths. A
                                        // reply of "1234" shows as 12.34 in the numeric box, while
                                        // the grid keeps 1234. A non-numeric reply updates
                                        // neither, but the success box below still appears.
                                        if (decimal.TryParse(ReceiveCommand[0], out rm31))
                                        {
                                            // Runs on the UI thread through `Invoke` when needed.
                                            // `NumericUpDown.Value` throws
                                            // `ArgumentOutOfRangeException` if the value falls
                                            // outside the control's `Minimum`/`Maximum`.
                                            MaximumNumericUpDownResponse(rm31 / 100);
                                            // The parameter grid receives the parsed decimal
                                            // itself, not the reply string.
                                            ParameterDataGridView.Rows[GetParameterLine(31)].Cells["Value"].Value = rm31;
                                        }
                                        TrueMessageBox();
                                    }
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// サイズ検出（最小位置）書き込み処理を行います
        /// </summary>
        private void DetectionSetMinimumButton_Click(object sender, EventArgs e)
        {
            if (YesNoMessageBox(Properties.Resources.do_you_want_to_do_a_detection_operation, Properties.Resources.size_detection) == true)
            {
                if (YesNoMessageBox(Properties.Resources.do_you_want_to_return_to_origin, Properties.Resources.size_detection) == true)
                {
                    DetectionSetMinimumPosition();
                }
            }
        }

        /// <summary>サイズ検出（最小位置）の書き込みを行います</summary>
        private void DetectionSetMinimumPosition()
        {
            // Same sequence as `DetectionSetMaximumPosition`, but uses `@GMIN` and reads parameter
            // 32 afterwards.
            ExecuteCommandSendProcess(async () =>
            {
                //ファームウェアバージョンを確認します
                if (await CommandQueueAdd("@?VER", true, TimeoutShortTime, true, true))
                {
                    //原点復帰
                    if (await CommandQueueAdd("@ORG", false, 0, false, true))
                    {
                        //現在位置を取得
                        if (await CommandQueueAdd("@?POS", true, TimeoutShortTime, true, true))
                        {
                            NowPositionShowTextBox(ReceiveCommand[0]);

                            if (YesNoMessageBox(Properties.Resources.completed + "\r\n" + Properties.Resources.do_you_want_to_do_a_detection_operation, Properties.Resources.size_detection) == true)
                            {

                                //検出動作(最小)コマンド
                                string direction = DirectionComboBox.SelectedItem.ToString().Substring(0, 1);
                                string grippingSpeed = GrippingSpeedNumericUpDown.Value.ToString();
                                string grippinglevel = GrippingLevelComboBox.SelectedItem.ToString();
                                // Built from the same three controls as the maximum command. Only
                                // the leading `@GMIN` differs.
                                string command = "@GMIN " + direction + "," + grippingSpeed + "," + grippinglevel;

                                if (await CommandQueueAdd(command, false, 0, false, true))
                                {
                                    //PRM32の現在設定位置を取得
                                    if (await CommandQueueAdd("@?PRM 32", true, TimeoutShortTime, true, true))
                                    {
                                        decimal rm32;
                                        // As with parameter 31, a reply of "850" becomes 8.50 in
                                        // `MinimumPositionNumericUpDown`.
                                        if (decimal.TryParse(ReceiveCommand[0], out rm32))
                                        {
                                            MinimumNumericUpDownResponse(rm32 / 100);
                                            // The grid receives the raw reply text here, whereas
                                            // the maximum path stores the parsed decimal.
                                            ParameterDataGridView.Rows[GetParameterLine(32)].Cells["Value"].Value = ReceiveCommand[0];
                                        }
                                        TrueMessageBox();
                                    }
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// サイズ検出の把持位置の書き込み処理を行います
        /// </summary>
        private void SizeDetectionSendButton_Click(object sender, EventArgs e)
        {
            if (YesNoMessageBox(Properties.Resources.do_you_want_to_send_the_size, Properties.Resources.size_detection) == true)
            {
                SendSizeDetectionGrippingPosition();
            }
        }

        /// <summary>サイズ検出の把持位置の書き込みを行います</summary>
        private void SendSizeDetectionGrippingPosition()
        {
            // Runs inside `ExecuteCommandSendProcess`, so status polling is paused for the whole
            // write sequence.
            ExecuteCommandSendProcess(async () =>
            {
                //WRITEコマンドを実行します
                if (await CommandQueueAdd("@WRITE PRM", true, TimeoutShortTime, true, true))
                {
                    //最大・最小位置を数値化してコマンドを送信します

                    string maximumPosition = (MaximumPositionNumericUpDown.Value * 100).ToString("F0");
                    // Both values are scaled to hundredths and rounded to whole numbers by "F0".
                    // For example, 12.346 becomes 1234.6, sent as "1235".
                    string minimumPosition = (MinimumPositionNumericUpDown.Value * 100).ToString("F0");

                    // PRM31 is sent before PRM32. If either line fails, the later lines and
                    // `CTRL_Z` are not sent, and the grid is not touched.
                    if (await CommandSendReceiveCommandNone("PRM31=" + maximumPosition) == false)
                    {
                        if (await CommandSendReceiveCommandNone("PRM32=" + minimumPosition) == false)
                        {
                            //データ送信処理を行います
                            if (await CommandQueueAdd(CommandDefine.CTRL_Z, true, TimeoutShortTime, true, true))
                            {
                                // The grid is updated only after `CTRL_Z` succeeds, and it keeps
                                // the same scaled strings that were sent.
                                ParameterDataGridView.Rows[GetParameterLine(31)].Cells["Value"].Value = maximumPosition;
                                ParameterDataGridView.Rows[GetParameterLine(32)].Cells["Value"].Value = minimumPosition;
                                TrueMessageBox();
                            }
                        }
                    }
                }
            });
        }
        /// <summary>
        /// バージョン情報を表示します
        /// </summary>
        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VersionInformationShow();
        }

        /// <summary>バージョン情報表示処理をします</summary>
        private void VersionInformationShow()
        {
            // The controller part ends at "Ver." and is filled in only if a reply arrives.
            string version = Properties.Resources.support_software_version + " : Ver." + Application.ProductVersion + "\r\n" + Properties.Resources.controller_version + " : Ver.";
            // When no port is connected, only the software version is shown and no command is
            // sent.
            if (SerialPortName == Properties.Resources.no_connected)
            {
                MessageBoxResponse(version, Properties.Resources.version);
            }
            else
            {
                //コントローラのバージョン情報を受信して表示します
                ExecuteCommandSendProcess(async () =>
                {
                    if (await CommandQueueAdd("@?VER", true, TimeoutShortTime, true, true))
                    {
                        // Exact string comparison between the application's product version and
                        // the controller's reply. Any difference in the text, including
                        // formatting, selects the warning wording.
                        if (Application.ProductVersion == ReceiveCommand[0])
                        {
                            MessageBoxResponse(version + ReceiveCommand[0] + "\r\n" + Properties.Resources.no_problem_for_communication, Properties.Resources.version);
                        }
                        else
                        {
                            MessageBoxResponse(version + ReceiveCommand[0] + "\r\n" + Properties.Resources.it_may_be_a_difference_of_ver_so_communication_may_not_be_able_to_be_done_normally, Properties.Resources.version);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// 通信時の設定値が変更された場合の処理
        /// </summary>
        #region 通信時の設定値が変更された場合の処理
        //~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~
        #region コンボボックスの有効/無効切替え
        //--------------------------------------
        private void ConnectingEnabled(bool enable)
        {
            // Called with `false` by `AlwaysCommandStop` and `true` by `AlwaysCommandStart`.
            // Controller-specific groups are only switched for the matching `ControllerType`, so
            // the other type's controls keep their previous state.
            if (this.ControllerType == ControllerType.Point || this.ControllerType == ControllerType.CClink)
            {
                BatchReceivePointToolStripMenuItem.Enabled = enable;
                BatchSendPointToolStripMenuItem.Enabled = enable;
                InitializePointToolStripMenuItem.Enabled = enable;
                PointInitializeToolStripButton.Enabled = enable;
                PointSendStripButton.Enabled = enable;
                PointReceiveStripButton.Enabled = enable;
            }

            if (this.ControllerType == ControllerType.Pulse)
            {
                BatchReceiveZoneToolStripMenuItem.Enabled = enable;
                BatchSendZoneToolStripMenuItem.Enabled = enable;
                InitializeZoneToolStripMenuItem.Enabled = enable;
                ZoneInitializeToolStripButton.Enabled = enable;
                ZoneSendStripButton.Enabled = enable;
                ZoneReceiveStripButton.Enabled = enable;
            }

            // The model-change item for this slider is only toggled for `Hand` actuators. For
            // other actuator types it is left as it was.
            if (this.ActuatorType == ActuatorType.Hand)
            {
                NSsliderModelChangeToolStripMenuItem.Enabled = enable;
            }

            //--------------------------------------//
            BatchReceiveParameterToolStripMenuItem.Enabled = enable;
            BatchSendParameterToolStripMenuItem.Enabled = enable;

            //--------------------------------------//
            InitializeParameterToolStripMenuItem.Enabled = enable;
            InitializeOriginToolStripMenuItem.Enabled = enable;
            InitializeErrorHistoryToolStripMenuItem.Enabled = enable;

            //--------------------------------------//
            ReceiveErrorHistoryToolStripMenuItem.Enabled = enable;

            /////////////----------------------
            IndividualReceiveButton.Enabled = enable;
            IndividualSendButton.Enabled = enable;

            /////////////----------------------
            MatchToolStripMenuItem.Enabled = enable;

            /////////////----------------------
            ModelChangeToolStripMenuItem.Enabled = enable;

            /////////////----------------------
            FreeCommandToolStripMenuItem.Enabled = enable;

            /////////////----------------------
            VersionToolStripMenuItem.Enabled = enable;

            /////////////----------------------
            COMSettingToolStripMenuItem.Enabled = enable;

            /////////////----------------------
            Button1.Enabled = enable;
            Button2.Enabled = enable;
            Button4.Enabled = enable;
            Button5.Enabled = enable;
            Button6.Enabled = enable;

            /////////////----------------------
            ErrorHistoryReceiveButton.Enabled = enable;
            TeachingOrigin.Enabled = enable;

            /////////////----------------------
            DetectionSetButton.Enabled = enable;
            DetectionSetMaximumButton.Enabled = enable;
            DetectionSetMinimumButton.Enabled = enable;
            SizeDetectionSendButton.Enabled = enable;

            //ツールバーの有効/無効
            ParameterInitializeToolStripButton.Enabled = enable;
            OriginInitializeStripButton.Enabled = enable;
            ErrorInitializeStripButton.Enabled = enable;
            ParameterSendStripButton.Enabled = enable;
            ParameterReceiveStripButton.Enabled = enable;
            ErrorReceiveStripButton.Enabled = enable;
            MatchStripButton.Enabled = enable;
            VersionToolStripButton.Enabled = enable;
            COMsettingToolStripButton.Enabled = enable;

            ActuatorComboBox.Enabled = enable;

            FreeCommandPageEnabled = enable;
        }
        //~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~
        #endregion
        //~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~
        #endregion

        /// <summary>
        /// コマンドテキストボックスの表示
        /// </summary>
        #region コマンドテキストボックスの表示
        //~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~
        #region コマンドテキストボックスの表示
        private void CommandTextBoxView(string text)
        {
            //画面が有効であれば実行
            if (this.Visible == true)
            {
                // From a non-UI thread, the method calls itself again through `Invoke` and blocks
                // until the UI thread has appended the text. If the form is hidden, the text is
                // dropped.
                if (CommandTextBox.InvokeRequired)
                {
                    SetTextCallback setTextCallback = new SetTextCallback(CommandTextBoxView);
                    try
                    {
                        // `ObjectDisposedException` is caught so that a timer or worker thread
                        // logging while the form is being disposed just returns.
                        this.Invoke(setTextCallback, new object[] { text });
                    }
                    catch (ObjectDisposedException)
                    {
                        return;
                    }
                }
                else
                {
                    CommandTextBox.AppendText(text);
                }
            }
        }

        private void CommandTextBoxClear()
        {
            //画面が有効であれば実行
            if (this.Visible == true)
            {
                // Uses the same self-reinvoking pattern, so polling threads can clear the log.
                if (CommandTextBox.InvokeRequired)
                {
                    ClearTextCallback clearTextCallback = new ClearTextCallback(CommandTextBoxClear);
                    this.Invoke(clearTextCallback, new object[] { });
                }
                else
                {
                    CommandTextBox.Clear();
                }
            }
        }
        #endregion
        #region エラー履歴テキストボックスの表示
        private void ErrorHistoryTextBoxView(string text)
        {
            //画面が有効であれば実行
            if (this.Visible == true)
            {
                // Tests `CommandTextBox` for `InvokeRequired`. Both text boxes belong to this
                // form, so the answer is the same as for `ErrorHistoryTextBox`.
                if (CommandTextBox.InvokeRequired)
                {
                    SetTextCallback setTextCallback = new SetTextCallback(ErrorHistoryTextBoxView);

                    try
                    {
                        this.Invoke(setTextCallback, new object[] { text });
                    }
                    catch (ObjectDisposedException)
                    {
                        return;
                    }
                }
                else
                {
                    ErrorHistoryTextBox.AppendText(text);
                }
            }
        }

        private void ErrorHistoryTextBoxClear()
        {
            //画面が有効であれば実行
            if (this.Visible == true)
            {
                if (CommandTextBox.InvokeRequired)
                {
                    ClearTextCallback clearTextCallback = new ClearTextCallback(ErrorHistoryTextBoxClear);
                    this.Invoke(clearTextCallback, new object[] { });
                }
                else
                {
                    ErrorHistoryTextBox.Clear();
                }
            }
        }
        #endregion
        #region 最新のエラーを表示する
        private void LatestErrorTextBoxView(string text)
        {
            //画面が有効であれば実行
            if (this.Visible == true)
            {
                if (CommandTextBox.InvokeRequired)
                {
                    SetTextCallback setTextCallback = new SetTextCallback(LatestErrorTextBoxView);
                    this.Invoke(setTextCallback, new object[] { text });
                }
                else
                {
                    // Replaces the text instead of appending, so only the most recent error is
                    // displayed.
                    LatestErrorTextBox.Text = text;
                }
            }
        }
        #endregion
        #region ダイレクトティーチング中の現在位置を表示する
        private void NowPositionTextBoxView(string text)
        {
            //画面が有効であれば実行
            if (this.Visible == true)
            {
                if (NowPositionTextBox.InvokeRequired)
                {
                    SetTextCallback setTextCallback = new SetTextCallback(NowPositionTextBoxView);

                    try
                    {
                        this.Invoke(setTextCallback, new object[] { text });
                    }
                    catch (ObjectDisposedException)
                    {
                        return;
                    }
                }
                else
                {
                    // Replaces the text, so the box always shows a single current position.
                    NowPositionTextBox.Text = text;
                }
            }
        }
        #endregion
        #region フリーコマンドを表示する
        private void FreeCommandTextBoxView(string text)
        {
            //画面が有効であれば実行
            if (this.Visible == true)
            {
                if (CommandTextBox.InvokeRequired)
                {
                    SetTextCallback setTextCallback = new SetTextCallback(FreeCommandTextBoxView);
                    this.Invoke(setTextCallback, new object[] { text });
                }
                else
                {
                    FreeCommandTextBox.AppendText(text);
                }
            }
        }
        #endregion
        #region フリーコマンドの受けた値を表示する
        private void FreeCommandReceiveTextBoxView(string text)
        {
            //画面が有効であれば実行
            if (this.Visible == true)
            {
                if (CommandTextBox.InvokeRequired)
                {
                    SetTextCallback setTextCallback = new SetTextCallback(FreeCommandReceiveTextBoxView);
                    this.Invoke(setTextCallback, new object[] { text });
                }
                else
                {
                    FreeCommandReceiveTextBox.AppendText(text);
                }
            }
        }
        #endregion
        #region サイズ検出最大位置を表示する
        private void MaximumNumericUpDownResponse(decimal num)
        {
            if (this.InvokeRequired)
            {
                // The method group converts to `SetNumericUpDownDelegate`, and `Invoke` runs this
                // same method again on the UI thread with the value.
                SetNumericUpDownDelegate setNumericUpDownDelegate = MaximumNumericUpDownResponse; this.Invoke(setNumericUpDownDelegate, new object[] { num });
            }
            else
            {
                MaximumPositionNumericUpDown.Value = num;
            }
        }
        #endregion
        #region サイズ検出最小位置を表示する
        private void MinimumNumericUpDownResponse(decimal num)
        {
            if (this.InvokeRequired)
            {
                SetNumericUpDownDelegate setNumericUpDownDelegate = MinimumNumericUpDownResponse; this.Invoke(setNumericUpDownDelegate, new object[] { num });
            }
            else
            {
                MinimumPositionNumericUpDown.Value = num;
            }
        }
        #endregion
        //~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~
        #endregion
        //~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~
        #region 常時送信
        //~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~
        #region 常に状態を更新
        public void SetTimer()
        {
            // These are `System.Timers.Timer` instances, so their handlers run on thread-pool
            // threads. That is why UI updates go through the Invoke helpers. `SetTimer` must run
            // before `AlwaysCommandStart` or `AlwaysCommandStop`, because both use
            // `AlwaysCommandAddTimer`. This timer is created disabled and is started by
            // `AlwaysCommandStart`.
            AlwaysCommandAddTimer = new System.Timers.Timer(200);
            AlwaysCommandAddTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnAlwaysCommandAddTimerEvent);
            AlwaysCommandAddTimer.AutoReset = true;
            AlwaysCommandAddTimer.Enabled = false;

            // The only timer enabled as soon as it is created. It keeps ticking every 500 ms
            // regardless of the polling state.
            SerialSendTimer = new System.Timers.Timer(500);
            SerialSendTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnSerialSendTimerEvent);
            SerialSendTimer.AutoReset = true;
            SerialSendTimer.Enabled = true;

            // Stays disabled until `TeachingStart` enables it.
            TeachingCommandTimer = new System.Timers.Timer(500);
            TeachingCommandTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnDirectTeachingNowPositionTimerEvent);
            TeachingCommandTimer.AutoReset = true;
            TeachingCommandTimer.Enabled = false;

            //状態更新のタイマーを有効にします
            UpdateViewTimer.Enabled = true;
        }
        #endregion
        #region コマンド追加コマンド(200ms毎に追加)
        private void OnAlwaysCommandAddTimerEvent(Object sender, ElapsedEventArgs e)
        {
            // Each 200 ms tick advances the polling state machine by at most one step.
            AlwaysCommandAddEvent();
        }

        /// <summary>
        /// 常時送信のコマンドを止める
        /// </summary>
        private void AlwaysCommandStop()
        {
            //常時送信処理の停止
            if (AlwaysCommandAddTimer.Enabled == true)
            {
                // Stopping the timer prevents new poll steps. The queue is then drained so that
                // polling commands already enqueued are not sent ahead of the batch operation's
                // commands. A poll already awaiting its reply can still finish, which
                // `AlwaysCommandWait` waits for.
                AlwaysCommandAddTimer.Stop();
                // `TryDequeue` discards items until it returns `false`, leaving the queue empty.
                // This only happens if the timer was running.
                while (SendCommandQueue.TryDequeue(out _)) { }
            }

            //コントローラ以外の画面を有効/無効
            ConnectingEnabled(false);

            //モニタランプカラー黒、PIOをすべてオフにして表示させます
            InitializeIOmonitor();
            //現在位置、応答テキストボックスを消去
            CommandTextBoxClear();
        }

        /// <summary>
        /// 常時送信のコマンドを開始
        /// </summary>
        private void AlwaysCommandStart()
        {
            CommandTextBoxClear();

            //コントローラ以外の画面を有効/無効
            ConnectingEnabled(true);

            //常時送信を開始
            if (AlwaysCommandAddTimer.Enabled == false)
            {
                // Resetting to `None` with a count of 0 makes the next tick clear the log and the
                // following tick start again from `@?POS`.
                g_current_always_command = AlwaysCommandStatusSelect.None;
                g_always_command_add_timer_count = 0;

                AlwaysCommandAddTimer.Start();
            }
        }


        /// <summary>
        /// 常時送信を停止してコマンド送信処理を行い、終了したら常時送信を開始する。
        /// 
        /// 呼び出し元でasyncアクセス修飾を献上してください。
        /// </summary>
        private async void ExecuteCommandSendProcess(Func<Task> CommandSendFunc)
        {
            //コントローラの送信処理を一時的に停止
            AlwaysCommandStop();

            //応答待ちをします
            if (await AlwaysCommandWait() == true)
            {
                //送信処理関数を実行します。
                await CommandSendFunc.Invoke();
            }

            //コントローラの送信処理を再開
            AlwaysCommandStart();
        }

        /// <summary>常時送信時の処理</summary>
        private async Task<bool> AlwaysCommandWait()
        {
            // Runs on a worker thread. If a poll is awaiting its reply, it spins until the state
            // machine leaves `Sending`, then pauses 100 ms. Otherwise it waits 200 ms, one polling
            // interval. It returns `true` on every path, so the caller's command function always
            // runs.
            return await Task.Run(() =>
            {
                //現在、常時送信を送っている場合
                if (g_current_always_command == AlwaysCommandStatusSelect.Sending)
                {
                    //応答が返ってくるまで待機
                    while (g_current_always_command == AlwaysCommandStatusSelect.Sending) { }
                    Thread.Sleep(100);
                }
                else
                {
                    // No poll is in flight here, so waiting 200 ms (one polling interval) is
                    // enough.
                    Thread.Sleep(200);
                }

                //常時送信のログを消去
                CommandTextBoxClear();
                return true;
            });
        }
        /// <summary>
        /// 常時送信するコマンドをキューに追加するイベント
        /// </summary>
        private async void AlwaysCommandAddEvent()
        {
            // Cycle: `None` → `POS` → `READ_DIO` → `PPM0` → `PPM13` → `SRVO` → (`BRK` for `Rotary`
            // only) → `Wait` → `None`. Each query step sets `Sending` before awaiting, so ticks
            // that arrive meanwhile fall into the `Sending` case and do nothing. Any failed query
            // jumps to `LongWait` instead of the next step.
            switch (g_current_always_command)
            {
                case AlwaysCommandStatusSelect.POS:
                    //送信中ステータスへ
                    g_current_always_command = AlwaysCommandStatusSelect.Sending;
                    // `Task.Run` unwraps the `Task<bool>` from `CommandQueueAdd`. Passing `false`
                    // for the timeout message keeps failed polls silent, so a disconnected
                    // controller produces no stream of message boxes.
                    if (await Task.Run(() => CommandQueueAdd("@?POS", true, TimeoutAlwaysSerialWaitTime, false, true)))
                    {
                        NowPositionShowTextBox(ReceiveCommand[0]);
                        g_current_always_command = AlwaysCommandStatusSelect.READ_DIO;
                    }
                    else
                    {
                        g_current_always_command = AlwaysCommandStatusSelect.LongWait;
                    }
                    break;

                case AlwaysCommandStatusSelect.READ_DIO:
                    //送信中ステータスへ
                    g_current_always_command = AlwaysCommandStatusSelect.Sending;
                    if (await Task.Run(() => CommandQueueAdd("@READ DIO", true, TimeoutAlwaysSerialWaitTime, false, true)))
                    {
                        // The `@READ DIO` reply spans two lines, and both `ReceiveCommand[0]` and
                        // `ReceiveCommand[1]` are handed to the I/O monitor.
                        IOmonitorOutput(ReceiveCommand[0], ReceiveCommand[1]);
                        g_current_always_command = AlwaysCommandStatusSelect.PPM0;
                    }
                    else
                    {
                        g_current_always_command = AlwaysCommandStatusSelect.LongWait;
                    }
                    break;

                case AlwaysCommandStatusSelect.PPM0:
                    //送信中ステータスへ
                    g_current_always_command = AlwaysCommandStatusSelect.Sending;
                    if (await Task.Run(() => CommandQueueAdd("@?PRM 0", true, TimeoutAlwaysSerialWaitTime, false, true)))
                    {
                        // Parameter 0 is passed to `MatchActuatorType` and, on the next step,
                        // parameter 13 to `MatchControllerType`, on every polling cycle.
                        MatchActuatorType(ReceiveCommand[0]);
                        g_current_always_command = AlwaysCommandStatusSelect.PPM13;
                    }
                    else
                    {
                        g_current_always_command = AlwaysCommandStatusSelect.LongWait;
                    }
                    break;

                case AlwaysCommandStatusSelect.PPM13:
                    //送信中ステータスへ
                    g_current_always_command = AlwaysCommandStatusSelect.Sending;
                    if (await Task.Run(() => CommandQueueAdd("@?PRM 13", true, TimeoutAlwaysSerialWaitTime, false, true)))
                    {
                        MatchControllerType(ReceiveCommand[0]);
                        g_current_always_command = AlwaysCommandStatusSelect.SRVO;
                    }
                    else
                    {
                        g_current_always_command = AlwaysCommandStatusSelect.LongWait;
                    }
                    break;

                case AlwaysCommandStatusSelect.SRVO:
                    //送信中ステータスへ
                    g_current_always_command = AlwaysCommandStatusSelect.Sending;
                    if (await Task.Run(() => CommandQueueAdd("@?SRVO", true, TimeoutAlwaysSerialWaitTime, false, true)))
                    {
                        // Only `Rotary` actuators get the extra `@?BRK` query. Every other type
                        // goes straight to `Wait`.
                        if (this.ActuatorType == ActuatorType.Rotary)
                        {
                            g_current_always_command = AlwaysCommandStatusSelect.BRK;
                        }
                        else
                        {
                            g_current_always_command = AlwaysCommandStatusSelect.Wait;
                        }
                    }
                    else
                    {
                        g_current_always_command = AlwaysCommandStatusSelect.LongWait;
                    }
                    break;

                case AlwaysCommandStatusSelect.BRK:
                    //送信中ステータスへ
                    g_current_always_command = AlwaysCommandStatusSelect.Sending;
                    //ロータリー専用処理
                    if (await Task.Run(() => CommandQueueAdd("@?BRK", true, TimeoutAlwaysSerialWaitTime, false, true)))
                    {
                        g_current_always_command = AlwaysCommandStatusSelect.Wait;
                    }
                    else
                    {
                        g_current_always_command = AlwaysCommandStatusSelect.LongWait;
                    }
                    break;

                case AlwaysCommandStatusSelect.LongWait:
                    // `LongWait` and `Wait` share this counter. Counting 1 through 11 means 11
                    // ticks, about 2.2 s at 200 ms, before polling restarts after a failure.
                    g_always_command_add_timer_count++;
                    if (g_always_command_add_timer_count > 10)
                    {
                        g_always_command_add_timer_count = 0;
                        //待機ステータスへ
                        g_current_always_command = AlwaysCommandStatusSelect.None;
                    }
                    break;

                case AlwaysCommandStatusSelect.Wait:
                    // Exceeding 5 takes 6 ticks, about 1.2 s, between successful cycles, plus one
                    // more tick in `None`.
                    g_always_command_add_timer_count++;
                    if (g_always_command_add_timer_count > 5)
                    {
                        g_always_command_add_timer_count = 0;
                        //待機ステータスへ
                        g_current_always_command = AlwaysCommandStatusSelect.None;
                    }
                    break;

                case AlwaysCommandStatusSelect.None:
                    //ログを消去して
                    //現在位置取得ステータスへ
                    CommandTextBoxClear();
                    // The log is cleared at the start of each cycle, so it holds at most one cycle
                    // of polling traffic.
                    g_current_always_command = AlwaysCommandStatusSelect.POS;
                    break;

                // Holds the machine still while an awaited poll is outstanding. The awaiting step
                // itself moves the state on when its reply or failure arrives.
                case AlwaysCommandStatusSelect.Sending:
                    //送信中は待機
                    break;

                default:
                    //カウントを０にして、残りのステータスは待機
                    g_always_command_add_timer_count = 0;
                    // Any state not listed above is reset to `None` with the counter cleared.
                    g_current_always_command = AlwaysCommandStatusSelect.None;
                    break;
            }
        }
        #endregion
        //~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~
        #region コマンドをキューに追加/送信
        /// <summary>
        /// 送信文字列を渡して、コマンドをキューに追加します
        /// </summary>
        /// <param name="command">送信文字列</param>
        /// <param name="time_out_enabled">タイムアウト処理の有り、無し</param>
        /// <param name="timeout_time">タイムアウトの処理時間</param>
        /// <param name="time_out_message_is_show">タイムアウトのメッセージを表示するかどうか</param>
        /// <param name="ok_response_only">"OK\r\n"の受け取りのみ判定するかどうか</param>
        private async Task<bool> CommandQueueAdd(string command, bool time_out_enabled = true, int timeout_time = TimeoutShortTime, bool time_out_message_is_show = true, bool ok_response_only = true)
        {
            // The command is always enqueued before waiting. The flags choose one of four wait
            // methods: `ok_response_only` picks the plain or `StopCommand` variant, and
            // `time_out_enabled` picks the timed or `TimeOutNone` one. Every call in this file
            // passes `ok_response_only` as `true`.
            SerialCommand cmd = new SerialCommand(command, time_out_enabled, timeout_time);
            if (ok_response_only == false)
            {
                if (time_out_enabled == false)
                {
                    SendCommandQueue.Enqueue(cmd);

                    return await Task.Run(() => CommandSendWaitStopCommandTimeOutNone(command));
                }
                else
                {
                    SendCommandQueue.Enqueue(cmd);

                    return await Task.Run(() => CommandSendWaitStopCommand(command, timeout_time, time_out_message_is_show));
                }
            }
            else if (ok_response_only == true)
            {
                if (time_out_enabled == false)
                {
                    SendCommandQueue.Enqueue(cmd);

                    return await Task.Run(() => CommandSendWaitTimeOutNone(command));
                }
                else
                {
                    SendCommandQueue.Enqueue(cmd);
                    return await Task.Run(() => CommandSendWait(command, timeout_time, time_out_message_is_show));
                }
            }

            return false;
        }

        /// <summary>コントローラに対して送信と応答を待つ処理です</summary>
        private bool CommandSendWait(string command, int time, bool time_out_message_is_show)
        {
            // Busy-waits on the calling worker thread. For example, with `time` = 1000 the loop
            // checks `SendCommand` repeatedly for up to one second.
            Stopwatch timeStopwatch = new Stopwatch();
            timeStopwatch.Start();
            while (timeStopwatch.ElapsedMilliseconds < time)
            {
                // Completion is detected only by an exact text match between `SendCommand` and
                // this command. The reply in `ReceiveCommand[0]` is then checked with
                // `CheckErrorResponse`, so an error reply returns `false` immediately instead of
                // waiting out the timer.
                if (SendCommand == command)
                {
                    //ERRORが受信されていない
                    if (CommandDefine.CheckErrorResponse(ReceiveCommand[0]) == false)
                    {
                        //送信処理中じゃない＝送信完了したということ
                        Console.WriteLine(command + "が送信されました");
                        return true;
                    }
                    else
                    {
                        if (time_out_message_is_show == true)
                        {
                            FalseMessageBox();
                        }
                        //エラーコードを応答
                        return false;
                    }
                }
            }

            //送信失敗の場合
            SendCommand = "";
            // On timeout, `SendCommand` has already been cleared so the timed-out text no longer
            // matches. A message box appears only when the caller asked for one, which polling
            // calls never do.
            if (time_out_message_is_show == true)
            {
                TimeoutMessageBox();
            }
            return false;
        }

        /// <summary>テキスト表示のコールバックです</summary>
        public delegate void SetTextCallback(string text);

        /// <summary>クリアのコールバックです</summary>
        public delegate void ClearTextCallback();

        /// <summary>数値入力のコールバックです</summary>
        public delegate void SetNumericUpDownDelegate(decimal num);
        #endregion
        #endregion
    }
}
