using System.Drawing;
using System.Windows.Forms;

namespace LayerMemo
{
    partial class SelectOpen
    {
        private void InitializeComponent()
        {
            this.ButtonLeft = new Button();
            this.ButtonCenter = new Button();
            this.ButtonRight = new Button();
            this.ButtonCancel = new Button();
            this.SuspendLayout();
            // 
            // ButtonLeft
            // 
            this.ButtonLeft.Location = new Point(12, 12);
            this.ButtonLeft.Name = "ButtonLeft";
            this.ButtonLeft.Size = new Size(75, 25);
            this.ButtonLeft.TabIndex = 0;
            this.ButtonLeft.Text = "左";
            this.ButtonLeft.Click += this.ButtonOpen_Click;
            // 
            // ButtonCenter
            // 
            this.ButtonCenter.Location = new Point(93, 12);
            this.ButtonCenter.Name = "ButtonCenter";
            this.ButtonCenter.Size = new Size(75, 25);
            this.ButtonCenter.TabIndex = 1;
            this.ButtonCenter.Text = "中央";
            this.ButtonCenter.Click += this.ButtonOpen_Click;
            // 
            // ButtonRight
            // 
            this.ButtonRight.Location = new Point(174, 12);
            this.ButtonRight.Name = "ButtonRight";
            this.ButtonRight.Size = new Size(75, 25);
            this.ButtonRight.TabIndex = 2;
            this.ButtonRight.Text = "右";
            this.ButtonRight.Click += this.ButtonOpen_Click;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.Location = new Point(174, 48);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(75, 25);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "キャンセル";
            // 
            // SelectOpen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(261, 85);
            this.Controls.Add(this.ButtonLeft);
            this.Controls.Add(this.ButtonCenter);
            this.Controls.Add(this.ButtonRight);
            this.Controls.Add(this.ButtonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectOpen";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "開くレイヤーを選択";
            this.ResumeLayout(false);
        }

        private Button ButtonLeft;
        private Button ButtonCenter;
        private Button ButtonRight;
        private Button ButtonCancel;
    }
}
