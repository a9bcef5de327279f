using TordaTo.Properties;
using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TordaTo
{
    public partial class MainForm : Form
    {

        private async void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string version = "?VER";

            // Runs the blocking queue call off the UI thread so the form stays responsive while it
            // waits for the reply; the result is awaited back on the UI context.
            if (await Task.Run(() =>
                CommandQueAdd("@?VER",
                true, TimeoutAlwaysSerialWaitTime, false, true)))
            {
                // Only the first received line is appended, so on success the text becomes "?VER"
                // followed by the reply; on failure the bare "?VER" is shown.
                version += ReceiveCommand[0];
            }

            MessageBoxResponse(version, Resources.version);
        }

        /// <summary>
        /// Selects which status command is polled; the entries after BRK mark polling states rather
        /// than commands.
        /// </summary>
        private enum AlwaysCommandStatusSelect
        {
            POS,
            READ_DIO,
            PPM0,
            PPM13,
            SRVO,
            BRK,
            Sending,
            Wait,
            LongWait,
            None,
        }

        // Display control functions
        private void MessageBoxResponse(string text, string caption)
        {
            // Marshals the call onto the UI thread because it is also called from worker tasks;
            // calling MessageBox from another thread would not be owned by the form.
            if (this.InvokeRequired)
            {
                SetMessageBoxDeledate d = new SetMessageBoxDeledate(MessageBoxResponse);
                this.Invoke(d, new object[] { text, caption });
            }
            else
            {
                MessageBox.Show(text, caption, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        private void TrueMessageBox()
        {
            MessageBoxResponse(Resources.completed, Resources.communication);
        }

        private void FalseMessageBox()
        {
            MessageBoxResponse(Resources.an_error_was_generated, Resources.error);
        }

        /// <summary>
        /// Not marshalled, so it should only be called from the UI thread.
        /// </summary>
        private bool YesNoMessageBox(string text, string caption)
        {
            if (MessageBox.Show(text, caption, System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private delegate void ClearTextCallback();

        private delegate void SetTextCallback(string text);

        private delegate DialogResult SetDialogShowDeledate(Form form);

        private delegate void SetMessageBoxDeledate(string text, string caption);

        private delegate void SetNumericUpDownDelegate(decimal num);

    }
}
