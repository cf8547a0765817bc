using System;
using System.Windows.Forms;

namespace SelteLor.CodeBase.CoreExtensions
{
    /// <summary>
    /// Extensions for Windows Forms controls.
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// Runs the action on the thread that owns the control: through Invoke when it is required, else directly.
        /// </summary>
        /// <param name="control">The control to work with.</param>
        /// <param name="action">The action, given the control.</param>
        public static void InvokeIfRequired<T>(this T control, Action<T> action) where T : Control
        {
            if (control.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run the action and rethrows its exception
                // here; calling it from a thread the UI thread is waiting on deadlocks.
                control.Invoke(action, control);
            }
            else
            {
                action(control);
            }
        }
    }
}
