/*
 * Turns status strings from the controller into on-screen indicators, checks whether the connected
 * actuator or controller differs from the one the form is set up for, validates and formats edits
 * in the point, zone and parameter grids, and handles row copy/paste, New and Open. Status checks
 * may run off the UI thread, so dialogs and form rebuilds go through DialogResponse and Invoke.
 * Grid editing shares the DataGridViewEndLineText field: EditingControlShowing stores the starting
 * text, the CellValidating handlers replace it with the accepted value, and CellEndEdit writes it
 * back into the last row before clearing it. Open reads a comma-separated file whose first lines
 * give the actuator and controller type, requires that type to match the form's ControllerType,
 * and then fills the grids.
 */
using HelperTool;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using TordaTo.Properties;

namespace TordaTo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shows a position reading in the position box; text that float.Parse rejects with
        /// FormatException is ignored and the box keeps its previous value.
        /// </summary>
        private void NowPositionShowTextBox(string position)
        {
            try
            {
                // float.Parse reads the text with the current culture's number format.
                var show_position = float.Parse(position);
                // Parsing and reformatting always gives two decimals, whatever precision came in,
                // e.g. "3" becomes "3.00" and "12.5" becomes "12.50".
                NowPositionTextBoxView(string.Format("{0:f2}", show_position));
            }
            catch (FormatException)
            {

            }
        }

        //入出力ポートをテキストボックスに表示させる
        private void IOmonitorOutput(string doOutput, string diOutput)
        {
            // Combines the output and input bit strings into one integer and colours one label per
            // bit. Characters other than 0 and 1 are stripped before parsing, so separators in the
            // strings do not matter. Bit 4 has no label.
            try
            {
                // If either string is missing, every label is left untouched rather than showing
                // half an update.
                if (doOutput is null || diOutput is null)
                {
                    return;
                }
                // The output string is read as binary with its last character as bit 0, e.g.
                // "0101" gives 5, which colours IOmonitor1 and IOmonitor3.
                int DIO = Convert.ToInt32(Regex.Replace(doOutput, "[^0-1]", ""), 2);
                // Input bits start at bit 5, e.g. input "011" adds 3 << 5 = 96, which sets bits 5
                // and 6 for IOmonitor8 and IOmonitor9.
                DIO += Convert.ToInt32(Regex.Replace(diOutput, "[^0-1]", ""), 2) << 5;
                ChangeIOmonitor(IOmonitor1, DIO & 0x0001);//00001
                ChangeIOmonitor(IOmonitor2, (DIO >> 1) & 0x0001);//00010
                ChangeIOmonitor(IOmonitor3, (DIO >> 2) & 0x0001);//00100
                ChangeIOmonitor(IOmonitor4, (DIO >> 3) & 0x0001);//01000
                // Bits 5 to 10 drive IOmonitor8 to IOmonitor13 in ascending order.
                ChangeIOmonitor(IOmonitor8, (DIO >> 5) & 0x0001);//00001
                ChangeIOmonitor(IOmonitor9, (DIO >> 6) & 0x0001);//00010
                ChangeIOmonitor(IOmonitor10, (DIO >> 7) & 0x0001);//00100
                ChangeIOmonitor(IOmonitor11, (DIO >> 8) & 0x0001);//01000
                ChangeIOmonitor(IOmonitor12, (DIO >> 9) & 0x0001);
                ChangeIOmonitor(IOmonitor13, (DIO >> 10) & 0x0001);
                // The top three bits map to labels in reverse order: bit 11 to IOmonitor7, bit 12
                // to IOmonitor6 and bit 13 to IOmonitor5.
                ChangeIOmonitor(IOmonitor7, (DIO >> 11) & 0x0001);
                ChangeIOmonitor(IOmonitor6, (DIO >> 12) & 0x0001);
                ChangeIOmonitor(IOmonitor5, (DIO >> 13) & 0x0001);
            }
            catch (System.ArgumentOutOfRangeException)
            {

            }
            catch (FormatException)
            {

            }
        }

        /// <summary>
        /// Paints one indicator: 0 gives WhiteSmoke, 1 gives DeepPink, and any other value leaves
        /// the colour unchanged. The calls above mask each bit with &amp; 1, so they only pass 0 or
        /// 1.
        /// </summary>
        private void ChangeIOmonitor(Label label, int n)
        {
            Color True = Color.DeepPink;
            Color False = Color.WhiteSmoke;

            if (n == 0)
            {
                label.BackColor = False;
            }
            else if (n == 1)
            {
                label.BackColor = True;
            }
        }

        /// <summary>
        /// Sets all thirteen indicators to Turquoise, a colour that neither state of
        /// ChangeIOmonitor uses, so a label keeps it until its first bit update.
        /// </summary>
        private void InitializeIOmonitor()
        {
            Color aloneColor = Color.Turquoise;
            IOmonitor1.BackColor = aloneColor;
            IOmonitor2.BackColor = aloneColor;
            IOmonitor3.BackColor = aloneColor;
            IOmonitor4.BackColor = aloneColor;
            IOmonitor5.BackColor = aloneColor;
            IOmonitor6.BackColor = aloneColor;
            IOmonitor7.BackColor = aloneColor;
            IOmonitor8.BackColor = aloneColor;
            IOmonitor9.BackColor = aloneColor;
            IOmonitor10.BackColor = aloneColor;
            IOmonitor11.BackColor = aloneColor;
            IOmonitor12.BackColor = aloneColor;
            IOmonitor13.BackColor = aloneColor;
        }

        /// <summary>
        /// Compares the actuator number reported by the device with the form's ActuatorType. The
        /// first time they differ, the user chooses whether to adopt the device's actuator, stop
        /// sending, or carry on.
        /// </summary>
        private void MatchActuatorType(string numberCommand)
        {
            try
            {
                // If the text is not an integer, TryParse leaves the number at 0, and that 0 is
                // still looked up and compared.
                int.TryParse(numberCommand, out int _actuatorNumber);
                // The comparison is by type, not by number, so a different actuator of the same
                // type is accepted without a dialog.
                if (ActuatorType != Actuator.GetActuatorType(_actuatorNumber))
                {

                    //1度だけメッセージボックスを出すようにする用
                    if (show_dialog_different_actuator_type)
                    {
                        // The flag is cleared before the dialog opens and is not set again here,
                        // so later mismatches pass silently.
                        show_dialog_different_actuator_type = false;

                        // The timer stays stopped while the dialog waits, so no new commands are
                        // added in that time. Every branch except Abort restarts it.
                        AlwaysCommandAddTimer.Stop();
                        DifferentType diffType;
                        // The ActuatorRotary variant is chosen when either the reported actuator
                        // or the currently held ActuatorNumber is rotary. Only two non-rotary
                        // types give the plain Actuator variant.
                        if (Actuator.GetActuatorType(_actuatorNumber) != ActuatorType.Rotary
                            && Actuator.GetActuatorType(ActuatorNumber) != ActuatorType.Rotary)
                        {
                            diffType = DifferentType.Actuator;
                        }
                        else
                        {
                            diffType = DifferentType.ActuatorRotary;
                        }
                        using (DifferentTypeConnectedDialog form = new DifferentTypeConnectedDialog(diffType))
                        {
                            // DialogResponse blocks until the dialog closes, and it shows the
                            // dialog on the UI thread even when this check runs elsewhere.
                            var dialogResult = DialogResponse(form);
                            if (dialogResult == DialogResult.OK)
                            {
                                // ActuatorNumber is set before MainFormSetting runs, so the form
                                // is rebuilt for the newly reported actuator.
                                ActuatorNumber = _actuatorNumber;

                                // MainFormSetting changes controls, so it runs on the UI thread
                                // through Invoke. Invoke is synchronous, so the timer restarts
                                // only after the rebuild has finished.
                                this.Invoke((MethodInvoker)(() =>
                                {
                                    MainFormSetting();
                                }));
                                AlwaysCommandAddTimer.Start();
                            }
                            else if (dialogResult == DialogResult.Abort)
                            {
                                //コマンド送信停止
                                this.Invoke((MethodInvoker)(() =>
                                {
                                    // Drains every pending command. The timer stays stopped, so
                                    // nothing further is queued after this.
                                    while (SendCommandQueue.TryDequeue(out _)) { }
                                    //前に保持していたアクチュエータに戻す
                                    ParameterInitialize(ActuatorNumber);
                                }));
                            }
                            else
                            {
                                // Any other result keeps the form's current settings and resumes
                                // adding commands. The flag stays cleared, so this mismatch is not
                                // asked about again.
                                AlwaysCommandAddTimer.Start();
                            }
                        }
                    }
                }
            }
            catch (System.ArgumentOutOfRangeException)
            {

            }
        }

        /// <summary>
        /// The same one-time check as MatchActuatorType, for the controller type. The reported
        /// number is converted to a ControllerType and compared with the form's.
        /// </summary>
        private void MatchControllerType(string typeCommand)
        {
            try
            {
                // int.Parse throws FormatException for non-numeric text and ArgumentNullException
                // for null. Both are caught below (ArgumentNullException as an ArgumentException),
                // so the check is skipped without a message.
                var controllerType = Controller.ControllerTypeEnumConverter(int.Parse(typeCommand));
                if (this.ControllerType != controllerType)
                {
                    //1度だけメッセージボックスを出すようにする用
                    if (show_dialog_different_controller_type)
                    {
                        // The flag is cleared before the dialog, so a repeated mismatch report
                        // does not open a second dialog.
                        show_dialog_different_controller_type = false;

                        AlwaysCommandAddTimer.Stop();
                        using (DifferentTypeConnectedDialog form = new DifferentTypeConnectedDialog(DifferentType.Controller))
                        {
                            var dialogResult = DialogResponse(form);
                            if (dialogResult == DialogResult.OK)
                            {
                                // OK adopts the device's controller type, then rebuilds the form
                                // on the UI thread before resuming the timer.
                                ControllerType = controllerType;

                                this.Invoke((MethodInvoker)(() =>
                                {
                                    MainFormSetting();
                                }));
                                AlwaysCommandAddTimer.Start();
                            }
                            else if (dialogResult == DialogResult.Abort)
                            {
                                // Abort tears the form down on the UI thread. MainFormClose runs
                                // first, then the serial-port selection form is shown again, and
                                // finally this form closes. The timer is not restarted.
                                this.Invoke((MethodInvoker)(() =>
                                {
                                    MainFormClose(); 
                                    OwnerSerialPortSelectForm.FormRedisplay();
                                    Close();
                                }));
                            }
                            else
                            {
                                AlwaysCommandAddTimer.Start();
                            }
                        }

                    }
                }
            }
            catch (System.ArgumentException)
            {

            }
            catch (FormatException)
            {

            }
        }

        //委任 
        private delegate DialogResult SetDialogShowDelegate(Form form);
        /// <summary>
        /// Shows a modal dialog from any thread. Off the UI thread it calls itself again through
        /// SetDialogShowDelegate, and the synchronous Invoke hands the dialog's result back to the
        /// calling thread.
        /// </summary>
        private DialogResult DialogResponse(Form form)
        {
            //notforestで実行しているスレッドでサブウィンドウを開くための帳尻合わせ
            if (InvokeRequired)
            {
                SetDialogShowDelegate del = new SetDialogShowDelegate(DialogResponse);
                // Invoke returns object, so the result is cast back to DialogResult.
                return (DialogResult)Invoke(del, new object[] { form });
            }
            else
            {
                // On the UI thread the dialog opens directly and blocks until it closes.
                return form.ShowDialog();
            }

        }

        /// <summary>
        /// Runs when a grid cell opens its text editor. It records the starting text for
        /// CellEndEdit and attaches the numeric key filter only to columns that hold numbers.
        /// </summary>
        private void DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //編集のために表示されているコントロールがDataGridViewTextBoxEditingControlかどうか確認する
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridView dgv = (DataGridView)sender;

                //編集のために表示されているコントロールを取得
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                // This is the cell's text when editing starts. If validation later reverts the
                // edit, this original text is what CellEndEdit writes back on the last row.
                DataGridViewEndLineText = tb.Text;

                //イベントハンドラを削除
                tb.KeyPress -= new KeyPressEventHandler(DataGridView_KeyPress);
                // The filter was removed just before this because the grid reuses one editing text
                // box across cells. Without that, handlers would stack up on repeated edits and
                // stay attached when moving to a free-text column. Removing a handler that was
                // never added does nothing.
                if (dgv == PointDataGridView)
                {
                    // Point grid: the first two columns and the last one stay unfiltered, e.g.
                    // with 6 columns only indexes 2 to 4 get the filter.
                    if (dgv.CurrentCell.ColumnIndex > 1 && dgv.CurrentCell.ColumnIndex < dgv.ColumnCount - 1)
                    {
                        //イベントハンドラを追加
                        tb.KeyPress += new KeyPressEventHandler(DataGridView_KeyPress);
                    }
                }
                else if (dgv == ParameterDataGridView)
                {
                    // Parameter grid: only column 1 is filtered, the value column that
                    // ParameterDataGridView_CellValidating checks.
                    if (dgv.CurrentCell.ColumnIndex == 1)
                    {
                        //イベントハンドラを追加
                        tb.KeyPress += new KeyPressEventHandler(DataGridView_KeyPress);
                    }
                }
                else if (dgv == ZoneDataGridView)
                {
                    // Zone grid: every column except the first and the last is filtered.
                    if (dgv.CurrentCell.ColumnIndex > 0 && dgv.CurrentCell.ColumnIndex < dgv.ColumnCount - 1)
                    {
                        //イベントハンドラを追加
                        tb.KeyPress += new KeyPressEventHandler(DataGridView_KeyPress);
                    }
                }

            }
        }

        //テキストボックスのセルで数値以外の入力を受け付けないようにする 
        private void DataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, backspace, '.' and '-' and swallows every other key. Position
            // and count are not checked, so text like "1.2.3" or "5-" passes here; float.Parse
            // then fails in the CellValidating handlers and the edit is reverted.
            if ((e.KeyChar < '0' || e.KeyChar > '9') &&
                (e.KeyChar != '\b' && e.KeyChar != '.') && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        //PointDataGridView_CellValidating
        //PointDataGridViewにおける入力値を計算し判定するメソッド
        private void PointDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Point grid validation. Mode edits clear the cells that mode does not use. Numeric
            // edits are range-checked against the row's mode, rewritten in a fixed form and
            // recorded in DataGridViewEndLineText. Anything else is reverted through CancelEdit.
            DataGridView dgv = (DataGridView)sender;
            try
            {

                // The new-row placeholder and unchanged cells skip validation entirely.
                if (e.RowIndex == dgv.NewRowIndex || !dgv.IsCurrentCellDirty)
                {
                    return;
                }
                // An emptied cell is accepted as blank. The end-of-line text is cleared, so
                // CellEndEdit writes "" rather than the old value.
                if (e.FormattedValue.ToString() == null || e.FormattedValue.ToString() == "")
                {
                    DataGridViewEndLineText = "";
                    return;
                }
                //単一のDataGridViewCellを取得する
                var columnName = dgv.Columns[e.ColumnIndex].Name;
                // Number and comment cells have no range check.
                if (columnName == "PointNumber" || columnName == "Comment")
                {
                    return;
                }
                if (columnName == "Mode")
                {
                    // A Mode change clears the cell that the new mode does not use, so old values
                    // do not carry over. The Mode value itself is accepted as typed.
                    CellColorChangedRed(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex]);
                    switch (e.FormattedValue.ToString())
                    {
                        case "A":
                        case "I":
                            //ここでLevelのデフォルト値はない
                            if (ActuatorType != ActuatorType.Rotary)
                            {
                                dgv.Rows[e.RowIndex].Cells["Level"].Value = null;
                            }
                            break;
                        case "O":
                        case "C":
                            //ここでPositionのデフォルト値はnull
                            dgv.Rows[e.RowIndex].Cells["Position"].Value = null;
                            break;
                        case "B":
                            //ここでSpeedのデフォルト値はnull
                            dgv.Rows[e.RowIndex].Cells["Speed"].Value = null;
                            break;
                        default:
                            break;
                    }
                    return;
                }

                //ここからMode列以外の操作をしたとき
                CellColorChangedRed(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex]);
                // Non-numeric text throws FormatException here, and the catch block reverts the
                // edit.
                float inputValue = float.Parse(e.FormattedValue.ToString());
                string mode = null;
                if (dgv.Rows[e.RowIndex].Cells["Mode"].Value != null)
                {
                    mode = dgv.Rows[e.RowIndex].Cells["Mode"].Value.ToString();
                }
                switch (dgv.Columns[e.ColumnIndex].Name)
                {
                    case "Position":
                        // Position cannot be edited in modes O and C, so any typed value is
                        // discarded.
                        if (mode == "O" || mode == "C")
                        {
                            //デフォルト値を数値として扱ういつもの値から変更するとき
                            dgv.CancelEdit();
                            return;
                        }
                        else if (mode == "B")
                        {
                            // In mode B the position must be exactly 0 or 1. It is kept as typed,
                            // e.g. "1", and is not reformatted.
                            if (inputValue == 0 || inputValue == 1)
                            {
                                DataGridViewEndLineText = inputValue.ToString();
                                return;
                            }
                        }
                        else
                        {
                            // Other modes allow ±32400 on a rotary actuator and ±1000000
                            // otherwise, with both ends included.
                            var maxPositionValue = ActuatorType == ActuatorType.Rotary ? 32400 : 1000000;
                            if (inputValue <= maxPositionValue &&-maxPositionValue <= inputValue)
                            {
                                // CancelEdit drops the editor's text before Value is set, so the
                                // stored value is the two-decimal string, e.g. "12.3" becomes
                                // "12.30".
                                dgv.CancelEdit();
                                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = inputValue.ToString("F2");
                                DataGridViewEndLineText = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                                return;
                            }
                        }
                        break;
                    case "Speed":
                        if (mode == "A" || mode == "I" || mode == "U" || mode == null || mode == "")
                        {
                            // The lower bound is 1. The upper test "< max + 1" accepts fractions
                            // just below max+1 and truncates them: with a limit of 500, 500.9 is
                            // stored as 500 and 501 is refused.
                            if (inputValue < ActuatorDataRange.GetAIUmodeSpeed(ActuatorNumber) + 1 && 1 <= inputValue)
                            {
                                dgv.CancelEdit();
                                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (int)inputValue;
                                DataGridViewEndLineText = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                                return;
                            }
                        }
                        else if (mode == "O" || mode == "C")
                        {
                            // Modes O and C use their own limit from GetOCmodeSpeed, with the same
                            // truncation rule.
                            if (inputValue < ActuatorDataRange.GetOCmodeSpeed(ActuatorNumber) + 1 && 1 <= inputValue)
                            {
                                dgv.CancelEdit();

                                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (int)inputValue;
                                DataGridViewEndLineText = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                                return;
                            }
                        }
                        //いつもの値から変更しようとする変更すると
                        else if (mode == "B")
                        {
                            //デフォルト値に戻す
                            dgv.CancelEdit();
                            return;
                        }

                        break;
                    case "Level":
                        // Level cannot be edited in modes A and I. Other modes, including an empty
                        // Mode, accept 1 to 10, and 10.9 is truncated to 10.
                        if (mode == "A")
                        {
                            dgv.CancelEdit();

                            return;
                        }
                        else if (mode == "I")
                        {
                            dgv.CancelEdit();

                            return;
                        }
                        if (inputValue < 11f && 1 <= inputValue)
                        {
                            dgv.CancelEdit();

                            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (int)inputValue;
                            DataGridViewEndLineText = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                            return;
                        }
                        break;
                    default:
                        break;
                }
                //無効な入力でCance()メソッドを呼ぶ
                Console.WriteLine("範囲外の値です");
                // Every case that breaks out of the switch ends here and is reverted, including
                // out-of-range values and any other column.
                dgv.CancelEdit();

            }
            catch (System.FormatException)
            {
                Console.WriteLine("正しい値を入力してください");
                dgv.CancelEdit();

            }
        }

        //ZoneDataGridView_CellValidating
        //ZoneDataGridViewにおける入力値を計算し判定するメソッド
        private void ZoneDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Zone grid validation. Every column other than ZoneNumber and Comment holds a
            // position, limited by the actuator's maximum from ActuatorDataRange.
            DataGridView dgv = (DataGridView)sender;
            try
            {

                if (e.RowIndex == dgv.NewRowIndex || !dgv.IsCurrentCellDirty)
                {
                    return;
                }
                if (e.FormattedValue.ToString() == null || e.FormattedValue.ToString() == "")
                {
                    DataGridViewEndLineText = "";
                    return;
                }
                //単一のDataGridViewCellを取得する
                var columnName = dgv.Columns[e.ColumnIndex].Name;
                if (columnName == "ZoneNumber" || columnName == "Comment")
                {
                    return;
                }
                //ここから変更
                CellColorChangedRed(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex]);
                float inputValue = float.Parse(e.FormattedValue.ToString());

                var maxPositionValue = ActuatorDataRange.GetMaxPosition(ActuatorNumber);
                // Rotary actuators accept 0 to max and others −max to max, e.g. a linear maximum
                // of 300 allows −300.00 to 300.00.
                var minPositionValue = ActuatorType == ActuatorType.Rotary ? 0 : -maxPositionValue;
                if (minPositionValue <= inputValue && inputValue <= maxPositionValue)
                {
                    dgv.CancelEdit();
                    // The value is stored as a two-decimal string after CancelEdit discards the
                    // editor text, the same format as the point grid's Position.
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = inputValue.ToString("F2");
                    DataGridViewEndLineText = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    return;
                }
                //無効な入力でCance()メソッドを呼ぶ
                Console.WriteLine("範囲外の値です");
                dgv.CancelEdit();
            }
            catch (System.FormatException)
            {
                Console.WriteLine("正しい値を入力してください");
                dgv.CancelEdit();
            }
        }

        //PointDataGridViewのセルに触れたときに入力可能範囲を表示するメソッド
        private void PointDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Shows the allowed range for the entered point cell in InputRangeLabel, based on the
            // row's mode in column 1. The label is cleared when the row has no mode or the column
            // has no range.
            DataGridView dgv = (DataGridView)sender;
            // Header cells have row index −1 and hold no data to describe.
            if (e.RowIndex < 0)
            {
                return;
            }
            string textRange = "";
            if (dgv.Rows[e.RowIndex].Cells[1].Value != null)
            {
                string mode = dgv.Rows[e.RowIndex].Cells[1].Value.ToString();
                switch (dgv.Columns[e.ColumnIndex].Name)
                {
                    case "Position":
                        int maxPositionValue = 0;
                        string positionUnit = "";
                        if (ActuatorType == ActuatorType.Rotary)
                        {
                            // For rotary actuators the limit shown is the current value of
                            // parameter 21 in the parameter grid, so editing that parameter
                            // changes this text.
                            maxPositionValue = GetParameterDataGridViewValue(21);
                            positionUnit = "[deg]";
                        }
                        else
                        {
                            maxPositionValue = ActuatorDataRange.GetMaxPosition(ActuatorNumber);
                            positionUnit = "[mm]";
                        }
                        switch (mode)
                        {
                            case "A":
                            case "I":
                            case "U":
                                textRange = "-" + maxPositionValue.ToString("F2") + "~" + maxPositionValue.ToString("F2") + positionUnit;
                                break;
                            case "B":
                                positionUnit = "";
                                // Mode B allows only 0 and 1, so the text names those values
                                // instead of giving a unit.
                                textRange = "0:On 1:Off";
                                break;
                            default:
                                break;
                        }
                        break;
                    case "Speed":
                        // Rotary speed is shown as a percentage, other actuators in mm/s.
                        var speedUnit = ActuatorType == ActuatorType.Rotary ? "[%]" : "[mm/s]";
                        switch (mode)
                        {
                            case "A":
                            case "I":
                            case "U":
                                textRange = "1~" + ActuatorDataRange.GetAIUmodeSpeed(ActuatorNumber) + speedUnit;
                                break;
                            case "O":
                            case "C":
                                textRange = "1~" + ActuatorDataRange.GetOCmodeSpeed(ActuatorNumber) + speedUnit;
                                break;
                            default:
                                break;
                        }
                        break;
                    case "Level":
                        switch (mode)
                        {
                            case "O":
                            case "C":
                            case "U":
                                // "1~10" matches the 1 ≤ value < 11 test in
                                // PointDataGridView_CellValidating.
                                textRange = "1~10";
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            InputRangeLabel.Text = textRange;
        }

        //ZoneDataGridViewのセルに触れたとき入力可能範囲を表示させる
        private void ZoneDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Shows the position range for the zone grid, using the same bounds as
            // ZoneDataGridView_CellValidating: 0 to max on a rotary actuator, either sign up to
            // max otherwise.
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex < 0)
            {
                return;
            }
            string columnName = dgv.Columns[e.ColumnIndex].Name;
            string textRange = "";
            if (columnName == "Position")
            {
                var maxPositionValue = ActuatorDataRange.GetMaxPosition(ActuatorNumber).ToString("F2");
                if (ActuatorType == ActuatorType.Rotary)
                {
                    textRange = "0.00~" + maxPositionValue + "[deg]";
                }
                else
                {

                    textRange = "-" + maxPositionValue + "~0.00 or 0.00~" + maxPositionValue + "[mm]";
                }
            }
            InputRangeLabel.Text = textRange;
        }
             
        //ParameterDataGridView_CellValidating
        //ParameterDataGridViewにおける入力値を計算し判定するメソッド
        private void ParameterDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Parameter grid validation. Only the value column (index 1) is checked, against the
            // minimum and maximum that ParameterData gives for this row's parameter number,
            // actuator number and type.
            DataGridView dgv = (DataGridView)sender;
            try
            {
                if (e.RowIndex == dgv.NewRowIndex || !dgv.IsCurrentCellDirty)
                {
                    return;
                }
                if (e.ColumnIndex != 1)
                {
                    return;
                }
                //ここから変更
                CellColorChangedRed(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex]);
                float inputValue = float.Parse(e.FormattedValue.ToString());

                // If the row's ParameterNumber text is not an integer, this throws FormatException
                // and the edit is reverted.
                int parameterNumber = int.Parse(dgv.Rows[e.RowIndex].Cells["ParameterNumber"].Value.ToString());
                var parameterData = new ParameterData(parameterNumber, ActuatorNumber, ActuatorType);
                var maxValue = parameterData.MaxValue;
                var minValue = parameterData.MinValue;

                // Same truncation rule as point speeds: with min 0 and max 100, 100.5 is stored as
                // 100 and 101 is refused.
                if (inputValue >= minValue && inputValue < maxValue + 1)
                {
                    dgv.CancelEdit();
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (int)inputValue;
                    DataGridViewEndLineText = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    return;
                }
                //無効な入力でCance()メソッドを呼ぶ
                Console.WriteLine("範囲外の値です");
                dgv.CancelEdit();
            }
            catch (FormatException)
            {
                Console.WriteLine("正しい値を入力してください");
                dgv.CancelEdit();
            }
        }

        //パラメータからDataGridViewで検索してそのパラメータ値を返すメソッド
        int GetParameterDataGridViewValue(int parameterNumber)
        {
            //枠くらいDataGridViewRowから取得して判定する
            foreach (DataGridViewRow checkRow in ParameterDataGridView.Rows)
            {
                // Rows are searched from the top and the first match wins. Convert.ToInt32 turns a
                // null cell into 0, so a row with an empty number matches a request for parameter
                // 0.
                int ParameterNumber = Convert.ToInt32(checkRow.Cells["ParameterNumber"].Value);
                if (ParameterNumber == parameterNumber)
                {
                    return Convert.ToInt32(checkRow.Cells["Value"].Value);
                }
            }
            // When no row matches, the result is 0, which PointDataGridView_CellEnter would then
            // show as the rotary position limit.
            return 0;
        }

        //DataGridView_CellEndEdit
        //文字列単一入力後の最終行の動作を効かせるためのメソッド 
        private void DataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Finishes an edit. On the last row it writes DataGridViewEndLineText into the cell:
            // the accepted value, the original text after a reverted edit, or "" after the cell
            // was emptied.
            DataGridView dgv = (DataGridView)sender;

            //最終行か
            DataGridViewCell Cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Only the last, editable row is rewritten. Read-only cells and cells that are not
            // text boxes keep what the grid stored.
            if (e.RowIndex == dgv.RowCount - 1 && !Cell.ReadOnly)//空白行を消すとき
            {
                //テキストボックスだけを対象とする
                if (Cell is DataGridViewTextBoxCell)
                {
                    if (dgv.Columns[e.ColumnIndex].Name != "Comment")
                    {
                        // Comment cells keep what was typed, since no validation sets the saved
                        // text for them.
                        Cell.Value = DataGridViewEndLineText;
                    }

                }
            }
            // The saved text is reset so a later edit does not pick up this cell's text.
            DataGridViewEndLineText = "";
        }

        //DataGridView_KeyDown
        //キーボード動作をコントロールするメソッド 
        private void DataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles Ctrl+C and Ctrl+V row copy and paste for the point and zone grids, and makes
            // Delete or Backspace clear an editable cell's whole content.
            DataGridView dgv = (DataGridView)sender;

            if (e.Control && e.KeyCode == Keys.V)//貼り付け
            {
                // Paste targets the row of the current cell, whichever column it is in.
                int rowIndex = dgv.CurrentRow.Index;
                if (dgv == PointDataGridView)
                {
                    // Paste happens only when the held copy's number is non-negative.
                    if (CopyPointData.PointNumber >= 0)
                    {
                        // The held copy is renumbered to the target row before ViewPointData
                        // writes it there, and it keeps that number for the next paste.
                        CopyPointData.PointNumber = rowIndex;
                        ViewPointData(CopyPointData);
                        foreach (DataGridViewCell cell in PointDataGridView.Rows[rowIndex].Cells)//セルのスタイルをデフォルト値から変える
                        {
                            // Pasted cells are marked as changed, apart from the comment and the
                            // point number.
                            if (PointDataGridView.Columns[cell.ColumnIndex].Name != "Comment" && PointDataGridView.Columns[cell.ColumnIndex].Name != "PointNumber")
                            {
                                CellColorChangedRed(cell);
                            }
                        }
                    }
                }
                else if (dgv == ZoneDataGridView)
                {
                    if (CopyZoneData.ZoneNumber >= 0)
                    {
                        CopyZoneData.ZoneNumber = rowIndex;
                        ViewZoneData(CopyZoneData);
                        foreach (DataGridViewCell cell in ZoneDataGridView.Rows[rowIndex].Cells)//セルのスタイルをデフォルト値から変える
                        {
                            // For zones only the Position cells are marked.
                            if (ZoneDataGridView.Columns[cell.ColumnIndex].Name == "Position")
                            {
                                CellColorChangedRed(cell);
                            }
                        }
                    }
                }
            }
            else if (e.Control && e.KeyCode == Keys.C)//Cコピー
            {
                int rowIndex = dgv.CurrentRow.Index;
                if (dgv == PointDataGridView)
                {
                    // Copy builds a PointData from the values ListPointData reads out of the
                    // current row, and later pastes use this held object.
                    CopyPointData = new PointData(ListPointData(rowIndex));
                }
                else if (dgv == ZoneDataGridView)
                {
                    CopyZoneData = new ZoneData(ListZoneData(rowIndex));
                }
            }
            // This check runs for any key, including after a copy or paste.
            if (!dgv.CurrentCell.ReadOnly)
            {
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    //入力途中を消すための動作
                    dgv.BeginEdit(true);
                    // BeginEdit(true) selects all the cell's text, and the DEL key sent afterwards
                    // deletes it. One keypress therefore clears the whole entry, including a value
                    // still being typed.
                    SendKeys.Send("{DEL}");
                }
            }
        }

        //ポイント/ゾーン設定・Switchを初期化するメソッド
        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckFileSave reports through canProceed whether the current data may be discarded;
            // only then are the grids reset.
            CheckFileSave(Resources.new_, out bool canProceed);
            if (canProceed)
            {
                // Point and CC-Link controllers use the point grid, and Pulse uses the zone grid.
                // The parameter grid is reset in both cases.
                if (ControllerType == ControllerType.Point || ControllerType == ControllerType.CClink)
                {
                    ClearPointDataGridView();
                }
                else if (ControllerType == ControllerType.Pulse)
                {
                    ClearZoneDataGridView();
                }
                ParameterDataGridViewSetting();
                MessageBoxResponse(Resources.completed, Resources.new_);
            }
        }

        //開くボタンを押したときの動作。openFileDialogを使用し、    
        //「,」で区切られているデータを読み込む
        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening a file replaces the grid data, so the same save check as New runs first.
            CheckFileSave(Resources.open, out bool canProceed);
            if (!canProceed)
            {
                return;
            }

            DialogResult result = OpenFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The reader is declared outside the try so the finally block can reach it. It
                // reads with the platform's default encoding.
                StreamReader fs = null;
                try
                {
                    //入力開始
                    fs = new StreamReader(OpenFileDialog.FileName, Encoding.Default);

                    //最初にアクチュエータ番号を読み込む
                    string firstRow = fs.ReadLine();
                    //先頭を取得
                    var firstColumn = firstRow.Split(',')[0];

                    //アクチュエータ番号をチェック
                    int actuatorNumber = Actuator.GetActuatorNumber(firstColumn);
                    // The first field of the first line names the actuator. GetActuatorNumber must
                    // return a positive number, otherwise the file is refused.
                    if (actuatorNumber > 0)
                    {
                        //point,zone,parameterでコントローラータイプを判別する
                        ControllerType controllerType = ControllerType.Point;
                        // The file's controller type starts as Point and is settled by the row and
                        // line counts below.
                        List<PointData> pointDataList = new List<PointData>();
                        List<ZoneData> zoneDataList = new List<ZoneData>();
                        List<string> parameterValueList = new List<string>();

                        // At the end of the file ReadLine returns null. Calling Split or
                        // StartsWith on null throws NullReferenceException, which is reported as
                        // cant_open_file.
                        firstRow = fs.ReadLine();
                        // A second line that starts with "P" marks a point file with 64 point
                        // rows, numbered 0 to 63 in order.
                        if (firstRow.StartsWith("P"))
                        {
                            pointDataList.Add(new PointData(SeparatedDataRemoveAfterComment(firstRow.CommaSeparated())));
                            // The first row is already in firstRow, so this loop reads the other
                            // 63.
                            for (int i = 1; i < 64; i++)
                            {
                                pointDataList.Add(new PointData(SeparatedDataRemoveAfterComment(fs.ReadLine().CommaSeparated())));
                            }

                            for (int i = 0; i < 64; i++)
                            {
                                // Each row's number must equal its position, e.g. a file with rows
                                // 0, 1, 3 fails at index 2.
                                if (i != pointDataList[i].PointNumber)
                                {
                                    throw new ArgumentOutOfRangeException(Resources.cant_open_file);
                                }
                            }
                            // Up to ParameterDataQuantity parameter lines are collected, stopping
                            // early at the end of the file.
                            for (int i = 0; i < ParameterDataQuantity; i++)
                            {
                                if (!fs.EndOfStream)
                                {
                                    parameterValueList.Add(fs.ReadLine());
                                }
                            }
                            //データ量でポイント設定とCClink設定を判別する
                            if (parameterValueList.Count() == ParameterDataQuantity) //76
                            {
                                // A full set of ParameterDataQuantity lines marks a CC-Link file
                                // and exactly 64 lines a point file. Any other count is refused.
                                controllerType = ControllerType.CClink;
                            }
                            else if (parameterValueList.Count() == 64)
                            {
                                controllerType = ControllerType.Point;
                            }
                            else
                            {
                                throw new ArgumentOutOfRangeException(Resources.cant_open_file);
                            }
                        }
                        else if (firstRow.StartsWith("Z"))
                        {
                            // A "Z" line marks a pulse file. It has 4 zone rows numbered 0 to 3,
                            // then 60 filler lines for positions 4 to 63 that may hold only empty
                            // fields, then exactly 64 parameter lines.
                            zoneDataList.Add(new ZoneData(SeparatedDataRemoveAfterComment(firstRow.CommaSeparated())));
                            for (int i = 1; i < 4; i++)
                            {
                                zoneDataList.Add(new ZoneData(SeparatedDataRemoveAfterComment(fs.ReadLine().CommaSeparated())));
                            }
                            for (int i = 0; i < 4; i++)
                            {
                                if (i != zoneDataList[i].ZoneNumber)
                                {
                                    throw new ArgumentOutOfRangeException(Resources.cant_open_file);
                                }
                            }
                            // Any non-empty field in the 60 filler lines rejects the file.
                            for (int i = 4; i < 64; i++)
                            {
                                var usuallyZeroOrNull = fs.ReadLine().CommaSeparated();
                                foreach (var unexpectedData in usuallyZeroOrNull)
                                {
                                    if (unexpectedData != "" && unexpectedData != null)
                                    {
                                        throw new ArgumentOutOfRangeException(Resources.cant_open_file);
                                    }
                                }
                            }
                            for (int i = 0; i < ParameterDataQuantity; i++)
                            {
                                if (!fs.EndOfStream)
                                {
                                    parameterValueList.Add(fs.ReadLine());
                                }
                            }
                            if (parameterValueList.Count() == 64)
                            {
                                controllerType = ControllerType.Pulse;
                            }
                            else
                            {
                                throw new ArgumentOutOfRangeException(Resources.cant_open_file);
                            }
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException(Resources.cant_open_file);
                        }

                        //データの数え上げが終わった
                        if (controllerType == ControllerType.Pulse)
                        {
                            // A file is accepted only when its type matches the form's
                            // ControllerType, and each kind of mismatch has its own message. The
                            // actuator, unlike the controller type, may differ.
                            if (ControllerType != ControllerType.Pulse)
                            {
                                throw new ArgumentOutOfRangeException(Resources.the_data_is_a_pulse_type);
                            }
                            if (ActuatorNumber != actuatorNumber)
                            {
                                // A different actuator is adopted, and MainFormSetting rebuilds
                                // the form before the rows are shown.
                                ActuatorNumber = actuatorNumber;
                                MainFormSetting();
                            }
                            //DataGridViewに表示
                            foreach (var zoneData in zoneDataList)
                            {
                                ViewZoneData(zoneData);
                                // Loaded rows get the default cell style, unlike pasted or edited
                                // cells, which are marked.
                                CellStyleDefaultDataGridView(zoneData.ZoneNumber, ZoneDataGridView);
                            }
                        }
                        else
                        {
                            if (controllerType == ControllerType.Point)
                            {
                                if (ControllerType != ControllerType.Point)
                                {
                                    throw new ArgumentOutOfRangeException(Resources.the_data_is_a_point_type);
                                }
                            }
                            else if (controllerType == ControllerType.CClink)
                            {
                                if (ControllerType != ControllerType.CClink)
                                {
                                    throw new ArgumentOutOfRangeException(Resources.the_data_is_a_cclink_type);
                                }
                            }
                            if (ActuatorNumber != actuatorNumber)
                            {
                                ActuatorNumber = actuatorNumber;
                                MainFormSetting();
                            }
                            //DataGridViewに表示
                            foreach (var pointData in pointDataList)
                            {
                                if (pointData.Mode == "B")
                                {
                                    // Mode B positions are stored as whole numbers, e.g. "1.00"
                                    // becomes "1", the 0 or 1 form the point grid accepts in mode
                                    // B.
                                    pointData.Position = float.Parse(pointData.Position).ToString("F0");
                                }
                                ViewPointData(pointData);
                                CellStyleDefaultDataGridView(pointData.PointNumber, PointDataGridView);
                            }
                        }
                        
                        //Parameter部 

                        //数値が入っているものだけを列挙し、最初から一致するもの
                        //を列挙していくメソッド

                        int k = 0;
                        // Parameter lines are matched by position: line i fills the next grid row
                        // only when that row's number is i, so the grid rows must be in ascending
                        // order. Only the lines the file has are read (64, or 76 for CC-Link).
                        for (int i = 0; i < parameterValueList.Count; i++)
                        {
                            List<string> para = parameterValueList[i].CommaSeparated();
                            if (k < ParameterDataGridView.RowCount)
                            {
                                if (i == int.Parse(ParameterDataGridView.Rows[k].Cells["ParameterNumber"].Value.ToString()))
                                {
                                    ParameterDataGridView.Rows[k].Cells["Value"].Value = para[1];
                                    k++;
                                }
                            }
                            else
                            {
                                // Once every grid row is filled, the remaining lines are ignored.
                                break;
                            }
                        }
                        // The completion message appears only after every grid has been filled
                        // without an exception.
                        MessageBoxResponse(Resources.completed, Resources.open);
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException(Resources.cant_open_file);
                    }

                    fs.Close();
                }
                catch (ArgumentOutOfRangeException errRange)
                {
                    // ArgumentOutOfRangeException's single-string constructor takes a parameter
                    // name. The resource messages thrown above therefore come back through
                    // ParamName and are shown as the error text.
                    MessageBoxResponse(errRange.ParamName, Resources.open);
                }
                catch (NullReferenceException)
                {
                    MessageBoxResponse(Resources.cant_open_file, Resources.open);
                }
                catch (FormatException)
                {
                    MessageBoxResponse(Resources.cant_open_file, Resources.open);
                }
                catch (System.ArgumentNullException)
                {
                    MessageBoxResponse(Resources.cant_open_file, Resources.open);
                }
                catch (System.IO.IOException)
                {
                    MessageBoxResponse(Resources.a_file_may_be_open, Resources.open);
                }
                finally
                {
                    // Also closed when the file is refused, so that it is not left locked.
                    fs?.Close();
                }

            }
        }

        //文字列を含む,を含むセルを識別して,以降のデータを消すつもり
        private List<string> SeparatedDataRemoveAfterComment(List<string> getSeparatedData)
        {
            //先頭から見ていく 
            for (int i = 0; i < getSeparatedData.Count; i++)
            {
                // Treats the first field that starts with a quote as the final comment field. If
                // the comma split broke the comment apart, it is rejoined; its quotes are removed
                // and all later fields dropped. Empty fields become null. The list is changed in
                // place and also returned, e.g. ["3","A","10","\"pick"," place\""] becomes
                // ["3","A","10","pick, place"].
                if (getSeparatedData[i].StartsWith("\""))
                {
                    // An empty quoted pair skips the rejoin; the trim below makes it "", and it
                    // then becomes null.
                    if (getSeparatedData[i] != "\"\"")
                    {
                        getSeparatedData[i] = getSeparatedData[i].TrimStart('"');
                        if (!getSeparatedData[i].EndsWith("\""))
                        {
                            // Following fields are appended with the comma the split removed,
                            // until one ends with a quote. If none does, the rest of the line is
                            // joined.
                            for (int j = i + 1; j < getSeparatedData.Count; j++)
                            {
                                getSeparatedData[i] += "," + getSeparatedData[j];
                                if (getSeparatedData[i].EndsWith("\""))
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // Closing quotes are stripped here, including from the empty quoted pair.
                    getSeparatedData[i] = getSeparatedData[i].TrimEnd('"');
                    // All fields after the comment are removed, so the loop ends after this index.
                    getSeparatedData.RemoveRange(i + 1, getSeparatedData.Count - i - 1);
                }
                // Empty fields become null, e.g. ["3","","10"] becomes ["3",null,"10"].
                if (getSeparatedData[i] == "")
                {
                    getSeparatedData[i] = null;
                }
            }
            return getSeparatedData;
        }
    }
}
