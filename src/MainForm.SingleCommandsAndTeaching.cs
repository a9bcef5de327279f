/*
 * Handles the menu and button actions that send single commands to the controller, compare
 * controller data with the grids, and drive teaching jogs. Most actions build a local async Action
 * and hand it to ExecuteCommandSendProcess. Inside, each awaited CommandQueueAdd must succeed
 * before the reply lines left in ReceiveCommand are read, because the next command replaces them.
 * A write sends a "@WRITE" header, then the data line through CommandSendReceiveCommandNone, then
 * CTRL_Z. Match checks point or zone data, chosen by ControllerType, and then parameters. Teaching
 * jogs send "@X+" or "@X-" under a CancellationTokenSource that the matching mouse-up handler
 * cancels before it sends CTRL_C.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TordaTo.Properties;

namespace TordaTo
{
    /// <summary>
    /// メイン設定フォーム
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// パラメータ初期化形番Click
        /// </summary>
        /// <param name="sender">呼び出し</param>
        /// <param name="e">イベント</param>
        private void EWHRT40A_65ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // メイン形番確認
            ParameterInitializeQuestion(65);
        }

        /// <summary>
        /// パラメータ初期化EWHRT60A_66Click
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void EWHRT60A_66ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // メイン形番確認
            ParameterInitializeQuestion(66);
        }


        /// <summary>
        /// パラメータの初期化_EWHD9_41
        /// </summary>
        /// <param name="sender">呼び出し</param>
        /// <param name="e">イベント</param>
        private void EWHD9_41ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // メイン形番確認
            ParameterInitializeQuestion(41);
        }

        /// <summary>
        /// ステップモーターのロボットの初期化パラメータのステップモーターのロボットの設定ツールEWHD30_42
        /// </summary>
        /// <param name="sender">呼び出し</param>
        /// <param name="e">イベント</param>
        private void EWHD30_42ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // メイン形番確認
            ParameterInitializeQuestion(42);
        }

        /// <summary>
        /// EWHD60_43Click
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void EWHD60_43ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // メイン形番確認
            ParameterInitializeQuestion(43);
        }

        /// <summary>
        /// EWHD100_44Click
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void EWHD100_44ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // メイン形番確認
            ParameterInitializeQuestion(44);
        }

        /// <summary>
        /// Parameter初期化
        /// </summary>
        /// <param name="number">データ番号</param>
        public void ParameterInitialize(int number)
        {
            // The sequence runs only if each step succeeds. If "@INIT PRM" fails, nothing on the
            // form changes. If the later "@READ PRM" fails, ActuatorNumber and the form layout
            // have already switched, but the grid is not reloaded and no success box appears.
            async Task Action()
            {
                // The model number is appended to the command, so 65 sends "@INIT PRM 65". This
                // call uses TimeoutLongTime, while the read that follows uses TimeoutShortTime.
                if (await CommandQueueAdd("@INIT PRM " + number.ToString(), true, TimeoutLongTime, true))
                {
                    // 初期化によるアクチュエータ形番変更
                    this.ActuatorNumber = number;

                    // メインフォームの表記切り替え
                    this.MainFormSetting();

                    // ParameterTabPageにする
                    this.DataGridViewTabControl.SelectedTab = this.ParameterTabPage;

                    // パラメータ取得
                    if (await CommandQueueAdd("@READ PRM", true, TimeoutShortTime, true))
                    {
                        // パラメータ書き込み
                        this.ParameterDataShowDataGridView(this.ReceiveCommand);

                        // MessageBox成功表示
                        this.TrueMessageBox();
                    }
                }
            }

            // メッセージボタン送信
            this.ExecuteCommandSendProcess(Action);
        }

        /// <summary>
        /// アクチュエータComboBoxSelectedIndexChanged
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ActuatorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 on a null SelectedValue gives 0, so a combo box with no selection
            // yields actuator number 0.
            int number = Convert.ToInt32(this.ActuatorComboBox.ComboBox.SelectedValue);
            // Yes rebuilds the form for the new model through MainFormSetting. No keeps the Value
            // column as it is and rewrites only the range, unit and initial-value cells, then
            // refreshes the size detection and tact time tabs.
            if (this.YesNoMessageBox(Resources.do_you_want_to_substitute_the_initial_parameter_value_for_the_setting_value))
            {
                // ActuatorNumber is set before MainFormSetting, so the layout reflects the new
                // model.
                this.ActuatorNumber = number;

                // メインフォームの表記切り替え
                this.MainFormSetting();

                // ParameterTabPageに変更
                this.DataGridViewTabControl.SelectedTab = this.ParameterTabPage;
            }
            else
            {
                // ActuatorNumber is assigned before the loop because the ParameterData constructor
                // and ParameterIsDisplayInDataGridView below both take it as an argument.
                this.ActuatorNumber = number;

                // DataGridViewの表記切り替え
                // ParameterTabPageに変更
                this.DataGridViewTabControl.SelectedTab = this.ParameterTabPage;
                // A row whose parameter is not displayed for the new model keeps its old range,
                // unit and initial-value text, since only rows passing the display check are
                // rewritten.
                for (int line = 0; line < this.ParameterDataGridView.RowCount; line++)
                {
                    // int.Parse throws if the ParameterNumber cell is empty or not numeric, so
                    // every row is expected to carry its number.
                    int parameterNumber = int.Parse(this.ParameterDataGridView.Rows[line].Cells[nameof(this.ParameterNumber)].Value.ToString());
                    var parameterData = new ParameterData(parameterNumber, this.ActuatorNumber, this.ActuatorType);
                    if (parameterData.ParameterIsDisplayInDataGridView(this.ActuatorNumber, this.ActuatorType, this.ControllerType))
                    {
                        this.ParameterDataGridView.Rows[line].Cells[nameof(this.SettingRange)].Value = parameterData.SettingRange;
                        this.ParameterDataGridView.Rows[line].Cells[nameof(this.Unit)].Value = parameterData.Unit;
                        this.ParameterDataGridView.Rows[line].Cells[nameof(this.InitializeValue)].Value = parameterData.InitializeValue;
                    }
                }

                // 寸法検出タブページセッティング
                this.SizeDetectionTabPageSetting();

                // タクトタイム計算タブページセッティング
                this.TactTimeCalculationTabPageSetting();
            }
        }

        /// <summary>
        /// Get parameter line.
        /// </summary>
        /// <param name="parameterNumber">The parameter number.</param>
        /// <returns>The <see cref="int"/>.</returns>
        private int GetParameterLine(int parameterNumber)
        {
            // Scans the first ParameterDataQuantity rows for the row whose ParameterNumber cell
            // equals the argument and returns that row index. With rows numbered 0, 1 and 3,
            // asking for 3 returns 2. The grid is expected to hold at least ParameterDataQuantity
            // rows, because indexing past the end throws.
            for (int i = 0; i < ParameterDataQuantity; i++)
            {
                if (parameterNumber == int.Parse(this.ParameterDataGridView.Rows[i].Cells[nameof(this.ParameterNumber)].Value.ToString()))
                {
                    return i;
                }
            }

            // Returns -1 when no scanned row carries the number.
            return -1;
        }

        /// <summary>
        /// 原位置設定ToolStripMenuItemClick
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void InitializeOriginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 原位置設定の確認
            if (this.YesNoMessageBox(Resources.do_you_want_to_initialize_origin, Resources.initialize_origin))
            {
                // Runs only after the user confirms, because it sends the origin initialization
                // command to the controller.
                InitializeOrigin();
            }
        }

        /// <summary>
        /// Initialize origin.
        /// </summary>
        private void InitializeOrigin()
        {
            // The origin init only shows success. A failed CommandQueueAdd ends silently here.
            async Task Action()
            {
                // Sends "@INIT ORG" with TimeoutLongTime.
                if (await CommandQueueAdd("@INIT ORG", true, TimeoutLongTime, true))
                {
                    // 成功表示
                    this.TrueMessageBox();
                }
            }

            // メッセージキューに送信内容追加
            this.ExecuteCommandSendProcess(Action);
        }

        /// <summary>
        /// COM設定ToolStripMenuItemClick
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void COMSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ファイル保存確認
            this.CheckFileSave(Resources.com_port, out bool saveOK);
            // saveOK comes from CheckFileSave, and when it is false the menu action does nothing.
            if (saveOK)
            {
                // MainFormClose runs before the serial port form is shown again and before this
                // form closes.
                MainFormClose();

                // >シリアルポート選択フォーム表示
                this.OwnerSerialPortSelectForm.FormRedisplay();

                // >Closeする
                this.Close();
            }
        }

        /// <summary>
        /// 機種変更ToolStripMenuItemClick
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ModelChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ファイル保存確認
            this.CheckFileSave(Resources.change_models, out bool saveOK);
            // The model change dialog opens only after the save check allows it.
            if (saveOK)
            {
                // >機種変更フォーム表示
                using (ActuatorControllerTypeSelectForm actuatorControllerTypeSelectForm = new ActuatorControllerTypeSelectForm(this))
                {
                    // ShowDialog is modal, so this handler waits until the dialog closes, and the
                    // using block then disposes it.
                    actuatorControllerTypeSelectForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// NSSLIDER機種変更ToolStripMenuItemClick
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void NSsliderModelChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // >機種変更フォーム表示
            if (this.YesNoMessageBox(Resources.do_you_want_to_switch_the_controller_to_the_ns_slider, Resources.switch_ns_slider_model))
            {
                // Unlike the plain model change, this path asks a yes/no question instead of
                // running the file save check.
                using (ActuatorControllerTypeSelectForm actuatorControllerTypeSelectForm = new ActuatorControllerTypeSelectForm(this))
                {
                    // The dialog is put into its NS slider mode with the current ControllerType
                    // before ShowDialog, so it opens in that mode.
                    actuatorControllerTypeSelectForm.SwitchNSsliderChangeForm(this.ControllerType);
                    actuatorControllerTypeSelectForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// DataGridViewTabControlSelectedIndexChanged
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DataGridViewTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectDataLabel mirrors the selected tab's text. The send and receive button
            // handlers compare this text against the tab texts to decide whether points, zones or
            // parameters are meant.
            this.SelectDataLabel.Text = this.DataGridViewTabControl.SelectedTab.Text;

            // The foreach casts every control on the selected page to DataGridView, so each page
            // is expected to hold only grids.
            foreach (DataGridView inputDataGridView in this.DataGridViewTabControl.SelectedTab.Controls)
            {
                if (inputDataGridView.CurrentRow != null)
                {
                    // Column 0 of the current row holds the data number. If that cell is null,
                    // SelectDataNumberLabel keeps its previous text.
                    int line = inputDataGridView.CurrentRow.Index;
                    if (inputDataGridView.Rows[line].Cells[0].Value != null)
                    {
                        this.SelectDataNumberLabel.Text = inputDataGridView.Rows[line].Cells[0].Value.ToString();
                    }
                }

                // The input range label is hidden for the parameter grid and shown for the point
                // and zone grids.
                if (inputDataGridView == this.ParameterDataGridView)
                {
                    this.InputRangeLabel.Visible = false;
                }
                else
                {
                    this.InputRangeLabel.Visible = true;
                }
            }
        }

        /// <summary>
        /// DataGridViewCurrentCellChanged
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DataGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            // The handler is shared by several grids, so the grid is taken from sender rather than
            // from a fixed field.
            var inputDataGridView = (DataGridView)sender;
            if (inputDataGridView.CurrentRow != null)
            {
                int line = inputDataGridView.CurrentRow.Index;
                if (inputDataGridView.Rows[line].Cells[0].Value != null)
                {
                    this.SelectDataNumberLabel.Text = inputDataGridView.Rows[line].Cells[0].Value.ToString();
                }
            }
        }

        /// <summary>
        /// 個別送信ボタンClick
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void IndividualSendButton_Click(object sender, EventArgs e)
        {
            // The question joins the tab name and number between two resource strings. For
            // example, tab "Point" with number "5" puts "Point No.5" in the middle.
            string yesNoQuestion = Resources.do_you_want_to_send_the + this.SelectDataLabel.Text + " No." + this.SelectDataNumberLabel.Text + Resources.do_you_want_to_send_the2;
            // int.Parse throws if SelectDataNumberLabel is empty or not numeric, so a row must
            // have been selected first.
            int sendDataNumber = int.Parse(this.SelectDataNumberLabel.Text);

            // >個別送信ボタンを判定し、
            if (this.PointTabPage.Text == this.SelectDataLabel.Text)
            {
                if (this.YesNoMessageBox(yesNoQuestion, Resources.send_point_data))
                {
                    IndividualPointSend(sendDataNumber);
                }
            }
            else if (this.ZoneTabPage.Text == this.SelectDataLabel.Text)
            {
                if (this.YesNoMessageBox(yesNoQuestion, Resources.send_zone_data))
                {
                    IndividualZoneSend(sendDataNumber);
                }
            }
            else if (this.ParameterTabPage.Text == this.SelectDataLabel.Text)
            {
                // Parameter number 0 is refused with a message before any confirmation is asked.
                if (sendDataNumber == 0)
                {
                    this.MessageBoxResponse(Resources.prm0_cannot_be_sent, Resources.send_parameter_data);
                }
                else
                {
                    if (this.YesNoMessageBox(yesNoQuestion, Resources.send_parameter_data))
                    {
                        IndividualParameterSend(sendDataNumber);
                    }
                }
            }
            else
            {
                // When the label matches no tab, the handler writes only to the console and sends
                // nothing.
                Console.WriteLine("不適切なデータが選択されています");
            }
        }

        /// <summary>
        /// ポイント個別送信
        /// </summary>
        /// <param name="number">データ番号</param>
        private void IndividualPointSend(int number)
        {
            // CreateCommandPointDataGridView returns null when the row lacks values, and then a
            // prompt is shown and no command is sent. Otherwise the flow is "@WRITE PNT", then the
            // data line, then CTRL_Z. Success is reported only if CTRL_Z is acknowledged.
            async Task Action()
            {
                // 番号の送信データを作成
                string sendCommand = this.CreateCommandPointDataGridView(number);

                // A null command means the row is incomplete, so nothing is queued.
                if (sendCommand != null)
                {
                    // 指定動作データ
                    if (await CommandQueueAdd("@WRITE PNT", true, TimeoutShortTime, true))
                    {
                        // 送信と指定動作OKコマンドResiveが確認できたらルート
                        if (await CommandSendReceiveCommandNone(sendCommand))
                        {
                            // A true result from CommandSendReceiveCommandNone is treated as the
                            // error or stop case. CTRL_Z is then not sent and the row highlight is
                            // left as it is.
                            this.MessageBoxResponse(Resources.an_error_was_generated_or_stop_command_was_entered);
                        }
                        else
                        {
                            // データグリッドビューが黄色かったらデフォルトの色に変更
                            CellStyleDefaultDataGridView(number, this.PointDataGridView);

                            // 指定動作OK
                            if (await CommandQueueAdd(CommandDefine.CTRL_Z, true, TimeoutShortTime, true))
                            {
                                // MessageBox成功表示
                                this.TrueMessageBox();
                            }
                        }
                    }
                }
                else
                {
                    // Reached when the grid row could not be turned into a command.
                    this.MessageBoxResponse(Resources.make_sure_the_value_is_entered);
                }
            }

            // >メッセージキューに送信内容追加
            this.ExecuteCommandSendProcess(Action);
        }

        /// <summary>
        /// ゾーン個別送信
        /// </summary>
        /// <param name="number">データ番号</param>
        private void IndividualZoneSend(int number)
        {
            // Follows the same steps as the point send, but uses the "@WRITE ZON" header and the
            // zone grid. The zone number is passed straight to CellStyleDefaultDataGridView as the
            // row.
            async Task Action()
            {
                // 受け取った番号の送信データを作成
                string sendCommand = this.CreateCommandZoneDataGridView(number);

                // A null command means the zone row is incomplete, so nothing is queued.
                if (sendCommand != null)
                {
                    // 指定動作データ
                    if (await CommandQueueAdd("@WRITE ZON", true, TimeoutShortTime, true))
                    {
                        // 送信と指定動作OKコマンドResiveが確認できたらルート
                        if (await CommandSendReceiveCommandNone(sendCommand))
                        {
                            // The error or stop case skips both the highlight reset and CTRL_Z.
                            this.MessageBoxResponse(Resources.an_error_was_generated_or_stop_command_was_entered);
                        }
                        else
                        {
                            // データグリッドビューが黄色かったらデフォルトの色に変更
                            CellStyleDefaultDataGridView(number, this.ZoneDataGridView);

                            // 指定動作OK
                            if (await CommandQueueAdd(CommandDefine.CTRL_Z, true, TimeoutShortTime, true))
                            {
                                // MessageBox成功表示
                                this.TrueMessageBox();
                            }
                        }
                    }
                }
                else
                {
                    // Reached when the zone row could not be turned into a command.
                    this.MessageBoxResponse(Resources.make_sure_the_value_is_entered);
                }
            }

            // >メッセージキューに送信内容追加
            this.ExecuteCommandSendProcess(Action);
        }

        /// <summary>
        /// パラメータ個別送信
        /// </summary>
        /// <param name="number">データ番号</param>
        private void IndividualParameterSend(int number)
        {
            // Builds the data line from the grid value, so number 5 with value 100 sends
            // "PRM5=100". Unlike the point and zone sends, there is no null check here, because
            // GetParameterDataGridViewValue returns an int.
            async Task Action()
            {
                // 受け取った番号の値を取得
                int value = this.GetParameterDataGridViewValue(number);

                // 番号の送信データを作成
                string sendCommand = "PRM" + number.ToString() + "=" + value.ToString();

                // 指定動作データ
                if (await CommandQueueAdd("@WRITE PRM", true, TimeoutShortTime, true))
                {
                    // 送信と指定動作OKコマンドResiveが確認できたらルート
                    if (await CommandSendReceiveCommandNone(sendCommand))
                    {
                        // In the error or stop case the row highlight is left as it is and CTRL_Z
                        // is not sent.
                        this.MessageBoxResponse(Resources.an_error_was_generated_or_stop_command_was_entered);
                    }
                    else
                    {
                        // Point and zone sends pass the data number straight through as the row.
                        // Here the row is found by searching the ParameterNumber column for the
                        // sent number.
                        for (int i = 0; i < this.ParameterDataGridView.Rows.Count; i++)
                        {
                            if (number == int.Parse(this.ParameterDataGridView.Rows[i].Cells[nameof(this.ParameterNumber)].Value.ToString()))
                            {
                                // datagridviewが黄色かったらデフォルトの色に変更
                                CellStyleDefaultDataGridView(i, this.ParameterDataGridView);
                                // The search stops at the first row carrying the number.
                                break;
                            }
                        }

                        // 指定動作OK
                        if (await CommandQueueAdd(CommandDefine.CTRL_Z, true, TimeoutShortTime, true))
                        {
                            // MessageBox成功表示
                            this.TrueMessageBox();
                        }
                    }
                }
            }

            // >メッセージキューに送信内容追加
            this.ExecuteCommandSendProcess(Action);
        }

        /// <summary>
        /// 個別受信ボタンClick
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void IndividualReceiveButton_Click(object sender, EventArgs e)
        {
            // Builds the same style of question as the send handler, using the receive resource
            // strings.
            string yesNoQuestion = Resources.do_you_want_to_receive_the + this.SelectDataLabel.Text + " No." + this.SelectDataNumberLabel.Text + Resources.do_you_want_to_receive_the2;
            // int.Parse throws if no number is shown in SelectDataNumberLabel.
            int sendDataNumber = int.Parse(this.SelectDataNumberLabel.Text);

            // The target is chosen by comparing the selected-data label with each tab's text.
            if (this.PointTabPage.Text == this.SelectDataLabel.Text)
            {
                if (this.YesNoMessageBox(yesNoQuestion, Resources.receive_point_data))
                {
                    IndividualPointReceive(sendDataNumber);
                }
            }
            else if (this.ZoneTabPage.Text == this.SelectDataLabel.Text)
            {
                if (this.YesNoMessageBox(yesNoQuestion, Resources.receive_zone_data))
                {
                    IndividualZoneReceive(sendDataNumber);
                }
            }
            else if (this.ParameterTabPage.Text == this.SelectDataLabel.Text)
            {
                // Unlike sending, receiving parameter 0 is not refused here.
                if (this.YesNoMessageBox(yesNoQuestion, Resources.receive_parameter_data))
                {
                    IndividualParameterReceive(sendDataNumber);
                }
            }
            else
            {
                // When the label matches no tab, the handler only logs to the console.
                Console.WriteLine("不適切なデータが選択されています");
            }
        }

        /// <summary>
        /// ポイント個別受信
        /// </summary>
        /// <param name="number">データ番号</param>
        private void IndividualPointReceive(int number)
        {
            // Sends "@?P" followed by a space and the number, so point 5 sends "@?P 5". The reply
            // lines in ReceiveCommand are then passed to PointDataShowDataGridView.
            async Task Action()
            {
                // 受け取った番号の番号指定ポイント取得コマンドを作成
                if (await CommandQueueAdd("@?P" + " " + number, true, TimeoutShortTime, true))
                {
                    // 取得データの入力
                    this.PointDataShowDataGridView(this.ReceiveCommand);

                    // MessageBox成功表示
                    this.TrueMessageBox();
                }
            }

            // >メッセージキューに送信内容追加
            this.ExecuteCommandSendProcess(Action);
        }

        /// <summary>
        /// ゾーン個別受信
        /// </summary>
        /// <param name="number">データ番号</param>
        private void IndividualZoneReceive(int number)
        {
            // Sends "@?Z" followed by a space and the number, so zone 2 sends "@?Z 2". The reply
            // fills the zone grid.
            async Task Action()
            {
                // 受け取った番号の番号指定ポイント取得コマンドを作成
                if (await CommandQueueAdd("@?Z" + " " + number, true, TimeoutShortTime, true))
                {
                    // 取得データの入力
                    this.ZoneDataShowDataGridView(this.ReceiveCommand);

                    // MessageBox成功表示
                    this.TrueMessageBox();
                }
            }

            // >メッセージキューに送信内容追加
            this.ExecuteCommandSendProcess(Action);
        }

        /// <summary>
        /// パラメータ個別受信
        /// </summary>
        /// <param name="number">データ番号</param>
        private void IndividualParameterReceive(int number)
        {
            // Sends "@?PRM" and the number. The first reply line holds only the value, so it is
            // rewritten into the "PRM<n>=<value>" form before ParameterDataShowDataGridView reads
            // it. For example, reply "100" for number 7 becomes "PRM7=100".
            async Task Action()
            {
                // 受け取った番号の番号指定パラメータ取得コマンドを作成
                if (await CommandQueueAdd("@?PRM" + " " + number, true, TimeoutShortTime, true))
                {
                    // 指定した設定値が無いのでパラメータの前にPRMを追加する
                    this.ReceiveCommand[0] = "PRM" + number.ToString() + "=" + this.ReceiveCommand[0];

                    // 取得データの入力
                    this.ParameterDataShowDataGridView(this.ReceiveCommand);

                    // MessageBox成功表示
                    this.TrueMessageBox();
                }
            }

            // >メッセージキューに送信内容追加
            this.ExecuteCommandSendProcess(Action);
        }

        /// <summary>
        /// Match照合ToolStripMenuItemClick
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void MatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 照合の確認
            if (this.YesNoMessageBox(Resources.do_you_want_to_confirm_the_match, Resources.match))
            {
                // Validate runs validation on the focused control, so a cell still being edited is
                // settled before Match reads the grid values.
                this.Validate();
                this.Match();
            }
        }

        /// <summary>
        /// マッチ
        /// </summary>
        private void Match()
        {
            // Point data or zone data is compared first, and parameters are compared only if that
            // step passes.
            async Task Action()
            {
                // Any ControllerType other than Point, CClink or Pulse leaves result false, so
                // Match ends without any message.
                bool result = false;

                // コントローラーの種類によって判定する
                switch (this.ControllerType)
                {
                    case ControllerType.Point:
                    case ControllerType.CClink:
                        // Point and CClink controllers both take the point comparison.
                        result = await this.MatchPoint();
                        break;

                    case ControllerType.Pulse:
                        // Pulse controllers take the zone comparison.
                        result = await this.MatchZone();
                        break;
                }

                // On a mismatch, the called method has already shown the NG message naming the
                // failing number.
                if (result)
                {
                    // Parameters are read and compared only after the point or zone check passes.
                    bool parameterMatchOk = await this.MatchParameter();

                    // 一致していたらOKMessage
                    if (parameterMatchOk)
                    {
                        // The OK message appears only when both comparisons pass.
                        this.MessageBoxResponse(Resources.match_is_ok, Resources.match);
                    }
                }
            }

            // >メッセージキューに送信内容追加
            this.ExecuteCommandSendProcess(Action);
        }

        /// <summary>
        /// マッチポイント
        /// </summary>
        /// <returns>一致しているかどうか</returns>
        private async Task<bool> MatchPoint()
        {
            // ポイント取得
            if (await CommandQueueAdd("@READ PNT", true, TimeoutShortTime, true))
            {
                // receiveCommand.Count回分照合（受信行数のコマンド）
                int row = 0;
                // row is the next grid point still to check. Each non-OK reply line is parsed into
                // a point. Grid rows below that point's number are compared with a default
                // PointData(row), and then the received point is compared with its own row. For
                // example, a reply with P0 and P3 checks row 0 against P0, rows 1 and 2 against
                // defaults, and row 3 against P3, leaving row at 4.
                for (int line = 0; this.ReceiveCommand.Count > line; line++)
                {
                    // ポイント-1で定義
                    var dataPointData = new PointData(-1);

                    // OK応答以外は受信したポイントデータ
                    if (!CommandDefine.CheckOKResponse(this.ReceiveCommand[line]))
                    {
                        // An ArgumentOutOfRangeException raised while parsing the line or reading
                        // grid rows is reported as a mismatch at the current row.
                        try
                        {
                            // 受信データ
                            var receivePointData = new PointData(this.ReceiveCommand[line]);

                            // ポイント順に行い取得データが無かったら
                            while (row < receivePointData.PointNumber)
                            {
                                // グリッドビューデータを用意する
                                dataPointData = new PointData(this.ListPointData(row));

                                // データ照合
                                if (dataPointData.MatchPointData(new PointData(row)))
                                {
                                    // 一致して
                                    row = row + 1;
                                }
                                else
                                {
                                    // The message names the grid row that differed from the
                                    // default point.
                                    this.MessageBoxResponse(Resources.match_is_ng + "\r\nPNT No." + row + Resources.is_incorrect, Resources.match);
                                    // The first mismatch ends the comparison.
                                    return false;
                                }
                            }

                            // グリッドビューデータを用意する
                            dataPointData = new PointData(this.ListPointData(row));

                            // データ照合
                            if (dataPointData.MatchPointData(receivePointData))
                            {
                                // 一致していたら
                                row = row + 1;
                            }
                            else
                            {
                                // Here the grid row differed from the point the controller sent.
                                this.MessageBoxResponse(Resources.match_is_ng + "\r\nPNT No." + row + Resources.is_incorrect, Resources.match);
                                return false;
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            // 想定していない内容が来たら終了
                            this.MessageBoxResponse(Resources.match_is_ng + "\r\nPNT No." + row + Resources.is_incorrect, Resources.match);
                            // Unparsable data ends the comparison as NG.
                            return false;
                        }
                    }

                    // 受信データが何も無かったら
                    else
                    {
                        // ポイント順に行い取得データが無かったら
                        while (row < 64)
                        {
                            // グリッドビューデータを用意する
                            dataPointData = new PointData(this.ListPointData(row));

                            // データ照合
                            if (dataPointData.MatchPointData(new PointData(row)))
                            {
                                // 一致して
                                row = row + 1;
                            }
                            else
                            {
                                // An OK line makes every remaining row up to 63 be compared with
                                // the default point.
                                this.MessageBoxResponse(Resources.match_is_ng + "\r\nPNT No." + row + Resources.is_incorrect, Resources.match);
                                // The first row that differs from the default ends the comparison.
                                return false;
                            }
                        }
                    }
                }

                // Returns true once every reply line has passed. Rows after the last received
                // point are checked only when an OK line follows.
                return true;
            }

            // A failed "@READ PNT" returns false without showing an NG message.
            return false;
        }

        /// <summary>
        /// マッチゾーン
        /// </summary>
        /// <returns>一致しているかどうか</returns>
        private async Task<bool> MatchZone()
        {
            // ゾーン取得
            if (await CommandQueueAdd("@READ ZON", true, TimeoutShortTime, true))
            {
                // receiveCommand.Count回分照合（受信行数のコマンド）
                int row = 0;
                // Uses the same row-advancing comparison as MatchPoint, but with zones and a total
                // of 4. For example, a reply holding only Z1 followed by OK checks row 0 against a
                // default zone, row 1 against Z1, and rows 2 and 3 against defaults.
                for (int line = 0; this.ReceiveCommand.Count > line; line++)
                {
                    // ゾーン-1で定義
                    var dataZoneData = new ZoneData(-1);

                    // OK応答以外は受信したゾーンデータ
                    if (!CommandDefine.CheckOKResponse(this.ReceiveCommand[line]))
                    {
                        // An ArgumentOutOfRangeException while parsing or reading rows is reported
                        // as NG at the current zone row.
                        try
                        {
                            // 受信データ
                            var receiveZoneData = new ZoneData(this.ReceiveCommand[line]);

                            // ゾーン順に行い取得データが無かったら
                            while (row < receiveZoneData.ZoneNumber)
                            {
                                // グリッドビューデータを用意する
                                dataZoneData = new ZoneData(this.ListZoneData(row));

                                // データ照合
                                if (dataZoneData.MatchZoneData(new ZoneData(row)))
                                {
                                    // 一致
                                    row = row + 1;
                                }
                                else
                                {
                                    // The message names the zone row that differed from the
                                    // default zone.
                                    this.MessageBoxResponse(Resources.match_is_ng + "\r\nZONE No." + row + Resources.is_incorrect, Resources.match);
                                    // The first mismatch ends the comparison.
                                    return false;
                                }
                            }

                            // グリッドビューデータを用意する
                            dataZoneData = new ZoneData(this.ListZoneData(row));

                            // データ照合
                            if (dataZoneData.MatchZoneData(receiveZoneData))
                            {
                                // 一致していたら
                                row = row + 1;
                            }
                            else
                            {
                                // Here the zone row differed from the zone the controller sent.
                                this.MessageBoxResponse(Resources.match_is_ng + "\r\nZONE No." + row + Resources.is_incorrect, Resources.match);
                                return false;
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            // 想定していない内容が来たら終了
                            this.MessageBoxResponse(Resources.match_is_ng + "\r\nZONE No." + row + Resources.is_incorrect, Resources.match);
                            // Unparsable zone data ends the comparison as NG.
                            return false;
                        }
                    }

                    // 受信データが何も無かったら
                    else
                    {
                        // ゾーン順に行い取得データが無かったら
                        while (row < 4)
                        {
                            // グリッドビューデータを用意する
                            dataZoneData = new ZoneData(this.ListZoneData(row));

                            // データ照合
                            if (dataZoneData.MatchZoneData(new ZoneData(row)))
                            {
                                // 一致していたら
                                row = row + 1;
                            }
                            else
                            {
                                // After an OK line, every remaining row up to 3 must equal the
                                // default zone.
                                this.MessageBoxResponse(Resources.match_is_ng + "\r\nZONE No." + row + Resources.is_incorrect, Resources.match);
                                // The first row that differs from the default ends the comparison.
                                return false;
                            }
                        }
                    }
                }

                // Returns true once every reply line has passed.
                return true;
            }

            // A failed "@READ ZON" returns false without showing an NG message.
            return false;
        }

        /// <summary>
        /// マッチパラメータ
        /// </summary>
        /// <returns>一致しているかどうか</returns>
        private async Task<bool> MatchParameter()
        {
            // パラメータ取得
            if (await CommandQueueAdd("@READ PRM", true, TimeoutShortTime, true))
            {
                // receiveCommand.Count回分照合（受信行数のコマンド）
                int row = 0;
                // The line index is taken as the parameter number, so the reply must list
                // PRM0, PRM1 and so on in order with no gaps.
                for (int line = 0; this.ReceiveCommand.Count > line; line++)
                {
                    // 受信内容を=で分割
                    // For a line such as "PRM3=100", separatedData[1] is "100", and that string is
                    // compared as text.
                    List<string> separatedData = this.ReceiveCommand[line].Split('=').ToList();

                    // データが無い場合はここで終了
                    if (separatedData.Count < 2)
                    {
                        // A line without "=", such as the closing OK response, ends the loop, and
                        // the lines compared so far count as a match.
                        break;
                    }

                    // rowがグリッドビューの行数と同じになったら終了
                    if (row >= this.ParameterDataGridView.Rows.Count)
                    {
                        break;
                    }

                    // 受信番号がグリッドビューの番号と同じなら照合
                    if (line == int.Parse(this.ParameterDataGridView.Rows[row].Cells[nameof(this.ParameterNumber)].Value.ToString()))
                    {
                        // 受信側と送信側を比較
                        if (this.ParameterDataGridView.Rows[row].Cells[nameof(this.Value)].Value.ToString() == separatedData[1])
                        {
                            // 一致していたら次の行
                            row = row + 1;
                        }
                        else
                        {
                            // 一致していなかったら表示して終了
                            this.MessageBoxResponse(Resources.match_is_ng + "\r\nPRM No." + line + Resources.is_incorrect, Resources.match);
                            // The message shows the parameter number, which is the line index, not
                            // the grid row.
                            return false;
                        }
                    }
                }

                // Returns true when no compared value differed.
                return true;
            }

            // A failed "@READ PRM" returns false without showing an NG message.
            return false;
        }

        /// <summary>
        /// Teaching
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TeachingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ティーチングタブページにする
            this.ToolTabControl.SelectedTab = this.Teaching;

            // Opening the teaching tab always resets the method selection to
            // OriginPointShiftRadioButton.
            this.OriginPointShiftRadioButton.Checked = true;
        }

        /// <summary>
        /// TeachingOrigin設定Click
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TeachingOrigin_Click(object sender, EventArgs e)
        {
            // ラジオボタンを判定し、
            if (this.DirectTeachingRadioButton.Checked == true)
            {
                // Both teaching methods return the actuator to origin first, so the confirmation
                // warns about that.
                if (this.YesNoMessageBox(Resources.do_direct_teaching + "\r\n" + Resources.do_you_want_to_return_to_origin, Resources.direct_teaching))
                {
                    // >ダイレクトティーチング
                    DirectTeaching();
                }
            }
            else if (this.TeachingPlaybackRadioButton.Checked == true)
            {
                // Asks for confirmation before starting teaching playback, which also returns to
                // origin first.
                if (this.YesNoMessageBox(Resources.do_teaching_playback + "\r\n" + Resources.do_you_want_to_return_to_origin, Resources.teaching_playback))
                {
                    // >ティーチング再生
                    TeachingPlayBack();
                }
            }
            else
            {
                // With neither teaching radio button checked, nothing is sent.
                Console.WriteLine("ティーチング方法が未選択です");
            }
        }

        /// <summary>
        /// ダイレクトティーチング
        /// </summary>
        private async void DirectTeaching()
        {
            // The always-running commands are stopped and the teaching group is disabled for the
            // sequence "@?VER", "@ORG", "@?POS", "@SRVO 0". "@ORG" is queued with false arguments
            // and a zero timeout, unlike the others. On full success the method returns through
            // TeachingStart, leaving the group disabled and the always commands stopped.
            this.AlwaysCommandStop();
            this.TeachingGroupBox1.Enabled = false;

            // >バージョン取得 (常時@?AXSを送信しているので、必要ないかもしれません)
            // VERの場合だけ、返事をもらうための0.5秒くらいの時間が必要です
            if (await CommandQueueAdd("@?VER", true, TimeoutShortTime, true))
            {
                // >原位置復帰
                if (await CommandQueueAdd("@ORG", false, 0, false))
                {
                    // >現在位置取得
                    if (await CommandQueueAdd("@?POS", true, TimeoutShortTime, true))
                    {
                        // >受信データから、テキストボックスに書き込み
                        this.NowPositionShowTextBox(this.ReceiveCommand[0]);

                        // RiostarとLOW分解能NSの場合は、励磁オフにする必要がないかもしれません。
                        // >励磁オフ
                        if (await CommandQueueAdd("@SRVO 0", true, TimeoutShortTime, false))
                        {
                            // Shown after excitation is turned off, telling the user to move the
                            // axis by hand.
                            this.MessageBoxResponse(Resources.turn_off_excitation_for_the_motor + "\r\n" + Resources.please_do_manual_input_to_shift_to_the_position_you_want_to_set, Resources.direct_teaching);
                            this.TeachingStart();
                            return;
                        }
                    }
                }
            }

            // Reached only when a step failed. The group is re-enabled and the always commands are
            // restarted.
            this.TeachingGroupBox1.Enabled = true;
            this.AlwaysCommandStart();
        }

        /// <summary>
        /// ティーチング再生
        /// </summary>
        private async void TeachingPlayBack()
        {
            // Runs the same sequence as DirectTeaching but without "@SRVO 0", so the motor stays
            // excited and the jog buttons move it.
            this.AlwaysCommandStop();
            this.TeachingGroupBox1.Enabled = false;

            // >バージョン取得 (常時@?AXSを送信しているので、必要ないかもしれません)
            // VERの場合だけ、返事をもらうための0.5秒くらいの時間が必要です
            if (await CommandQueueAdd("@?VER", true, TimeoutShortTime, true))
            {
                // >原位置復帰
                if (await CommandQueueAdd("@ORG", false, 0, false))
                {
                    // 現在位置取得
                    if (await CommandQueueAdd("@?POS", true, TimeoutShortTime, true))
                    {
                        // 受信データから、テキストボックスに書き込み
                        this.NowPositionShowTextBox(this.ReceiveCommand[0]);
                        // On success, control passes to TeachingStart and the method returns
                        // without restoring the group box or the always commands.
                        this.MessageBoxResponse(Resources.please_use_the_buttons_to_do_teaching, Resources.teaching_playback);
                        this.TeachingStart();
                        return;
                    }
                }
            }

            // Reached only when a step failed.
            this.TeachingGroupBox1.Enabled = true;
            this.AlwaysCommandStart();
        }

        /// <summary>
        /// Teaching加算MouseDown
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private async void TeachingOpen_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts jogging, which matches the check in the mouse-up
            // handler.
            if (e.Button == MouseButtons.Left)
            {
                // ティーチングテキストボックス中身消去
                this.CommandTextBoxClear();

                // Each press stores a new CancellationTokenSource in TeachingToken. The mouse-up
                // handler cancels whichever source is current.
                try
                {
                    // トークン取り出す
                    this.TeachingToken = new CancellationTokenSource();

                    // >ボタンを押している間、ずっと＠X+を送信したい
                    await Task.Run(async () =>
                    {
                        // もし、タスク取り消しを要求されていたら止める
                        for (int i = 0; i < 3; i++)
                        {
                            // Up to three steps each send "@X+" and then "@?POS" to refresh the
                            // position box. A failed step returns quietly. The token is checked
                            // only between steps, so a step already in progress finishes first.
                            if (await Task.Run(() => CommandQueueAdd("@X+", true, TimeoutShortTime, true, false)))
                            {
                                // >現在位置取得
                                if (await CommandQueueAdd("@?POS", true, TimeoutShortTime, true))
                                {
                                    // >受信データから、テキストボックスに書き込み
                                    this.NowPositionShowTextBox(this.ReceiveCommand[0]);
                                }
                                else
                                {
                                    // A failed position query stops jogging without sending the
                                    // next step.
                                    return;
                                }
                            }
                            else
                            {
                                // A failed "@X+" also ends the task quietly.
                                return;
                            }

                            // トークン
                            // 遅延オブジェクト中断
                            this.TeachingToken.Token.ThrowIfCancellationRequested();
                        }

                        // トークン
                        // 遅延オブジェクト中断
                        this.TeachingToken.Token.ThrowIfCancellationRequested();

                        // If the button is still held after three steps, "@XINC" is queued without
                        // waiting for a reply.
                        await Task.Run(() => CommandQueueAdd("@XINC", false, 0, false, false));
                    }, this.TeachingToken.Token);
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        /// <summary>
        /// TeachingMouseUp
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private async void TeachingOpen_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the left button stops jogging, matching the mouse-down check.
            if (e.Button == MouseButtons.Left)
            {
                // Both jog buttons stay disabled while the stop sequence runs, so a new press
                // cannot start during it.
                this.TeachingMinusButton.Enabled = false;
                this.TeachingPlusButton.Enabled = false;

                // Cancelling ends the "@X+" task at its next token check, and CTRL_C is then sent
                // to the controller.
                this.TeachingToken.Cancel();

                // ＠Ｘ＋の途中を飛ばして矢印の送信をしないようにしている
                // ＯＫが帰って来るまで遅延適正
                if (await Task.Run(() => CommandQueueAdd(CommandDefine.CTRL_C, true, TimeoutAlwaysSerialWaitTime, false, false)))
                {
                    // 止まるまで時間かかるかもしれない
                    await Task.Run(
                    () =>
                    {
                        // Continues only once SendCommandQueue holds at most one entry, so the
                        // position query below is not queued behind leftover jog commands.
                        while (true)
                        {
                            // >送信完了まで待機
                            if (this.SendCommandQueue.Count <= 1
                            )
                            {
                                // There is no timeout, so this spins until the queue drains.
                                return;
                            }
                        }
                    });

                    // 現在位置取得
                    if (await CommandQueueAdd("@?POS", true, TimeoutShortTime, true))
                    {
                        // 受信データから、テキストボックスに書き込み
                        this.NowPositionShowTextBox(this.ReceiveCommand[0]);
                    }
                }

                // The buttons are re-enabled whether or not CTRL_C succeeded.
                this.TeachingMinusButton.Enabled = true;
                this.TeachingPlusButton.Enabled = true;

                // Focus returns to the button that was just used.
                this.TeachingPlusButton.Focus();
            }
        }

        /// <summary>
        /// ＴＥＡＣＨＩＮＧ減算button_MouseDown
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private async void TeachingClose_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts jogging, as in the plus handler.
            if (e.Button == MouseButtons.Left)
            {
                // ティーチングテキストボックス中身消去
                this.CommandTextBoxClear();

                // A new CancellationTokenSource replaces TeachingToken for this press.
                try
                {
                    // トークン取り出す
                    this.TeachingToken = new CancellationTokenSource();

                    // >ボタンを押している間、ずっと＠X-を送信したい
                    await Task.Run(async () =>
                    {
                        // Up to three steps run, each with a token check in between, as in the
                        // plus direction.
                        for (int i = 0; i < 3; i++)
                        {
                            // Each step sends "@X-" and then queries the position.
                            if (await Task.Run(() => CommandQueueAdd("@X-", true, TimeoutShortTime, true, false)))
                            {
                                // >現在位置取得
                                if (await CommandQueueAdd("@?POS", true, TimeoutShortTime, true))
                                {
                                    // >受信データから、テキストボックスに書き込み
                                    this.NowPositionShowTextBox(this.ReceiveCommand[0]);
                                }
                                else
                                {
                                    // A failed position query ends the task quietly.
                                    return;
                                }
                            }
                            else
                            {
                                // A failed "@X-" ends the task quietly.
                                return;
                            }

                            // トークン
                            // 遅延オブジェクト中断
                            this.TeachingToken.Token.ThrowIfCancellationRequested();
                        }

                        // トークン
                        // 遅延オブジェクト中断
                        this.TeachingToken.Token.ThrowIfCancellationRequested();

                        // After three uncancelled steps, "@XDEC" is queued without waiting for a
                        // reply.
                        await Task.Run(() => CommandQueueAdd("@XDEC", false, 0, false, false));
                    }, this.TeachingToken.Token);
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        /// <summary>
        /// ＴＥＡＣＨＩＮＧ減算button_MouseUp
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private async void TeachingClose_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the left button stops jogging, matching the mouse-down check.
            if (e.Button == MouseButtons.Left)
            {
                // Both jog buttons are disabled until the stop sequence finishes.
                this.TeachingMinusButton.Enabled = false;
                this.TeachingPlusButton.Enabled = false;

                // >＠Ｘ－を送っているタスクを終了
                this.TeachingToken.Cancel();

                // ＠Ｘ－の途中を飛ばして矢印の送信をしないようにしている
                // ＯＫが帰って来るまで遅延適正
                if (await Task.Run(() => CommandQueueAdd(CommandDefine.CTRL_C, true, TimeoutAlwaysSerialWaitTime, false, false)))
                {
                    // 止まるまで時間かかるかもしれない
                    await Task.Run(
                    () =>
                    {
                        // Blocks until SendCommandQueue holds at most one entry, with no limit on
                        // how long that takes.
                        while (true)
                        {
                            // >送信完了まで待機
                            if (this.SendCommandQueue.Count <= 1
                            )
                            {
                                // Unlike the plus handler, the position box below is updated only
                                // if the queue is still at most one entry after the query.
                                return;
                            }
                        }
                    });

                    // 現在位置取得
                    if (await CommandQueueAdd("@?POS", true, TimeoutShortTime, true)
                        && this.SendCommandQueue.Count <= 1
                        )
                    {
                        // 受信データから、テキストボックスに書き込み
                        this.NowPositionShowTextBox(this.ReceiveCommand[0]);
                    }
                }

                // The buttons are re-enabled whether or not the stop succeeded.
                this.TeachingMinusButton.Enabled = true;
                this.TeachingPlusButton.Enabled = true;

                // Focus returns to the minus button, the one just used.
                this.TeachingMinusButton.Focus();
            }
        }
    }
}
