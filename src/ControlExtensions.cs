/*
 * Runs an action on a control's UI thread: Invoke when the caller is on another thread, else at once.
 */
using System;
using System.Windows.Forms;

namespace autoSort {
    static class ControlExtensions {
        public static void GuiThread(this Control control, Action action) {
            if (control.InvokeRequired) {
                control.Invoke(action);
            }
            else {
                action();
            }
        }
    }
}
