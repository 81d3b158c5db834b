using System.Drawing;
using System.Windows.Forms;

namespace LayerMemo
{
    partial class LayerMemo
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string leftMemoFile = string.Empty;
        private string centerMemoFile = string.Empty;
        private string rightMemoFile = string.Empty;

        private string selectedDirectory = string.Empty;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.TreeViewMemo = new TreeView();
            this.menuStrip1 = new MenuStrip();
            this.ToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripMenuItemDirectory = new ToolStripMenuItem();
            this.ToolStripMenuItemClose = new ToolStripMenuItem();
            this.TextBoxMemo1 = new TextBox();
            this.TextBoxMemo2 = new TextBox();
            this.TextBoxMemo3 = new TextBox();
            this.FolderBrowserDialog = new FolderBrowserDialog();
            this.LabelSave = new Label();
            this.SaveFileDialog = new SaveFileDialog();
            this.CheckBoxLeft = new CheckBox();
            this.CheckBoxCenter = new CheckBox();
            this.CheckBoxRight = new CheckBox();
            this.ButtonClearLeft = new Button();
            this.ButtonClearCenter = new Button();
            this.ButtonClearRight = new Button();
            this.LabelLeft = new Label();
            this.LabelCenter = new Label();
            this.LabelRight = new Label();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TreeViewMemo
            // 
            this.TreeViewMemo.Location = new Point(12, 58);
            this.TreeViewMemo.Name = "TreeViewMemo";
            this.TreeViewMemo.Size = new Size(166, 483);
            this.TreeViewMemo.TabIndex = 0;
            this.TreeViewMemo.DoubleClick += this.TreeViewMemo_DoubleClick;
            this.TreeViewMemo.KeyDown += this.TreeViewMemo_KeyDown;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1114, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ToolStripMenuItem
            // 
            this.ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.ToolStripMenuItemDirectory, this.ToolStripMenuItemClose });
            this.ToolStripMenuItem.Name = "ToolStripMenuItem";
            this.ToolStripMenuItem.Size = new Size(52, 20);
            this.ToolStripMenuItem.Text = "メニュー";
            // 
            // ToolStripMenuItemDirectory
            // 
            this.ToolStripMenuItemDirectory.Name = "ToolStripMenuItemDirectory";
            this.ToolStripMenuItemDirectory.Size = new Size(143, 22);
            this.ToolStripMenuItemDirectory.Text = "ディレクトリ指定";
            this.ToolStripMenuItemDirectory.Click += this.ToolStripMenuItemDirectory_Click;
            // 
            // ToolStripMenuItemClose
            // 
            this.ToolStripMenuItemClose.Name = "ToolStripMenuItemClose";
            this.ToolStripMenuItemClose.Size = new Size(143, 22);
            this.ToolStripMenuItemClose.Text = "終了";
            this.ToolStripMenuItemClose.Click += this.ToolStripMenuItemClose_Click;
            // 
            // TextBoxMemo1
            // 
            this.TextBoxMemo1.Location = new Point(208, 58);
            this.TextBoxMemo1.Multiline = true;
            this.TextBoxMemo1.Name = "TextBoxMemo1";
            this.TextBoxMemo1.ScrollBars = ScrollBars.Both;
            this.TextBoxMemo1.Size = new Size(285, 483);
            this.TextBoxMemo1.TabIndex = 2;
            this.TextBoxMemo1.WordWrap = false;
            this.TextBoxMemo1.TextChanged += this.TextBoxMemo_TextChanged;
            this.TextBoxMemo1.PreviewKeyDown += this.TextBoxMemo_PreviewKeyDown;
            this.TextBoxMemo1.KeyDown += this.TextBoxMemo_KeyDown;
            this.TextBoxMemo1.Enter += this.TextBoxMemo_Enter;
            this.TextBoxMemo1.MouseUp += this.TextBoxMemo_MouseUp;
            // 
            // TextBoxMemo2
            // 
            this.TextBoxMemo2.Location = new Point(511, 58);
            this.TextBoxMemo2.Multiline = true;
            this.TextBoxMemo2.Name = "TextBoxMemo2";
            this.TextBoxMemo2.ScrollBars = ScrollBars.Both;
            this.TextBoxMemo2.Size = new Size(285, 483);
            this.TextBoxMemo2.TabIndex = 3;
            this.TextBoxMemo2.WordWrap = false;
            this.TextBoxMemo2.TextChanged += this.TextBoxMemo_TextChanged;
            this.TextBoxMemo2.PreviewKeyDown += this.TextBoxMemo_PreviewKeyDown;
            this.TextBoxMemo2.KeyDown += this.TextBoxMemo_KeyDown;
            this.TextBoxMemo2.Enter += this.TextBoxMemo_Enter;
            this.TextBoxMemo2.MouseUp += this.TextBoxMemo_MouseUp;
            // 
            // TextBoxMemo3
            // 
            this.TextBoxMemo3.Location = new Point(817, 58);
            this.TextBoxMemo3.Multiline = true;
            this.TextBoxMemo3.Name = "TextBoxMemo3";
            this.TextBoxMemo3.ScrollBars = ScrollBars.Both;
            this.TextBoxMemo3.Size = new Size(285, 483);
            this.TextBoxMemo3.TabIndex = 4;
            this.TextBoxMemo3.WordWrap = false;
            this.TextBoxMemo3.TextChanged += this.TextBoxMemo_TextChanged;
            this.TextBoxMemo3.PreviewKeyDown += this.TextBoxMemo_PreviewKeyDown;
            this.TextBoxMemo3.KeyDown += this.TextBoxMemo_KeyDown;
            this.TextBoxMemo3.Enter += this.TextBoxMemo_Enter;
            this.TextBoxMemo3.MouseUp += this.TextBoxMemo_MouseUp;
            // 
            // LabelSave
            // 
            this.LabelSave.AutoSize = true;
            this.LabelSave.Location = new Point(673, 581);
            this.LabelSave.Name = "LabelSave";
            this.LabelSave.Size = new Size(35, 12);
            this.LabelSave.TabIndex = 5;
            this.LabelSave.Text = "label1";
            // 
            // CheckBoxLeft
            // 
            this.CheckBoxLeft.AutoSize = true;
            this.CheckBoxLeft.Location = new Point(445, 36);
            this.CheckBoxLeft.Name = "CheckBoxLeft";
            this.CheckBoxLeft.Size = new Size(48, 16);
            this.CheckBoxLeft.TabIndex = 6;
            this.CheckBoxLeft.Text = "新規";
            this.CheckBoxLeft.UseVisualStyleBackColor = true;
            // 
            // CheckBoxCenter
            // 
            this.CheckBoxCenter.AutoSize = true;
            this.CheckBoxCenter.Location = new Point(748, 36);
            this.CheckBoxCenter.Name = "CheckBoxCenter";
            this.CheckBoxCenter.Size = new Size(48, 16);
            this.CheckBoxCenter.TabIndex = 7;
            this.CheckBoxCenter.Text = "新規";
            this.CheckBoxCenter.UseVisualStyleBackColor = true;
            // 
            // CheckBoxRight
            // 
            this.CheckBoxRight.AutoSize = true;
            this.CheckBoxRight.Location = new Point(1054, 36);
            this.CheckBoxRight.Name = "CheckBoxRight";
            this.CheckBoxRight.Size = new Size(48, 16);
            this.CheckBoxRight.TabIndex = 8;
            this.CheckBoxRight.Text = "新規";
            this.CheckBoxRight.UseVisualStyleBackColor = true;
            // 
            // ButtonClearLeft
            // 
            this.ButtonClearLeft.Location = new Point(208, 31);
            this.ButtonClearLeft.Name = "ButtonClearLeft";
            this.ButtonClearLeft.Size = new Size(75, 25);
            this.ButtonClearLeft.TabIndex = 9;
            this.ButtonClearLeft.Text = "クリア";
            this.ButtonClearLeft.UseVisualStyleBackColor = true;
            this.ButtonClearLeft.Click += this.ButtonClear_Click;
            // 
            // ButtonClearCenter
            // 
            this.ButtonClearCenter.Location = new Point(511, 31);
            this.ButtonClearCenter.Name = "ButtonClearCenter";
            this.ButtonClearCenter.Size = new Size(75, 25);
            this.ButtonClearCenter.TabIndex = 10;
            this.ButtonClearCenter.Text = "クリア";
            this.ButtonClearCenter.UseVisualStyleBackColor = true;
            this.ButtonClearCenter.Click += this.ButtonClear_Click;
            // 
            // ButtonClearRight
            // 
            this.ButtonClearRight.Location = new Point(817, 31);
            this.ButtonClearRight.Name = "ButtonClearRight";
            this.ButtonClearRight.Size = new Size(75, 25);
            this.ButtonClearRight.TabIndex = 11;
            this.ButtonClearRight.Text = "クリア";
            this.ButtonClearRight.UseVisualStyleBackColor = true;
            this.ButtonClearRight.Click += this.ButtonClear_Click;
            // 
            // LabelLeft
            // 
            this.LabelLeft.AutoSize = true;
            this.LabelLeft.Location = new Point(443, 553);
            this.LabelLeft.Name = "LabelLeft";
            this.LabelLeft.Size = new Size(35, 12);
            this.LabelLeft.TabIndex = 12;
            this.LabelLeft.Text = "label1";
            // 
            // LabelCenter
            // 
            this.LabelCenter.AutoSize = true;
            this.LabelCenter.Location = new Point(746, 553);
            this.LabelCenter.Name = "LabelCenter";
            this.LabelCenter.Size = new Size(35, 12);
            this.LabelCenter.TabIndex = 13;
            this.LabelCenter.Text = "label2";
            // 
            // LabelRight
            // 
            this.LabelRight.AutoSize = true;
            this.LabelRight.Location = new Point(1052, 553);
            this.LabelRight.Name = "LabelRight";
            this.LabelRight.Size = new Size(35, 12);
            this.LabelRight.TabIndex = 14;
            this.LabelRight.Text = "label3";
            // 
            // LayerMemo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(1114, 604);
            this.Controls.Add(this.LabelRight);
            this.Controls.Add(this.LabelCenter);
            this.Controls.Add(this.LabelLeft);
            this.Controls.Add(this.ButtonClearRight);
            this.Controls.Add(this.ButtonClearCenter);
            this.Controls.Add(this.ButtonClearLeft);
            this.Controls.Add(this.CheckBoxRight);
            this.Controls.Add(this.CheckBoxCenter);
            this.Controls.Add(this.CheckBoxLeft);
            this.Controls.Add(this.LabelSave);
            this.Controls.Add(this.TextBoxMemo3);
            this.Controls.Add(this.TextBoxMemo2);
            this.Controls.Add(this.TextBoxMemo1);
            this.Controls.Add(this.TreeViewMemo);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "LayerMemo";
            this.Text = "LayerMemo";
            this.Load += this.LayerMemo_Load;
            this.FormClosing += this.LayerMemo_FormClosing;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TreeView TreeViewMemo;
        private MenuStrip menuStrip1;
        private TextBox TextBoxMemo1;
        private TextBox TextBoxMemo2;
        private TextBox TextBoxMemo3;
        private ToolStripMenuItem ToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemDirectory;
        private ToolStripMenuItem ToolStripMenuItemClose;
        private FolderBrowserDialog FolderBrowserDialog;
        private Label LabelSave;
        private SaveFileDialog SaveFileDialog;
        private CheckBox CheckBoxLeft;
        private CheckBox CheckBoxCenter;
        private CheckBox CheckBoxRight;
        private Button ButtonClearLeft;
        private Button ButtonClearCenter;
        private Button ButtonClearRight;
        private Label LabelLeft;
        private Label LabelCenter;
        private Label LabelRight;
    }
}
