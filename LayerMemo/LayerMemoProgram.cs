/*
 * Enables visual styles and GDI text rendering, then runs a new LayerMemo as the main form until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace LayerMemo
{
    internal static class LayerMemoProgram
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LayerMemo());
        }
    }
}
