/*
 * Sends commands over a serial port and shows the replies, using one of two paths chosen by the
 * selected tab. On the main tab, commands put in SendCommandQueue are written by a timer handler,
 * which records the text in SendBuffer. The DataReceived handler gathers reply lines in
 * ReceiveBuffer and, once a reply is complete, copies them into ReceiveCommand and sets
 * SendCommand to SendBuffer. The wait methods spin until SendCommand matches their command or
 * CTRL_C, so they depend on that handoff. On the free command tab, keystrokes and buttons write
 * straight to the port, and a UI timer prints ReceiveBuffer directly. Switching tabs starts or
 * stops the send timer and sets NowSelectTabPageIsMainPage, which picks the path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using System.Timers;
using System.Threading;
using System.Threading.Tasks;

namespace TordaTo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Waits with no time limit for a reply to command. It returns true only when the first
        /// reply line is not an error, and false on CTRL_C, on an error reply or when the wait flag
        /// is cleared.
        /// </summary>
        bool CommandSendWaitTimeOutNone(string command)
        {
            // The loop runs only while this flag stays true, so clearing it ends the wait with
            // false.
            non_timeout_command_sending = true;

            while (non_timeout_command_sending)
            {
                // CTRL_C is checked first, so a stop wins even when the command itself has also
                // been answered.
                if (SendCommand == CommandDefine.CTRL_C)
                {
                    Console.WriteLine("ストップコマンドが送信されました");
                    return false;
                }
                else if (SendCommand == command)//成功
                {
                    // ReceiveCommand[0] is the first line of the reply that DataReceived copied.
                    // An error there shows a message box and fails the call.
                    if (!CommandDefine.CheckErrorResponse(ReceiveCommand[0]))
                    {
                        Console.WriteLine(command + "が送信されました");
                        return true;
                    }
                    else
                    {
                        FalseMessageBox();
                        return false;
                    }
                }
            }
            Console.WriteLine("ストップコマンド送信");
            return false;
        }

        /// <summary>
        /// Queues the command and spins on the calling thread until the send timer has written it,
        /// because the loop reaches an await only after a match. Unlike the other waits, it matches
        /// on SendBuffer, not on SendCommand.
        /// </summary>
        async Task<bool> CommandSendReceiveCommandNone(string command)
        {
            SerialCommand serialCommand = new SerialCommand(command, false, 0);
            SendCommandQueue.Enqueue(serialCommand);

            while (true)
            {
                if (SendCommand == CommandDefine.CTRL_C)
                {
                    Console.WriteLine("ストップコマンドが送信されました");
                    return true;
                }
                else if (SendBuffer == command)//成功
                {
                    // The 500 ms pause gives the reply time to reach ReceiveCommand before its
                    // first line is read. Clearing SendBuffer keeps a later call with the same
                    // text from matching at once.
                    await Task.Delay(500);
                    SendBuffer = "";
                    // This method returns true when the first reply line is an error or when
                    // CTRL_C was sent, and false when the reply has no error.
                    if (!CommandDefine.CheckErrorResponse(ReceiveCommand[0]))
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Spins for up to time milliseconds and returns true on a matching reply or on CTRL_C. For
        /// example, with time 3000 and no reply, it returns false after about 3000 ms.
        /// </summary>
        bool CommandSendWaitStopCommand(string command,int time, bool time_out_message_is_show)
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            while (stopwatch.ElapsedMilliseconds < time)
            {
                if (SendCommand == CommandDefine.CTRL_C)
                {
                    Console.WriteLine("ストップコマンドが送信されました");
                    return true;
                }
                else if (SendCommand == command)
                {
                    return true;
                }
            }
            // SendCommand is cleared on timeout, so a reply that arrives late is not taken as the
            // answer by the next wait for the same command.
            SendCommand = "";
            if (time_out_message_is_show)
            {
                TimeoutMessageBox();
            }
            return false;
        }

        /// <summary>
        /// Same wait as CommandSendWaitTimeOutNone, but error replies are not checked, and it
        /// returns true on every path, including when the flag is cleared.
        /// </summary>
        bool CommandSendWaitStopCommandTimeOutNone(string command)
        {
            non_timeout_command_sending = true;
            while (non_timeout_command_sending)
            {
                if (SendCommand == CommandDefine.CTRL_C)
                {
                    Console.WriteLine("ストップコマンドが送信されました");
                    return true;
                }
                else if (SendCommand == command)
                {
                    return true;
                }
            }
            Console.WriteLine("ストップコマンド送信");
            return true;
        }

        /// <summary>
        /// Writes at most one queued command per tick, so the timer interval sets the pace of
        /// sending.
        /// </summary>
        private void OnSerialSendTimerEvent(object source,
                      ElapsedEventArgs e)
        {
            try
            {
                if (SendCommandQueue.TryDequeue(out SerialCommand serialCommand)) {
                    // SendBuffer is set before the write, so DataReceived can copy it into
                    // SendCommand when the reply completes.
                    SendBuffer = serialCommand.Command;
                    ViewCommandQueue.Enqueue(new List<string> { serialCommand.Command });
                    // Special codes are written as they are. Every other command gets CRLF added,
                    // both on the port and in the view.
                    if (CommandDefine.CheckSpecialCode(serialCommand.Command))
                    {
                        MainSerialPort.Write(serialCommand.Command);
                    }
                    else
                    {
                        MainSerialPort.Write(serialCommand.Command + "\r\n");
                    }
                }
            }
            catch (System.IO.IOException)
            {

            }
            catch (System.TimeoutException)
            {

            }
            catch (System.InvalidOperationException)
            {

            }
            catch (System.ArgumentNullException)
            {

            }
        }

        /// <summary>
        /// Runs when the port reports data. It reads whole lines and, on the main tab, groups them
        /// into one reply per command.
        /// </summary>
        private void MainSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // ReadLine waits for a full line, so a partial line left in the port buffer holds
                // this handler until the line completes or the read times out; on a timeout the
                // partial line stays in the port for the next event.
                while (MainSerialPort.BytesToRead > 0)
                {
                    string line = MainSerialPort.ReadLine();
                    // The view timer prints and clears the buffer on the UI thread.
                    lock (ReceiveBuffer)
                    {
                        ReceiveBuffer.Add(line);

                        // On the free command tab, lines only build up here, and the view timer
                        // prints and clears them.
                        if (NowSelectTabPageIsMainPage)
                        {
                            // A reply is complete when its last line is OK or ready, or when it is
                            // the line after an error line. For example, an error line sets
                            // NGReceiveFlag, and the next line then closes a two-line reply, which
                            // the view timer shows as the latest error.
                            if (CommandDefine.CheckOKResponse(ReceiveBuffer.Last()) || NGReceiveFlag || CommandDefine.CheckReadyResponse(ReceiveBuffer.Last()))
                            {
                                // A copy is taken so that clearing ReceiveBuffer does not empty
                                // the reply handed to the wait methods and the view.
                                ReceiveCommand = new List<string>(ReceiveBuffer);
                                ReceiveBuffer.Clear();
                                SendCommand = SendBuffer;
                                ViewCommandQueue.Enqueue(ReceiveCommand);
                                NGReceiveFlag = false;
                                // An empty list is queued after every reply except a ready reply.
                                // The view timer prints it as a blank line that separates
                                // exchanges.
                                if (!CommandDefine.CheckReadyResponse(ReceiveCommand.Last()))
                                {
                                    ViewCommandQueue.Enqueue(new List<string>());
                                }
                            }
                            else if (CommandDefine.CheckErrorResponse(ReceiveBuffer.Last()))
                            {
                                // The error line stays in the buffer, and the flag makes whatever
                                // line comes next close the reply.
                                NGReceiveFlag = true;
                            }
                        }
                    }
                }
            }
            catch (System.IO.IOException)
            {

            }
            catch (System.TimeoutException)
            {

            }
            catch (System.InvalidOperationException)
            {

            }
        }

        /// <summary>
        /// On the main tab, it drains every queued entry each tick: sent commands, reply lines and
        /// blank-line markers. On the free command tab, it prints the raw buffer instead.
        /// </summary>
        private void UpdateViewTimer_Tick(object sender, EventArgs e)
        {
            if (NowSelectTabPageIsMainPage)
            {
                while (ViewCommandQueue.TryDequeue(out List<string> command))
                {

                    if (command.Count() > 0)
                    {
                        for (int Count = 0; Count < command.Count(); Count++)
                        {
                            if (CommandDefine.CheckSpecialCode(command[Count]))
                            {
                                CommandTextBoxView(command[Count]);
                            }
                            else
                            {
                                CommandTextBoxView(command[Count] + "\r\n");
                            }

                        }
                        // Only error replies with at least two lines reach the latest-error box,
                        // shown with the time, the first line and the second line.
                        if (CommandDefine.CheckErrorResponse(command[0]) && command.Count > 1)
                        {
                            LatestErrorTextBoxView(DateTime.Now.ToString("yyyy/MM/dd HH:mm") + "\r\n" + command[0] + "\r\n" + command[1]);
                        }

                    }
                    else
                    {
                        CommandTextBoxView("\r\n");
                    }
                }
            }
            else
            {
                // The serial thread adds lines meanwhile, so they are printed and cleared under
                // its lock.
                lock (ReceiveBuffer)
                {
                    // Echo mode prints lines to the transmission box. Receive mode, set by the
                    // READ buttons, prints them to the receive box until an OK line switches back
                    // to echo mode.
                    if (FreeCommandPageSelectTextBoxIsFreeTransmission)
                    {
                        //送信
                        for (int Count = 0; Count < ReceiveBuffer.Count(); Count++)
                        {
                            FreeCommandTextBoxView(ReceiveBuffer[Count] + "\r\n");
                        }
                    }
                    else
                    {
                        //受信
                        for (int Count = 0;Count < ReceiveBuffer.Count(); Count++)
                        {
                            FreeCommandReceiveTextBoxView(ReceiveBuffer[Count] + "\r\n");
                            if (CommandDefine.CheckOKResponse(ReceiveBuffer[Count]))
                            {
                                FreeCommandPageSelectTextBoxIsFreeTransmission = true;
                            }
                        }
                    }
                    // The buffer is cleared so each line is printed once.
                    ReceiveBuffer.Clear();
                }
            }
        }

        /// <summary>
        /// Holds the send timer while MessageBoxResponse runs, so queued commands are not written
        /// until it returns. Nothing happens if the form is hidden.
        /// </summary>
        private void TimeoutMessageBox()
        {
            if (this.Visible)
            {
                SerialSendTimer.Stop();
                MessageBoxResponse(TordaTo.Properties.Resources.timeout, TordaTo.Properties.Resources.communication);
                SerialSendTimer.Start();
            }
        }

        /// <summary>
        /// The tab at index 1 cannot be selected unless FreeCommandPageEnabled is true.
        /// </summary>
        private void MainTabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!FreeCommandPageEnabled)
            {
                if( e.TabPageIndex == 1) { 
                    e.Cancel = true;
                }
            }
        }

        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl tab = (TabControl)sender;
            if (MainPage == tab.SelectedTab)
            {
                foreach (DataGridView control in DataGridViewTabControl.SelectedTab.Controls)
                {
                    if (control != ParameterDataGridView)
                    {
                        // The range label is shown when the selected grid tab holds a grid other
                        // than ParameterDataGridView.
                        InputRangeLabel.Visible = true;
                    }
                }
                if (MainSerialPort.IsOpen)
                {
                    // Pending output is discarded before the send timer restarts, so leftover free
                    // command bytes are not sent ahead of queued commands.
                    MainSerialPort.DiscardOutBuffer();
                }
                SerialSendTimer.Start();
                AlwaysCommandStart();

                NowSelectTabPageIsMainPage = true;
            }
            else if (FreeCommandPage == tab.SelectedTab)
            {
                InputRangeLabel.Visible = false;

                // The repeating commands and the send timer are stopped first, so nothing queued
                // is written while the port is used for free commands.
                AlwaysCommandStop();
                SerialSendTimer.Stop();
                if (MainSerialPort.IsOpen)
                {
                    MainSerialPort.DiscardOutBuffer();
                }

                NowSelectTabPageIsMainPage = false;
                // Each visit to the page starts in echo mode with an empty transmission box.
                FreeCommandPageSelectTextBoxIsFreeTransmission = true;
                FreeCommandTextBox.Clear();
            }
        }

        private void FreeCommandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabControl.SelectedTab = FreeCommandPage;
        }

        /// <summary>
        /// Typed characters build up in FreeCommandPageCommand, and Enter sends the whole line with
        /// CRLF, then resets it.
        /// </summary>
        private void FreeCommandTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            FreeCommandPageSelectTextBoxIsFreeTransmission = true;
            // Keeps the caret at the end, so typed text always appends.
            FreeCommandTextBox.Select(FreeCommandTextBox.Text.Length, 0);
            if (e.KeyChar == '\r')
            {
                FreeCommandSendWait(FreeCommandPageCommand + "\r\n");
                FreeCommandPageCommand = string.Empty;
            }
            else
            {
                // Special-code characters are not added to the pending line. Control keys are sent
                // by KeyDown instead.
                if (CommandDefine.CheckSpecialCode(e.KeyChar.ToString()))
                {
                    return;
                }
                else
                {
                    FreeCommandPageCommand += e.KeyChar.ToString();
                }
            }
        }

        private void FreeCommandTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Z))
            {
                FreeCommandSendWait(CommandDefine.CTRL_Z);
            }
            else if (e.KeyData == (Keys.Control | Keys.C))
            {
                FreeCommandSendWait(CommandDefine.CTRL_C);
            }
        }

        /// <summary>
        /// The write runs on a pool task while the UI thread sleeps 100 ms. Cancelling the token
        /// afterwards only stops the task if it has not started yet, and it does not interrupt a
        /// Write that is already running.
        /// </summary>
        private void FreeCommandSendWait(string command)
        {
            CancellationTokenSource cts = new CancellationTokenSource();
            Task.Run(() => FreeCommandSend(command), cts.Token);
            Thread.Sleep(100);
            cts.Cancel();
        }

        private void FreeCommandSend(string command)
        {
            try
            {
                MainSerialPort.Write(command);
            }
            catch (OperationCanceledException)
            {

            }
            catch (System.IO.IOException)
            {

            }
            catch (System.TimeoutException)
            {

            }
            catch (System.InvalidOperationException)
            {

            }
        }

        /// <summary>
        /// Switches to receive mode and echoes the request in the receive box before sending, so
        /// the reply lines follow it there. The point and zone buttons below work the same way.
        /// </summary>
        private void FreeCommandParameterReceiveButton_Click(object sender, EventArgs e)
        {
            FreeCommandPageSelectTextBoxIsFreeTransmission = false;
            FreeCommandReceiveTextBoxView("@READ PRM" + "\r\n");
            FreeCommandSendWait("@READ PRM" + "\r\n");
        }

        private void FreeCommandPointReceiveButton_Click(object sender, EventArgs e)
        {
            FreeCommandPageSelectTextBoxIsFreeTransmission = false;
            FreeCommandReceiveTextBoxView("@READ PNT" + "\r\n");
            FreeCommandSendWait("@READ PNT" + "\r\n");
        }

        private void FreeCommandZoneReceiveButton_Click(object sender, EventArgs e)
        {
            FreeCommandPageSelectTextBoxIsFreeTransmission = false;
            FreeCommandReceiveTextBoxView("@READ ZON" + "\r\n");
            FreeCommandSendWait("@READ ZON" + "\r\n");
        }

        private void FreeCommandTextBoxClearButton_Click(object sender, EventArgs e)
        {
            FreeCommandTextBox.Clear();
        }

        private void FreeCommandReceiveTextBoxClearButton_Click(object sender, EventArgs e)
        {
            FreeCommandReceiveTextBox.Clear();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts and is disposed only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
