/*
 * A WinForms timer checks the handle every 100 ms without blocking, so the thread showing the
 * dialog keeps pumping messages while other work sets the handle. Dispose frees only the timer;
 * the handle stays with whoever passed it in.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace AutoExport
{
    /// <summary>
    /// Modal dialog that shows a message until the given handle is signaled, then closes itself.
    /// A handle signaled before the dialog shows closes it at the first tick.
    /// </summary>
    public class DlgDoModal : Form
    {
        /// <summary>
        /// Only polled, never waited on. For an auto-reset handle, a successful poll also clears
        /// the signal.
        /// </summary>
        private EventWaitHandle m_doneEvent;
        private Label lbMessage;
        private System.Windows.Forms.Timer timerWait;

        public DlgDoModal(string title, string message, EventWaitHandle doneEvent)
        {
            m_doneEvent = doneEvent;

            this.lbMessage = new Label();
            this.timerWait = new System.Windows.Forms.Timer();
            this.lbMessage.AutoSize = true;
            this.lbMessage.Location = new System.Drawing.Point(24, 24);
            this.lbMessage.Text = message;
            // The dialog can close up to about one interval after the handle is set.
            this.timerWait.Interval = 100;
            this.timerWait.Tick += new EventHandler(this.timerWait_Tick);
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.Controls.Add(this.lbMessage);
            // With no control box the title bar has no close button, so the handle is what ends
            // the dialog.
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title;
            this.timerWait.Start();
        }

        private void timerWait_Tick(object sender, EventArgs e)
        {
            // A timeout of 0 returns at once, so a tick never stalls the UI thread.
            if (m_doneEvent.WaitOne(0))
            {
                timerWait.Stop();
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposed by hand because no components container holds the timer.
                timerWait.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
