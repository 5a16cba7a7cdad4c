/*
 * Forwards to the owner overload of MessageBox.Show, so the dialog is owned by the given window,
 * and returns the button pressed.
 */
using System.Windows.Forms;

namespace ABMUSB
{
    /// <summary>
    /// 显示在所属窗口之上的消息框。
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
