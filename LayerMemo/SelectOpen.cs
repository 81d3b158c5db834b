using System;
using System.Windows.Forms;

namespace LayerMemo
{
    public partial class SelectOpen : Form
    {
        public SelectOpen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 開くレイヤー ボタンイベント
        /// </summary>
        private void ButtonOpen_Click(object sender, EventArgs e)
        {
            // Owner must be the LayerMemo that opened this dialog; otherwise the cast or the
            // writes below fail.
            var owner = (LayerMemo)this.Owner;
            var sendBtn = (Button)sender;
            if (sendBtn.Name == this.ButtonLeft.Name)
            {
                owner.LayerOpenPattern = LayerMemoConstant.OpenPattern.Left;
            }
            else if (sendBtn.Name == this.ButtonCenter.Name)
            {
                owner.LayerOpenPattern = LayerMemoConstant.OpenPattern.Center;
            }
            else if (sendBtn.Name == this.ButtonRight.Name)
            {
                owner.LayerOpenPattern = LayerMemoConstant.OpenPattern.Right;
            }

            // Setting DialogResult closes the modal dialog. The pick has already been written to
            // the owner, so it is in place when ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
