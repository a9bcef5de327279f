/*
 * These are the main form's menu and toolbar handlers for saving, printing, and batch transfer of
 * point, zone, parameter and error-history data between the form's grids and a device reached
 * through the command queue. Saving writes one CSV file in which every line has ten
 * comma-separated fields: a header line, a 64-line point or zone block, then the parameter block.
 * Printing uses PageNumber as a two-step state: the point or zone page comes first, then the
 * parameter page. Each batch transfer runs inside ExecuteCommandSendProcess, queues text commands
 * with CommandQueueAdd and reads replies from the shared ReceiveCommand list. Grid rows are
 * addressed by point or zone number, so the point grid must hold 64 rows and the zone grid 4.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows.Forms;
using TordaTo.Properties;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using HelperTool;

namespace TordaTo
{
    public partial class MainForm : Form
    {
        // ファイルセーブ
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The completion message appears only when the user answered Yes and the CSV was
            // written; the out flag is discarded here.
            if(CheckFileSave(Resources.save, out _))
            {
                MessageBoxResponse(Resources.completed, Resources.save);
            }
        }

        // ファイル処理
        private bool CheckFileSave(string caption, out bool save_confirmed)
        {
            // Yes saves the data, No skips saving, and Cancel does neither.
            DialogResult result = MessageBox.Show(Resources.do_you_want_to_save_the_data, caption, MessageBoxButtons.YesNoCancel);
            // save_confirmed means the caller may go on: it is true after a successful save or
            // after the user chose No. It stays false on Cancel and when the save dialog is
            // cancelled or writing fails.
            save_confirmed = false;

            // The return value is true only for Yes followed by a successful save, so callers can
            // tell "saved" apart from "allowed to continue without saving".
            if (result == DialogResult.Yes)
            {
                if (SaveDataGridViewToCSV())
                {
                    save_confirmed = true;
                    return true;
                }
            }
            else if (result == DialogResult.No)
            {
                // No skips saving but still reports save_confirmed so the caller can proceed; the
                // method returns false because nothing was written.
                save_confirmed = true;
            }

            return false;
        }

        // 保存する際の処理
        private bool SaveDataGridViewToCSV()
        {
            // Cancelling the dialog falls through to return false without touching any file.
            DialogResult dialogResult = SaveFileDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                StreamWriter writerFile = null;
                try
                {
                    // The writer overwrites any existing file (append is false) and uses the
                    // system default encoding.
                    writerFile = new StreamWriter(SaveFileDialog.FileName, false, Encoding.Default);
                    // Header line: actuator name, seven empty fields, then the current time and an
                    // empty tenth field, so it has ten fields like every line written below.
                    string actuatorName = Actuator.GetActuatorName(ActuatorNumber);

                    // 出力先ファイル情報の記載
                    writerFile.WriteLine(actuatorName + ",,,,,,,," + DateTime.Now.ToString("yyyy/MM/dd HH:mm") + ",");
                    
                    // 基板ごとにデータグリッドビューの値取得
                    switch (ControllerType)
                    {
                        // Point and CClink both write the 64 point-grid rows. Each row is rebuilt
                        // into a PointData from ListPointData, so the saved values are what the
                        // grid currently shows.
                        case ControllerType.Point:
                        case ControllerType.CClink:
                            for (int i = 0; i < 64; i++)
                            {
                                // ListPointData returns the row number followed by each column's
                                // text, with null for empty cells.
                                PointData point = new PointData(ListPointData(i));

                                // 書き込む文字列
                                string pointText = "P" + i + "=";
                                // The comment is wrapped in double quotes so that commas typed
                                // into it do not split the CSV field.
                                string comment = "\"" + point.Comment + "\"";

                                // 書き込む
                                if (ActuatorType == ActuatorType.Rotary)
                                {
                                    // Rotary lines omit Level and add one extra trailing empty
                                    // field, so both layouts stay at ten fields. Example:
                                    // "P0=,A,10,50,"x",,,,,".
                                    writerFile.WriteLine(pointText + "," + point.Mode + "," + point.Position + "," + point.Speed + "," + comment + ",,,,,");
                                }
                                else
                                {
                                    writerFile.WriteLine(pointText + "," + point.Mode + "," + point.Position + "," + point.Speed + "," + point.Level + "," + comment + ",,,,");
                                }
                            }
                            break;
                        case ControllerType.Pulse:
                            // Pulse still writes 64 lines so the parameter block starts at the
                            // same line in the file whatever the controller type. Only the first
                            // four lines carry zone data.
                            for (int i = 0; i < 64; i++)
                            {
                                // ゾーンは4個なので4未満である間は通る
                                if (i < 4)
                                {
                                    ZoneData zone = new ZoneData(ListZoneData(i));

                                    // 書き込む文字列
                                    string zoneText = "Z" + i + "=";
                                    string comment = "\"" + zone.Comment + "\"";

                                    // 書き込む
                                    writerFile.WriteLine(zoneText + "," + zone.PositionA + "," + zone.PositionB + "," + comment + ",,,,,,");
                                }
                                else
                                {
                                    // Filler line of ten empty fields for the unused slots 4 to
                                    // 63.
                                    writerFile.WriteLine(",,,,,,,,,");
                                }
                            }
                            break;
                    }
                    

                    // CClinkの場合、パラメータの読み出し数を変更する
                    int numberOfParameterReadings = 64;
                    if (ControllerType == ControllerType.CClink)
                    {
                        // For CClink the number of PRM lines comes from ParameterDataQuantity
                        // instead of the fixed 64.
                        numberOfParameterReadings = ParameterDataQuantity;
                    }
                    
                    // パラメータを書き込む
                    int parameterCounter = 0;
                    // One line per parameter number from 0 to the reading count minus one.
                    // parameterCounter walks the grid rows in step, which works only if the rows
                    // are sorted by ParameterNumber in ascending order without duplicates. Numbers
                    // with no grid row are written as "**". Example: rows numbered 0, 1, 3 give
                    // PRM0 and PRM1 with values, PRM2 as "**", PRM3 with its value, and "**" for
                    // every later number.
                    for (int i = 0; i < numberOfParameterReadings; i++)
                    {
                        // 書き込む文字列
                        string parameterText = "PRM" + i + "=";

                        // パラメータの記載値がある場合
                        if (parameterCounter < ParameterDataGridView.RowCount)
                        {
                            // パラメータのiが埋まっているパラメータの値だったら書き込む
                            if (i == int.Parse(ParameterDataGridView.Rows[parameterCounter].Cells["ParameterNumber"].Value.ToString()))
                            {
                                // This row's number matches i, so its Value cell is written and
                                // the counter moves to the next grid row.
                                string parameterValue = ParameterDataGridView.Rows[parameterCounter].Cells["Value"].Value.ToString();

                                // 書き込む
                                writerFile.WriteLine(parameterText + "," + parameterValue + ",,,,,,,,");
                                parameterCounter++;
                            }
                            // 書いてあるパラメータが開いているパラメータと一致しない場合
                            else
                            {
                                // The next grid row holds a higher number than i, so this slot is
                                // marked "**" and the same row is compared again on the next i.
                                writerFile.WriteLine(parameterText + ",**,,,,,,,,");
                            }
                        }
                        // パラメータの記載値がない場合
                        else
                        {
                            // Every grid row has been used, so all remaining slots get "**".
                            writerFile.WriteLine(parameterText + ",**,,,,,,,,");
                        }
                    }
                    // Closing here flushes the file before true is returned. The finally block
                    // closes the writer again on every path, including exceptions.
                    writerFile.Close();

                    return true;
                }
                catch (System.IO.IOException)
                {
                    // Only IOException is turned into a message, for example when the file is
                    // locked by another program. Any other exception leaves the method after
                    // finally has closed the writer.
                    MessageBoxResponse(Resources.a_file_may_be_open, Resources.open);
                }
                finally
                {
                    writerFile?.Close();
                }
            }

            return false;
        }

        // プリントボタンが押されたとき発生するイベント
        private void PrintPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Print raises PrintPage once per page until HasMorePages is false. PageNumber decides
            // which page the handler draws.
            DialogResult dialogResult = PrintDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                PrintDocument.Print();
            }
        }

        // 印刷する際の処理
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Coordinates come from MarginBounds, so drawing starts at the top-left margin. Every
            // row advances y by the font height.
            Font font = new Font("メイリオ", 7);
            int x = e.MarginBounds.Left;
            int y = e.MarginBounds.Top;
            string text = "";
            string actuatorName = "";

            // The actuator name goes only into the title lines. An unknown type leaves it empty
            // and just logs to the console.
            switch(ActuatorType)
            {
                case ActuatorType.Hand:
                    actuatorName = Resources.hand;
                    break;
                case ActuatorType.NSslider:
                    actuatorName = Resources.ns_slider;
                    break;
                case ActuatorType.Rotary:
                    actuatorName = Resources.rotary;
                    break;
                case ActuatorType.ThreeClawHand:
                    actuatorName = Resources.three_claw_hand;
                    break;
                default:
                    Console.WriteLine("ControllerTypeの値が不正です。");
                    break;
            }
            
            // 行数
            if (PageNumber == 0)
            {
                switch(ControllerType)
                {
                    case ControllerType.Point:
                    case ControllerType.CClink:
                        // タイトル行出力
                        text = Resources.ew_support_software + " (" + actuatorName + ") <" + Resources.point_data + "> " + DateTime.Now.ToString();
                        e.Graphics.DrawString(text, font, Brushes.Black, x, y);
                        // The title is followed by one header row of column captions, spaced 100
                        // units apart.
                        y += (int)(font.GetHeight(e.Graphics));
                
                        // 項目行出力
                        for (int i = 0; i < PointDataGridView.ColumnCount; i++)
                        {
                            text = PointDataGridView.Columns[i].HeaderText;
                            e.Graphics.DrawString(text, font, Brushes.Black, x, y);
                            x += 100;
                        }
                        y += (int)font.GetHeight(e.Graphics);

                        // マージンを考慮して印刷する
                        x = e.MarginBounds.Left;
                        int line = 0;
                        // Rows are drawn while the next row still fits above the bottom margin, up
                        // to 64 points. Rows that do not fit are not moved to another page,
                        // because the handler always goes on to the parameter page next.
                        while (e.MarginBounds.Bottom > y + font.Height && line < 64)
                        {
                            PointData point = new PointData(ListPointData(line));
                            // All columns except the last are filled through the switch on column
                            // index; the comment is drawn separately in the last column. Example
                            // with six columns: indexes 0 to 4 print number, mode, position, speed
                            // and level, then the comment goes at Left+500.
                            for (int i = 0; i < PointDataGridView.ColumnCount - 1; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        text = point.PointNumber.ToString();
                                        break;
                                    case 1:
                                        text = point.Mode;
                                        break;
                                    case 2:
                                        text = point.Position;
                                        break;
                                    case 3:
                                        text = point.Speed;
                                        break;
                                    case 4:
                                        text = point.Level;
                                        break;
                                }
                                e.Graphics.DrawString(text, font, Brushes.Black, x, y);
                                x += 100;
                            }
                            e.Graphics.DrawString(point.Comment, font, Brushes.Black, x, y);
                            x += 100;
                            y += (int)(font.GetHeight(e.Graphics));

                            // 最後の要素に達したら行の改行
                            x = e.MarginBounds.Left;
                            line++;
                        }
                        break;
                    case ControllerType.Pulse:
                        // タイトル行出力
                        text = Resources.ew_support_software + " (" + actuatorName + ") <" + Resources.zone_data + "> " + DateTime.Now.ToString();
                        e.Graphics.DrawString(text, font, Brushes.Black, x, y);
                        y += (int)(font.GetHeight(e.Graphics));

                        // 項目行出力
                        for (int i = 0; i < ZoneDataGridView.ColumnCount; i++)
                        {
                            text = ZoneDataGridView.Columns[i].HeaderText;
                            e.Graphics.DrawString(text, font, Brushes.Black, x, y);
                            x += 150;
                        }
                        y += (int)font.GetHeight(e.Graphics);

                        // マージンを考慮して印刷する
                        x = e.MarginBounds.Left;
                        int zoneLine = 0;
                        // At most the four zone rows are printed, with the same bottom-margin
                        // check as the point page.
                        while (e.MarginBounds.Bottom > y + font.Height && zoneLine < 4)
                        {
                            ZoneData zone = new ZoneData(ListZoneData(zoneLine));
                            for (int i = 0; i < ZoneDataGridView.ColumnCount; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        text = zone.ZoneNumber.ToString();
                                        break;
                                    case 1:
                                        text = zone.PositionA;
                                        break;
                                    case 2:
                                        text = zone.PositionB;
                                        break;
                                    case 3:
                                        text = zone.Comment;
                                        break;
                                }
                                e.Graphics.DrawString(text, font, Brushes.Black, x, y);
                                x += 150;
                            }
                            y += (int)(font.GetHeight(e.Graphics));

                            // 最後の要素に達したら行の改行
                            x = e.MarginBounds.Left;
                            zoneLine++;
                        }
                        break;
                }

                // Page 0 always asks for a second page. Setting PageNumber here makes the next
                // PrintPage call draw the parameter page.
                PageNumber = 1;
                e.HasMorePages = true;
            }
            else if (PageNumber == 1)
            {
                // Page 1 prints the parameter grid's number and value columns, as many rows as fit
                // above the bottom margin.
                int line = 0;
            
                // タイトル行出力
                text = Resources.ew_support_software + " (" + actuatorName + ") <" + Resources.parameter_data + "> " + DateTime.Now.ToString();
                e.Graphics.DrawString(text, font, Brushes.Black, x, y);
                y += (int)(font.GetHeight(e.Graphics));
            
                // 項目行出力
                for (int i = 0; i < 2; i++)
                {
                    // Only the first two parameter-grid column captions are printed, matching the
                    // two values drawn for each row below.
                    text = ParameterDataGridView.Columns[i].HeaderText;
                    e.Graphics.DrawString(text, font, Brushes.Black, x, y);
                    x += 100;
                }
                y += (int)font.GetHeight(e.Graphics);

                // マージンを考慮して印刷する
                x = e.MarginBounds.Left;
                // Each row reads the ParameterNumber and Value cells by name.
                while (e.MarginBounds.Bottom > y + font.Height && line < ParameterDataGridView.RowCount)
                {
                    text = ParameterDataGridView.Rows[line].Cells["ParameterNumber"].Value.ToString();
                    e.Graphics.DrawString(text, font, Brushes.Black, x, y);
                    x += 100;

                    text = ParameterDataGridView.Rows[line].Cells["Value"].Value.ToString();
                    e.Graphics.DrawString(text, font, Brushes.Black, x, y);
                    x += 100;

                    y += (int)(font.GetHeight(e.Graphics));

                    // 最後の要素に達したら行の改行
                    x = e.MarginBounds.Left;
                    line++;
                }

                // PageNumber is reset to 0 and printing ends here, so the next print job starts
                // again at page 0.
                PageNumber = 0;
                e.HasMorePages = false;
            }
            else
            {
                // Any other PageNumber value ends the job without drawing.
                e.HasMorePages = false;
            }
            // The font is created on every page, so it is disposed on every page.
            font.Dispose();
        }

        // 閉じるボタンが押された時に発生するイベント
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Close the form.
            Close();
        }

        /// <summary>
        /// -----------イベント処理-----------
        /// </summary>

        /// <summary>
        /// ポイントデータグリッドビューに関する処理
        /// </summary>
        // ポイント一括送信メニューを押した時に発生するイベント
        private void BatchSendPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each batch handler asks for confirmation first, then switches to the matching tab.
            // It calls Validate on the form before the grid is read.
            if (YesNoMessageBox(Resources.do_you_want_to_send_point_data, Resources.send_point_data))
            {
                DataGridViewTabControl.SelectedTab = PointTabPage;
                this.Validate();
                BatchSendPointData();
            }
        }

        // ポイント一括送信処理
        private void BatchSendPointData()
        {
            // Point send sequence: initialize the points with the long timeout, open write mode,
            // send one "P<n>=..." line per row, then end with CTRL_Z. Because the points are
            // initialized first, rows that produce no command are left in their initialized state
            // on the device.
            ExecuteCommandSendProcess(async () =>
            {
                if (await CommandQueueAdd("@INIT PNT", true, TimeoutLongTime))
                {
                    if (await CommandQueueAdd("@WRITE PNT"))
                    {
                        int index;
                        for (index = 0; index < 64; index++)
                        {
                            // A null command means the row's mode is not one of the known letters,
                            // so the row is not sent and its cell style is kept.
                            string strSend = CreateCommandPointDataGridView(index);

                            if (strSend != null)
                            {
                                // 送信
                                if (await CommandSendReceiveCommandNone(strSend))
                                {
                                    break;
                                }

                                // データグリットビューのセルのデザイン初期化
                                CellStyleDefaultDataGridView(index, PointDataGridView);
                            }
                        }

                        // index below 64 can only come from the break above, so the error message
                        // is shown and CTRL_Z is not sent.
                        if (index < 64)
                        {
                            MessageBoxResponse(Resources.an_error_was_generated_or_stop_command_was_entered);
                        }
                        else
                        {
                            if (await CommandQueueAdd(CommandDefine.CTRL_Z, true))
                            {
                                TrueMessageBox();
                            }
                        }
                    }
                }
            });
        }

        // ポイントデータグリッドビューの入力値から送信コマンドを生成する
        private string CreateCommandPointDataGridView(int number)
        {
            // Builds the point command from the row; the mode in cell 1 decides which of cells 2
            // to 4 follow. Example: mode "A", position 10, speed 50 on row 3 gives "P3=A,10,50".
            string temp = "P" + number + "=" + PointDataGridView.Rows[number].Cells[1].Value;
            // The switch matches only when the cell holds one of these strings. An empty cell or
            // an unknown value gives null, and the caller skips that row.
            switch (PointDataGridView.Rows[number].Cells[1].Value)
            {
                case "A":
                case "I":
                    temp += "," + StringTool.ConvertCommaToPeriod(PointDataGridView.Rows[number].Cells[2].Value);
                    temp += "," + PointDataGridView.Rows[number].Cells[3].Value;
                    break;
                // Mode U also appends cell 4, for example "P5=U,10,50,3".
                case "U":
                    temp += "," + StringTool.ConvertCommaToPeriod(PointDataGridView.Rows[number].Cells[2].Value);
                    temp += "," + PointDataGridView.Rows[number].Cells[3].Value;
                    temp += "," + PointDataGridView.Rows[number].Cells[4].Value;
                    break;
                // Modes O and C send no position: only cells 3 and 4, for example "P2=O,50,3".
                case "O":
                case "C":
                    temp += "," + PointDataGridView.Rows[number].Cells[3].Value;
                    temp += "," + PointDataGridView.Rows[number].Cells[4].Value;
                    break;
                // Mode B sends only the position.
                case "B":
                    temp += "," + StringTool.ConvertCommaToPeriod(PointDataGridView.Rows[number].Cells[2].Value);
                    break;
                default:
                    temp = null;
                    break;
            }
            return temp;
        }

        // ポイント一括受信メニューを押した時に発生するイベント
        private void BatchReceivePointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (YesNoMessageBox(Resources.do_you_want_to_receive_point_data, Resources.receive_point_data))
            {
                DataGridViewTabControl.SelectedTab = PointTabPage;
                this.Validate();
                ReceivePointDataWaitAndShowDataGridView();
            }
        }

        // ポイント一括受信処理
        private void ReceivePointDataWaitAndShowDataGridView()
        {
            // Receive sequence: read all points, clear every row, then fill in the rows the reply
            // lists. Rows absent from the reply stay cleared.
            ExecuteCommandSendProcess(async () =>
            {
                if (await CommandQueueAdd("@READ PNT"))
                {
                    ClearPointDataGridView();
                    // ReceiveCommand holds the reply lines from the command that just completed,
                    // so it must be read right after the await.
                    PointDataShowDataGridView(ReceiveCommand);
                    TrueMessageBox();
                }
            });
        }

        // ポイントデータを見せる処理
        private void PointDataShowDataGridView(List<string> receivePointList)
        {
            // Reply lines are processed in order until the OK line. Lines after OK are ignored.
            for (int i = 0; receivePointList.Count > i; i++)
            {
                // OKレスポンスだったら処理を抜ける
                if (CommandDefine.CheckOKResponse(receivePointList[i]))
                {
                    return;
                }

                try
                {

                    // Each line is parsed by PointData, and its PointNumber picks the grid row
                    // that ViewPointData writes.
                    PointData point = new PointData(receivePointList[i]);

                    // ポイントデータの表示
                    ViewPointData(point);

                    // 描写リストにある色を初期化
                    CellStyleDefaultDataGridView(point.PointNumber, PointDataGridView);

                }
                catch (System.ArgumentOutOfRangeException)
                {
                    // An out-of-range index, whether from parsing or from a row number outside the
                    // grid, stops processing. Rows already written are kept.
                    return;
                }
            }
        }

        // ポイント初期化メニューを押した時に発生するイベント
        private void InitializePointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (YesNoMessageBox(Resources.do_you_want_to_initialize_point_data, Resources.initialize_point_data))
            {
                DataGridViewTabControl.SelectedTab = PointTabPage;
                this.Validate();
                InitializePointDataAndClearDataGridView();
            }
        }

        // ポイント初期化処理
        private void InitializePointDataAndClearDataGridView()
        {
            // After a successful initialize command, the grid is cleared to match the device
            // without reading it back.
            ExecuteCommandSendProcess(async () =>
            {
                if (await CommandQueueAdd("@INIT PNT", true, TimeoutLongTime))
                {
                    ClearPointDataGridView();
                    TrueMessageBox();
                }
            });
        }

        // ポイントデータを見せる処理
        private void ViewPointData(PointData point)
        {
            // The row index comes from point.PointNumber, so the number must be below the grid's
            // row count.
            PointDataGridView.Rows[point.PointNumber].Cells[1].Value = point.Mode;
            PointDataGridView.Rows[point.PointNumber].Cells[2].Value = point.Position;
            PointDataGridView.Rows[point.PointNumber].Cells[3].Value = point.Speed;

            // The grid layout is recognized by its column count. The new_PointHand layout has a
            // Level column, so the comment moves one column to the right.
            if (PointDataGridView.ColumnCount == DataGridViewColumnsCreation.new_PointHand.Count())
            {
                // 2021の新しいポイント用ハンドはスピード行以外は閉じるほうは列数が1多い
                PointDataGridView.Rows[point.PointNumber].Cells[4].Value = point.Level;
                PointDataGridView.Rows[point.PointNumber].Cells[5].Value = point.Comment;
            }
            else
            {
                // それ以外(NS2020と旧ポイント用ハンドが該当)
                PointDataGridView.Rows[point.PointNumber].Cells[4].Value = point.Comment;
            }
        }

        // ポイントデータグリッドビューの見えているところを初期化
        private void ClearPointDataGridView()
        {
            // Writes a PointData built from just the point number into each of the 64 rows. Cell
            // styles are not reset here.
            for (int i = 0; i < 64; i++)
            {
                PointData point = new PointData(i);
                ViewPointData(point);
            }
        }

        /// <summary>
        /// Setting a cell's Style to null drops its own style so the cell falls back to the
        /// inherited style. This removes any red fore color set by CellColorChangedRed.
        /// </summary>
        private void CellStyleDefaultDataGridView(int line, DataGridView dataGridView)
        {
            // 色が赤くなっている箇所を黒に変える
            for (int i = 0; i < dataGridView.ColumnCount; i++)
            {
                dataGridView.Rows[line].Cells[i].Style = null;
            }
        }

        /// <summary>
        /// Marks a single cell's text red. CellStyleDefaultDataGridView clears it again for the
        /// whole row after that row has been sent or received.
        /// </summary>
        private void CellColorChangedRed(DataGridViewCell cell)
        {
            // 選択されたセルの色を変更
            cell.Style.ForeColor = Color.Red;
        }

        /// <summary>
        /// Returns the row as a list of strings: the id first, then the text of columns 1 to the
        /// last, with null for empty cells. The list is as long as the grid has columns and is the
        /// input shape the PointData list constructor receives here.
        /// </summary>
        private List<string> ListPointData(int id)
        {
            List<string> pointList = new List<string>();

            pointList.Add(id.ToString());
            for (int i = 1; i < PointDataGridView.ColumnCount; i++)
            {
                if (PointDataGridView.Rows[id].Cells[i].Value != null)
                {
                    pointList.Add(PointDataGridView.Rows[id].Cells[i].Value.ToString());
                }
                else
                {
                    pointList.Add(null);
                }
            }

            return pointList;
        }

        /// <summary>
        /// ゾーンに関する処理
        /// </summary>
        // ゾーンデータ一括送信メニューを押した時に発生するイベント
        private void BatchSendZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (YesNoMessageBox(Resources.do_you_want_to_send_zone_data, Resources.send_zone_data))
            {
                DataGridViewTabControl.SelectedTab = ZoneTabPage;
                this.Validate();
                BatchSendZoneData();
            }
        }

        // ゾーン一括送信処理
        private void BatchSendZoneData()
        {
            // Zone send follows the same sequence as points: initialize, open write mode, send up
            // to four "Z<n>=" lines, then CTRL_Z. A true result from CommandSendReceiveCommandNone
            // stops early, leaving index below 4.
            ExecuteCommandSendProcess(async () =>
            {
                if (await CommandQueueAdd("@INIT ZON", true, TimeoutLongTime))
                {
                    if (await CommandQueueAdd("@WRITE ZON"))
                    {
                        int index;
                        for (index = 0; index < 4; index++)
                        {
                            string strSend = CreateCommandZoneDataGridView(index);

                            // Rows missing either position produce null and are skipped, so their
                            // styles stay as they are.
                            if (strSend != null)
                            {
                                // 送信
                                if (await CommandSendReceiveCommandNone(strSend))
                                {
                                    break;
                                }

                                // データグリットビューのセルのデザイン初期化
                                CellStyleDefaultDataGridView(index, ZoneDataGridView);
                            }
                        }

                        if (index < 4)
                        {
                            MessageBoxResponse(Resources.an_error_was_generated_or_stop_command_was_entered);
                        }
                        else
                        {
                            if (await CommandQueueAdd(CommandDefine.CTRL_Z, true))
                            {
                                TrueMessageBox();
                            }
                        }
                    }
                }
            });
        }

        // ゾーンデータグリッドビューの入力値から送信コマンドを生成する
        private string CreateCommandZoneDataGridView(int number)
        {
            // Only the two positions are sent and the comment is never included. Example: row 1
            // with 10 and 20 gives "Z1=10,20", each value passed through
            // StringTool.ConvertCommaToPeriod.
            string temp = null;
            if (ZoneDataGridView.Rows[number].Cells[1].Value != null && ZoneDataGridView.Rows[number].Cells[2].Value != null)
            {
                temp = "Z" + number + "=" + StringTool.ConvertCommaToPeriod(ZoneDataGridView.Rows[number].Cells[1].Value) + "," + StringTool.ConvertCommaToPeriod(ZoneDataGridView.Rows[number].Cells[2].Value);
            }
            return temp;
        }

        // ゾーン一括受信メニューを押した時に発生するイベント
        private void BatchReceiveZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (YesNoMessageBox(Resources.do_you_want_to_receive_zone_data, Resources.receive_zone_data))
            {
                DataGridViewTabControl.SelectedTab = ZoneTabPage;
                this.Validate();
                ReceiveZoneDataWaitAndShowDataGridView();
            }
        }

        // ゾーン一括受信処理
        private void ReceiveZoneDataWaitAndShowDataGridView()
        {
            // Zone receive clears all four rows, then fills them from ReceiveCommand up to the OK
            // line.
            ExecuteCommandSendProcess(async () =>
            {
                if (await CommandQueueAdd("@READ ZON"))
                {
                    ClearZoneDataGridView();
                    ZoneDataShowDataGridView(ReceiveCommand);
                    TrueMessageBox();
                }
            });
        }

        // ゾーンデータを見せる処理
        private void ZoneDataShowDataGridView(List<string> receiveZoneList)
        {
            for (int i = 0; receiveZoneList.Count > i; i++)
            {
                // OKレスポンスだったら処理を抜ける
                if (CommandDefine.CheckOKResponse(receiveZoneList[i]))
                {
                    return;
                }

                try
                {

                    // ZoneNumber picks the grid row, so numbers outside 0 to 3 end in
                    // ArgumentOutOfRangeException and stop processing.
                    ZoneData zone = new ZoneData(receiveZoneList[i]);

                    // ゾーンデータの表示
                    ViewZoneData(zone);

                    // 描写リストにある色を初期化
                    CellStyleDefaultDataGridView(zone.ZoneNumber, ZoneDataGridView);

                }
                catch (ArgumentOutOfRangeException)
                {
                    return;
                }
            }
        }

        // ゾーン初期化メニューを押した時に発生するイベント
        private void InitializeZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (YesNoMessageBox(Resources.do_you_want_to_initialize_zone_data, Resources.initialize_zone_data))
            {
                DataGridViewTabControl.SelectedTab = ZoneTabPage;
                this.Validate();
                InitializeZoneDataAndClearDataGridView();
            }
        }

        // ゾーン初期化処理
        private void InitializeZoneDataAndClearDataGridView()
        {
            ExecuteCommandSendProcess(async () =>
            {
                // The zone grid is cleared only after the device has accepted the initialize
                // command.
                if (await CommandQueueAdd("@INIT ZON", true, TimeoutLongTime))
                {
                    ClearZoneDataGridView();
                    TrueMessageBox();
                }
            });
        }

        // ゾーンデータを見せる処理
        private void ViewZoneData(ZoneData zone)
        {
            ZoneDataGridView.Rows[zone.ZoneNumber].Cells[1].Value = zone.PositionA;
            ZoneDataGridView.Rows[zone.ZoneNumber].Cells[2].Value = zone.PositionB;
            ZoneDataGridView.Rows[zone.ZoneNumber].Cells[3].Value = zone.Comment;
        }

        // ゾーンデータグリッドビューの見えているところを初期化
        private void ClearZoneDataGridView()
        {
            // Writes a ZoneData built from just the zone number into each of the four rows,
            // without resetting cell styles.
            for (int i = 0; i < 4; i++)
            {
                ZoneData zone = new ZoneData(i);
                ViewZoneData(zone);
            }
        }

        /// <summary>
        /// Zone counterpart of ListPointData: the id followed by each column's text, with null for
        /// empty cells.
        /// </summary>
        private List<string> ListZoneData(int id)
        {
            List<string> zoneList = new List<string>();

            zoneList.Add(id.ToString());
            for (int i = 1; i < ZoneDataGridView.ColumnCount; i++)
            {
                if (ZoneDataGridView.Rows[id].Cells[i].Value != null)
                {
                    zoneList.Add(ZoneDataGridView.Rows[id].Cells[i].Value.ToString());
                }
                else
                {
                    zoneList.Add(null);
                }
            }

            return zoneList;
        }

        /// <summary>
        /// エラー履歴に関する処理
        /// </summary>

        // エラー履歴一括受信メニューを押した時に発生するイベント
        private void ReceiveErrorHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (YesNoMessageBox(Resources.do_you_want_to_get_error_history, Resources.error_history))
            {
                ReceiveErrorHistoryWaitAndShowTextBox();
            }
        }

        // エラー履歴一括受信処理
        private void ReceiveErrorHistoryWaitAndShowTextBox()
        {
            // Error history is written to a text box instead of a grid. Every line in
            // ReceiveCommand is appended as-is with CRLF, after the box is cleared.
            ExecuteCommandSendProcess(async () =>
            {
                if (await CommandQueueAdd("@READ ERR", true))
                {
                    ErrorHistoryTextBoxClear();
                    for (int i = 0; i < ReceiveCommand.Count; i++)
                    {
                        ErrorHistoryTextBoxView(ReceiveCommand[i] + "\r\n");
                    }
                    TrueMessageBox();
                }
            });
        }

        // エラー履歴初期化メニューを押した時に発生するイベント
        private void InitializeErrorHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (YesNoMessageBox(Resources.do_you_want_to_initialize_error_history, Resources.initialize_error_history))
            {
                InitializeErrorHistoryAndClearTextBox();
            }
        }

        // エラー履歴初期化処理
        private void InitializeErrorHistoryAndClearTextBox()
        {
            ExecuteCommandSendProcess(async () =>
            {
                // The history box is cleared only after the device accepts the initialize command.
                if (await CommandQueueAdd("@INIT ERR", true, TimeoutLongTime))
                {
                    ErrorHistoryTextBoxClear();
                    TrueMessageBox();
                }
            });
        }

        /// <summary>
        /// パラメータに関する処理
        /// </summary>
        // パラメータ一括受信メニューを押した時に発生するイベント
        private void BatchReceiveParameterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (YesNoMessageBox(Resources.do_you_want_to_receive_parameter_data, Resources.receive_parameter_data))
            {
                DataGridViewTabControl.SelectedTab = ParameterTabPage;
                this.Validate();
                ReceiveParameterDataWaitAndShowDataGridView();
            }
        }

        // パラメータ一括受信処理
        private void ReceiveParameterDataWaitAndShowDataGridView()
        {
            // The parameter grid is not cleared before filling. Rows whose numbers are missing
            // from the reply keep their earlier values.
            ExecuteCommandSendProcess(async () =>
            {
                if (await CommandQueueAdd("@READ PRM"))
                {
                    ParameterDataShowDataGridView(ReceiveCommand);
                    TrueMessageBox();
                }
            });
        }

        // パラメータデータを見せる処理
        private void ParameterDataShowDataGridView(List<string> receiveParameterList)
        {
            // startRow moves forward as matches are found, so the search assumes the reply lists
            // parameters in the same ascending order as the grid rows. A number whose row lies
            // before startRow is not found and is skipped.
            int startRow = 0;

            for (int i = 0; receiveParameterList.Count > i; i++)
            {
                // Splitは'='の文字で区切る
                List<string> receiveParameter = receiveParameterList[i].Split('=').ToList();

                // Splitで文字を区切ったときにデータがなければ後処理しない(下の処理でIndexOutOfだから)
                if (receiveParameter.Count < 2)
                {
                    // A line without '=' stops all further processing, so anything after it is not
                    // shown.
                    return;
                }

                // パラメータグリッドが終わりなら後処理しない
                if (!(startRow < ParameterDataGridView.Rows.Count))
                    return;

                // PRMの文字を削除してパラメータ情報を取得する " [^0-9]　...　数字以外の文字を削除する"
                int parameterNumber = int.Parse(Regex.Replace(receiveParameter[0], "[^0-9]", ""));

                // パラメータグリッドが終わるまで弾く
                for (int row = startRow; row < ParameterDataGridView.Rows.Count; row++)
                {
                    // 同じパラメータだったらデータグリッド下記の処理をする
                    if (parameterNumber == int.Parse(ParameterDataGridView.Rows[row].Cells["ParameterNumber"].Value.ToString()))
                    {
                        // The text after the first '=' is stored as the value. Example:
                        // "PRM12=300" puts "300" into the row numbered 12.
                        ParameterDataGridView.Rows[row].Cells["Value"].Value = receiveParameter[1];

                        // 描写リストにある色を初期化
                        CellStyleDefaultDataGridView(row, ParameterDataGridView);

                        // 今処理したIndexをとっておいて、都合が悪い時は飛ばすようにする
                        startRow = row;
                        break;
                    }
                }
            }
        }

        // パラメータ一括送信メニューを押した時に発生するイベント
        private void BatchSendParameterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (YesNoMessageBox(Resources.do_you_want_to_send_parameter_data, Resources.send_parameter_data))
            {
                DataGridViewTabControl.SelectedTab = ParameterTabPage;
                this.Validate();
                BatchSendParameterData();
            }
        }

        // パラメータ一括送信処理
        private void BatchSendParameterData()
        {
            ExecuteCommandSendProcess(async () =>
            {
                // Parameter send opens write mode directly without an initialize step, sends
                // "PRM<number>=<value>" for each row, then ends with CTRL_Z.
                if (await CommandQueueAdd("@WRITE PRM"))
                {
                    int index;
                    for (index = 1; index < ParameterDataGridView.Rows.Count; index++)
                    {
                        // The command is built from the ParameterNumber and Value cells as they
                        // appear in the grid, with no format conversion. Example: number 5 and
                        // value 100 give "PRM5=100".
                        string strSend = "PRM" + ParameterDataGridView.Rows[index].Cells["ParameterNumber"].Value + "=" + ParameterDataGridView.Rows[index].Cells["Value"].Value;

                        // 送信
                        if (await CommandSendReceiveCommandNone(strSend))
                        {
                            // A true result stops the loop, so index stays below the row count and
                            // the error branch below runs.
                            break;
                        }

                        // データグリットビューのセルのデザイン初期化
                        CellStyleDefaultDataGridView(index, ParameterDataGridView);

                    }

                    // Reaching the row count means every row was sent, so CTRL_Z finishes the
                    // write. Otherwise the error or stop message is shown.
                    if (index < ParameterDataGridView.Rows.Count)
                    {
                        MessageBoxResponse(Resources.an_error_was_generated_or_stop_command_was_entered);
                    }
                    else
                    {
                        if (await CommandQueueAdd(CommandDefine.CTRL_Z))
                        {
                            TrueMessageBox();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// アイテム初期化に関する処理
        /// </summary>
        // アイテム初期化前の問い合わせ
        private void ParameterInitializeQuestion(int number)
        {
            // Asks for confirmation, switches to the parameter tab and validates, then passes the
            // number unchanged to ParameterInitialize.
            if (YesNoMessageBox(Resources.do_you_want_to_initialize_parameter_data, Resources.initialize_parameter_data))
            {
                DataGridViewTabControl.SelectedTab = ParameterTabPage;
                this.Validate();
                ParameterInitialize(number);
            }
        }
        // メニューストリップに置いてある初期化ボタンが押された時場に発生するイベント
        private void EWHA12A_84ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu item passes its own fixed number to the shared confirmation step.
            ParameterInitializeQuestion(84);
        }
        // メニューストリップに置いてある初期化ボタンが押された時場に発生するイベント
        private void EWHA24A_85ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(85);
        }
        // メニューストリップに置いてある初期化ボタンが押された時場に発生するイベント
        private void EWHA36A_86ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(86);
        }

        // メニューストリップに置いてある初期化ボタンが押された時場に発生するイベント
        private void EWHA6H_87ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(87);
        }

        // メニューストリップに置いてある初期化ボタンが押された時場に発生するイベント
        private void EWHA12H_88ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(88);
        }
        // メニューストリップに置いてある初期化ボタンが押された時場に発生するイベント
        private void EWHA24H_89ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(89);
        }
        // メニューストリップに置いてある初期化ボタンが押された時場に発生するイベント
        private void EWHA36H_90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(90);
        }

        // アイテム初期化前の問い合わせ
        private void ParameterInitializeToolStripButton_Click(object sender, EventArgs e)
        {
            // The number comes from the combo box's selected value, converted with
            // Convert.ToInt32, instead of being fixed like the menu items.
            ParameterInitializeQuestion(Convert.ToInt32(ActuatorComboBox.ComboBox.SelectedValue));
        }
        // メニューストリップに置いてある初期化ボタンが押された時場に発生するイベント
        private void EWM5SA20_30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(30);
        }
        // メニューストリップに置いてある初期化ボタンが押された時場に発生するイベント
        private void EWM5SA40_31ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(31);
        }
        // メニューストリップに置いてある初期化ボタンが押された時場に発生するイベント
        private void EWM5HA20_32ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(32);
        }
        // メニューストリップに置いてある初期化ボタンが押された時場に発生するイベント
        private void EWM5HA40_33ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(33);
        }

        // 繰り返しのメニューストリップに置いてある初期化ボタンが押された時に発生するイベント
        private void EWHRT1A_50ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(50);
        }
        // 繰り返しのメニューストリップに置いてある初期化ボタンが押された時に発生するイベント
        private void EWHRT3A_61ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(61);
        }
        // 繰り返しのメニューストリップに置いてある初期化ボタンが押された時に発生するイベント
        private void EWHRT5A_62ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(62);
        }
        // 繰り返しのメニューストリップに置いてある初期化ボタンが押された時に発生するイベント
        private void EWHRT10A_63ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(63);
        }
        // 繰り返しのメニューストリップに置いてある初期化ボタンが押された時に発生するイベント
        private void EWHRT20A_64ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParameterInitializeQuestion(64);
        }
    }
}
