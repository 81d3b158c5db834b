/*
 * Gives the caret's one-based row and column in a TextBox by sending Win32 edit-control messages
 * to its handle.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace LayerMemoUtility
{
    public class SendMsgUtility
    {
        const Int32 EM_LINEINDEX = 0xbb;
        const Int32 EM_LINEFROMCHAR = 0xC9;
        [DllImport("User32.Dll", EntryPoint = "SendMessage")]
        public static extern Int32 SendMessage(
            IntPtr hWnd,
            Int32 Msg,
            Int32 wParam,
            Int32 lParam
        );

        public static int GetCurrentTextBoxColumn(TextBox sender)
        {
            // A wParam of -1 gives the start index of the caret's line; caret 13 on a line
            // starting at 10 yields column 4.
            Int32 lineStart = SendMessage(sender.Handle, EM_LINEINDEX, -1, 0);
            return sender.SelectionStart - lineStart + 1;
        }
        public static int GetCurrentTextBoxRow(TextBox sender)
        {
            // A wParam of -1 selects the caret's line, and adding 1 makes the zero-based line
            // index one-based.
            return SendMessage(sender.Handle, EM_LINEFROMCHAR, -1, 0) + 1;
        }

    }
}
