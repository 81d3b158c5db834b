using System.Windows.Forms;

namespace AddressFilerUtility
{
    public class MsgBoxUtility
    {
        public static DialogResult Question(string text, string caption)
        {
            // Yes/No question; the caller compares the answer with DialogResult.No.
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
