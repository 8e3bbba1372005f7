using System;
using System.Windows.Forms;

namespace WinPEImageCreator
{
    /// <summary>
    /// Message box owned by the window whose handle is given. Called from the image build's
    /// worker thread, it is shown on the owner's thread.
    /// </summary>
    public static class CustomMsgBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, IntPtr.Zero);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IntPtr owner)
        {
            Control ownerControl = (owner == IntPtr.Zero) ? null : Control.FromHandle(owner);
            if (ownerControl == null)
            {
                return MessageBox.Show(text, caption, buttons, icon);
            }
            if (ownerControl.InvokeRequired)
            {
                return (DialogResult)ownerControl.Invoke(new Func<DialogResult>(() => MessageBox.Show(ownerControl, text, caption, buttons, icon)));
            }
            return MessageBox.Show(ownerControl, text, caption, buttons, icon);
        }
    }
}
