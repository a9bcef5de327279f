/*
 * Shows modal message boxes for the form. The OK-only box is routed onto the UI thread when it is
 * called from another thread. Fixed success and error boxes take their text and caption from
 * resource strings, and a Yes/No prompt returns the user's choice as a bool.
 */
using TordaTo.Properties;
using System.Windows.Forms;

namespace TordaTo
{
    public partial class MainForm : Form
    {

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
        private void MessageBoxResponse(string text, string caption = "")
        {
            // Off the UI thread, Invoke re-enters this method on that thread and blocks the caller
            // until the box is closed.
            if (this.InvokeRequired)
            {
                SetMessageBoxDelegate d = new SetMessageBoxDelegate(MessageBoxResponse);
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

        private bool YesNoMessageBox(string text, string caption = "")
        {
            // Only a Yes answer gives true; any other result gives false.
            if (MessageBox.Show(text, caption, System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The signature matches MessageBoxResponse, so Invoke can pass text and caption as an
        /// object array in that order.
        /// </summary>
        private delegate void SetMessageBoxDelegate(string text, string caption);

    }
}
