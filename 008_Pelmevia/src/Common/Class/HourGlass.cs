/*
 * Shows the application-wide wait cursor for the lifetime of an instance, so it suits a using
 * block: the constructor turns it on and Dispose turns it off. Both go through the static Enabled
 * setter, which hands the value to Set, on the active form's thread when needed. Exceptions in
 * either are caught and dropped.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pelmevia.Common.Class
{
    public class HourGlass : IDisposable
    {
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wp, IntPtr lp);

        public HourGlass()
        { Enabled = true; }

        public void Dispose()
        { Enabled = false; }

        public static bool Enabled
        {
            get { return Application.UseWaitCursor; }
            set
            {
                try
                {
                    Form form1 = Form.ActiveForm;
                    // With no active form, the cursor state is set directly.
                    if (form1 != null)
                    {
                        // BeginInvoke queues Set on the form's thread and returns at once, so the
                        // change may land after the setter returns.
                        if (form1.InvokeRequired)
                            form1.BeginInvoke(new SafeCallDelegate(Set), value);
                        else Set(value);
                    }
                    else Set(value);
                }
                catch (Exception)
                {
                }
            }
        }

        private delegate void SafeCallDelegate(bool bWait);
        public static void Set(bool bWait)
        {
            try
            {
                // Returning when the state already matches means the message is only sent on a
                // real change.
                if (bWait == Application.UseWaitCursor) return;
                Application.UseWaitCursor = bWait;
                Form form = Form.ActiveForm;
                if (form != null && form.Handle != IntPtr.Zero)
                    SendMessage(form.Handle, 32, form.Handle, ((IntPtr)1));
            }
            catch (Exception)
            {
            }
        }
    }
}
