/*
 * A three-pane text memo window: a folder tree on the left feeds the left, center and right text
 * boxes, and each pane remembers the file it was loaded from or last saved to in leftMemoFile,
 * centerMemoFile or rightMemoFile. File nodes carry their full path in ToolTipText while folder
 * nodes carry an empty one, and every tree handler relies on that to tell them apart. Files reach
 * a pane by double-click plus the layer dialog, or by Ctrl+L, Ctrl+M or Ctrl+R. Ctrl+S in a pane
 * writes it back, asking for a path when none is bound or the pane's checkbox is ticked. The caret
 * row and column under each pane are recomputed after text changes and clicks, and predicted ahead
 * for arrow keys.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LayerMemoConstant;
using LayerMemoUtility;
using AddressFilerUtility;

namespace LayerMemo
{
    public partial class LayerMemo : Form
    {
        /// <summary>
        /// Pane chosen for the next double-click open; it is assigned only through LayerOpenPattern
        /// and read in TreeViewMemo_DoubleClick.
        /// </summary>
        private LayerMemoConstant.OpenPattern openPattern;

        public LayerMemo()
        {
            InitializeComponent();
            // The designer gives these labels placeholder text, so blanking them leaves them empty
            // until a save or caret move fills them.
            this.LabelSave.Text = string.Empty;
            this.LabelLeft.Text = string.Empty;
            this.LabelCenter.Text = string.Empty;
            this.LabelRight.Text = string.Empty;
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        private void LayerMemo_Load(object sender, EventArgs e)
        {
            // ディレクトリツリー作成
            this.TreeViewMemo.Nodes.Clear();
            // The start-up tree shows the working directory, but selectedDirectory stays empty, so
            // a save dialog opened before a folder is chosen gets an empty InitialDirectory.
            this.TreeViewMemo.Nodes.Add(GetTreeNodes(Directory.GetCurrentDirectory()));
            // TopNode is the single root just added, so only its first level is expanded; deeper
            // levels are already built but collapsed.
            this.TreeViewMemo.TopNode.Expand();
        }

        /// <summary>
        /// メニューイベント
        /// ディレクトリ指定
        /// </summary>
        private void ToolStripMenuItemDirectory_Click(object sender, EventArgs e)
        {
            // フォルダブラウザを表示
            DialogResult result = this.FolderBrowserDialog.ShowDialog();

            // キャンセル
            if (result == DialogResult.Cancel)
            {
                return;
            }

            // ディレクトリツリー作成
            this.TreeViewMemo.Nodes.Clear();
            // Kept so that later save dialogs start in this folder and the tree rebuilt after a
            // save has the same root.
            this.selectedDirectory = this.FolderBrowserDialog.SelectedPath;
            this.TreeViewMemo.Nodes.Add(GetTreeNodes(this.selectedDirectory));
            this.TreeViewMemo.TopNode.Expand();
        }

        /// <summary>
        /// 終了
        /// </summary>
        private void ToolStripMenuItemClose_Click(object sender, EventArgs e)
        {
            // 終了
            Close();
        }

        /// <summary>
        /// ツリーダブルクリックイベント
        /// </summary>
        private void TreeViewMemo_DoubleClick(object sender, EventArgs e)
        {
            // ツールチップテキストを取得する
            string path = this.TreeViewMemo.SelectedNode?.ToolTipText;

            // ノードがファイルの場合のみ開くかを確認する
            if (!string.IsNullOrEmpty(path))
            {
                // 開くレイヤーを選択
                var selectOpen = new SelectOpen();
                // The form is disabled while the dialog is open and re-enabled before the result
                // is checked, so a cancel still leaves it usable.
                selectOpen.Owner = this;
                this.Enabled = false;
                var result = selectOpen.ShowDialog();
                this.Enabled = true;
                // 「キャンセル」が選択された場合は開かない
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                // In this class openPattern changes only through LayerOpenPattern, so the value
                // last stored there picks the pane; a value matching none of the three opens
                // nothing.
                if (this.openPattern == LayerMemoConstant.OpenPattern.Left)
                {
                    // ファイルを表示
                    this.TextBoxMemo1.Text = FileUtility.GetFileInfo(path);
                    // Binding the path means the next Ctrl+S in this pane writes back to this file
                    // without a dialog, unless its checkbox is ticked.
                    this.leftMemoFile = path;
                }
                else if (this.openPattern == LayerMemoConstant.OpenPattern.Center)
                {
                    // ファイルを表示
                    this.TextBoxMemo2.Text = FileUtility.GetFileInfo(path);
                    this.centerMemoFile = path;
                }
                else if (this.openPattern == LayerMemoConstant.OpenPattern.Right)
                {
                    // ファイルを表示
                    this.TextBoxMemo3.Text = FileUtility.GetFileInfo(path);
                    this.rightMemoFile = path;
                }
            }
        }

        /// <summary>
        /// キーダウンイベント
        /// メモ
        /// </summary>
        private void TextBoxMemo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+S is acted on; every other key reaches the text box unchanged.
            if (e.Control && e.KeyCode == Keys.S)
            {
                var textBoxMemo = (TextBox)sender;

                var savePath = string.Empty;
                var saveText = string.Empty;
                bool isNewCreate = false;
                // Panes are told apart by control Name, so each text box needs a distinct Name for
                // its bound file, text and checkbox to be picked up.
                if (textBoxMemo.Name == this.TextBoxMemo1.Name)
                {
                    savePath = this.leftMemoFile;
                    saveText = this.TextBoxMemo1.Text;
                    isNewCreate = this.CheckBoxLeft.Checked;
                }
                else if (textBoxMemo.Name == this.TextBoxMemo2.Name)
                {
                    savePath = this.centerMemoFile;
                    saveText = this.TextBoxMemo2.Text;
                    isNewCreate = this.CheckBoxCenter.Checked;
                }
                else if (textBoxMemo.Name == this.TextBoxMemo3.Name)
                {
                    savePath = this.rightMemoFile;
                    saveText = this.TextBoxMemo3.Text;
                    isNewCreate = this.CheckBoxRight.Checked;
                }

                var isSavedWithDialog = false;
                // A dialog is needed when the pane has no bound file or its checkbox asks for a
                // new one; for example, a pane opened from the tree with the box unticked saves
                // straight to that path.
                if (string.IsNullOrEmpty(savePath) || isNewCreate)
                {
                    // 保存処理
                    this.SaveFileDialog.InitialDirectory = this.selectedDirectory;
                    // InitialDirectory is selectedDirectory, which is empty until a folder is
                    // chosen or a dialog save has run.
                    var result = this.SaveFileDialog.ShowDialog();

                    // 保存ダイアログでキャンセルされた場合は抜ける
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }

                    // The dialog's path replaces any bound path, and isSavedWithDialog records
                    // that the binding and the tree must be refreshed below.
                    savePath = this.SaveFileDialog.FileName;
                    isSavedWithDialog = true;
                }

                // ファイルを保存
                FileUtility.SaveFile(savePath, saveText);
                // The message stays until any pane next gets focus, when TextBoxMemo_Enter clears
                // it.
                this.LabelSave.Text = savePath + ProcedureConstant.SAVE_KAKUNIN;

                // 保存ダイアログで保存した場合はツリーを書き直す
                if (isSavedWithDialog)
                {
                    // 保存したファイルをメモのファイルとして覚える
                    if (textBoxMemo.Name == this.TextBoxMemo1.Name)
                    {
                        // From now on this pane saves to the new file without a dialog, unless its
                        // checkbox stays ticked.
                        this.leftMemoFile = savePath;
                    }
                    else if (textBoxMemo.Name == this.TextBoxMemo2.Name)
                    {
                        this.centerMemoFile = savePath;
                    }
                    else if (textBoxMemo.Name == this.TextBoxMemo3.Name)
                    {
                        this.rightMemoFile = savePath;
                    }

                    // ディレクトリツリー作成
                    this.TreeViewMemo.Nodes.Clear();

                    // ディレクトリパスが無い場合はワーキングディレクトリパスを格納
                    if (string.IsNullOrEmpty(this.selectedDirectory))
                    {
                        // The fallback matches the start-up tree and is stored, so later dialogs
                        // and rebuilds use it too.
                        this.selectedDirectory = Directory.GetCurrentDirectory();
                    }

                    // The whole tree is rebuilt so that the new file appears as a node; expansion
                    // below the root is lost.
                    this.TreeViewMemo.Nodes.Add(GetTreeNodes(this.selectedDirectory));
                    this.TreeViewMemo.TopNode.Expand();
                }
            }
        }

        /// <summary>
        /// キーダウンイベント
        /// ディレクトリツリー
        /// </summary>
        private void TreeViewMemo_KeyDown(object sender, KeyEventArgs e)
        {
            var treeView = (TreeView)sender;

            // nullの場合は何もしない
            if (treeView.SelectedNode == null)
            {
                return;
            }

            // ツールチップテキストを取得する
            var path = treeView.SelectedNode.ToolTipText;
            // Folder nodes, the root included, have an empty ToolTipText, so Delete and the Ctrl
            // shortcuts act only on file nodes.
            if (string.IsNullOrEmpty(path))
            {
                // イベントを親に伝えない
                e.Handled = true;
                return;
            }

            // Deleteキーが押された場合は削除
            if (e.KeyCode == Keys.Delete)
            {
                // Any answer other than No goes on to delete.
                var result = MsgBoxUtility.Question(AddressFilerConstant.MsgConstant.DELETE_KAKUNIN, AddressFilerConstant.MsgConstant.DELETE_CAPTION);
                // 「いいえ」の場合はイベントを親に伝えない
                if (result == DialogResult.No)
                {
                    e.Handled = true;
                    return;
                }

                // 「はい」の場合はファイルとノードを削除する
                File.Delete(path);
                // A pane bound to this path keeps its text and path, so a later Ctrl+S there
                // writes the file again.
                treeView.SelectedNode.Remove();
            }

            // ctrl同時押し以外は無視
            if (!e.Control)
            {
                // After a delete the method reaches this check; plain Delete has no Ctrl and stops
                // here, and Ctrl+Delete matches no case below.
                return;
            }

            switch (e.KeyCode)
            {
                // Ctrl+L, Ctrl+M and Ctrl+R load the selected file into the left, center or right
                // pane and bind it, just as a double-click with that layer chosen does.
                case Keys.L:
                    this.TextBoxMemo1.Text = FileUtility.GetFileInfo(path);
                    this.leftMemoFile = path;
                    break;

                case Keys.M:
                    this.TextBoxMemo2.Text = FileUtility.GetFileInfo(path);
                    this.centerMemoFile = path;
                    break;

                case Keys.R:
                    this.TextBoxMemo3.Text = FileUtility.GetFileInfo(path);
                    this.rightMemoFile = path;
                    break;
            }
        }

        /// <summary>
        /// テキストボックスイベント
        /// フォーカスされたら保存名をメモしたラベル情報はクリアをする
        /// </summary>
        private void TextBoxMemo_Enter(object sender, EventArgs e)
        {
            // Entering any pane clears the save message, so it shows only until editing resumes.
            if (!string.IsNullOrEmpty(this.LabelSave.Text))
            {
                this.LabelSave.Text = string.Empty;
            }
        }

        /// <summary>
        /// フォームクロージングイベント
        /// 保存されていないデータの破棄を確認し、「いいえ」の場合は終了しない
        /// </summary>
        private void LayerMemo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asked on every close, the menu's Close call included; any answer but No lets the
            // form close, and nothing is saved automatically.
            var result = MsgBoxUtility.Question(LayerMemoConstant.MsgConstant.CLOSE_KAKUNIN, string.Empty);
            if (result == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// レイヤーメモ クリアボタンイベント
        /// </summary>
        private void ButtonClear_Click(object sender, EventArgs e)
        {
            var sendBtn = (Button)sender;
            // Only the text is cleared and the bound file is kept, so Ctrl+S afterwards writes
            // empty text to that file unless the checkbox is ticked.
            if (sendBtn.Name == this.ButtonClearLeft.Name)
            {
                // テキストをクリアする
                this.TextBoxMemo1.Text = string.Empty;
            }
            else if (sendBtn.Name == this.ButtonClearCenter.Name)
            {
                // テキストをクリアする
                this.TextBoxMemo2.Text = string.Empty;
            }
            else if (sendBtn.Name == this.ButtonClearRight.Name)
            {
                // テキストをクリアする
                this.TextBoxMemo3.Text = string.Empty;
            }
        }

        /// <summary>
        /// テキストボックスマウスアップ
        /// </summary>
        private void TextBoxMemo_MouseUp(object sender, MouseEventArgs e)
        {
            var textBox = (TextBox)sender;
            // By mouse up the caret has already moved, so the position is read as it stands.
            this.SetRowAndColumn(textBox);
        }

        /// <summary>
        /// テキストボックステキストチェンジ
        /// </summary>
        private void TextBoxMemo_TextChanged(object sender, EventArgs e)
        {
            var textBox = (TextBox)sender;
            // Typing and loading a file into a pane both raise TextChanged, so the label updates
            // in either case.
            this.SetRowAndColumn(textBox);
        }

        /// <summary>
        /// テキストボックスプレビューキーダウン
        /// </summary>
        private void TextBoxMemo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
            {
                // ここではまだキー入力が反映されていないため、移動後の行、列を計算して表示。
                var textBox = (TextBox)sender;
                // Only the four arrow keys are predicted; other navigation keys such as Home or
                // End reach no handler that updates the label.
                this.SetRowAndColumn(textBox, e.KeyCode);
            }
        }

        /// <summary>
        /// ディレクトリをツリービューに表示する
        /// </summary>
        private TreeNode GetTreeNodes(string path)
        {
            // The root shows the folder's last path segment after the SHOW_DIR mark; a path ending
            // in a separator, such as a drive root, gives an empty segment.
            var firstNodesText = ProcedureConstant.SHOW_DIR + Path.GetFileName(path);
            var topNode = new TreeNode(firstNodesText);
            // An empty ToolTipText is what marks a folder node, and the handlers skip nodes
            // without a path.
            topNode.ToolTipText = string.Empty;

            // Starting from empty arrays lets an unreadable folder still yield a root node; if
            // GetFiles succeeds and GetDirectories throws, the files are kept and the subfolders
            // are dropped.
            var files = new string[0];
            var directories = new string[0];
            try
            {
                // ディレクトリ配下のファイル一覧取得
                files = Directory.GetFiles(path);

                // ディレクトリ配下のディレクトリ一覧取得
                directories = Directory.GetDirectories(path);
            }
            catch (UnauthorizedAccessException)
            {
                // 読み取り権限の無いディレクトリは中身を表示しない
            }

            // Files are added before subfolders, each group in the order Directory returns them.
            this.AddTreeNodes(files, true, ref topNode);
            this.AddTreeNodes(directories, false, ref topNode);

            return topNode;
        }

        /// <summary>
        /// トップノードにファイルノード、ディレクトリノードを追加する
        /// </summary>
        private void AddTreeNodes(string[] pathes, bool fileFlg, ref TreeNode node)
        {
            foreach (var path in pathes)
            {
                // ファイル名
                var nodeText = Path.GetFileName(path);

                // ディレクトリの場合はディレクトリマークを付ける
                if (!fileFlg)
                {
                    nodeText = ProcedureConstant.SHOW_DIR + nodeText;
                }

                // ツリーノードに表示する情報
                var setNode = new TreeNode(nodeText);
                // Double-click, Delete and the Ctrl shortcuts read this full path to find the
                // file.
                setNode.ToolTipText = path;

                if (!fileFlg)
                {
                    // A subdirectory node is replaced by a full recursive subtree whose root has
                    // an empty tooltip. The whole tree is built eagerly; an unreadable folder is
                    // shown without contents.
                    setNode = GetTreeNodes(path);
                }

                node.Nodes.Add(setNode);
            }
        }

        /// <summary>
        /// 行数、列数セット
        /// </summary>
        private void SetRowAndColumn(TextBox textBox)
        {
            // Row and column come from SendMsgUtility, and the prediction code treats both as
            // starting at 1.
            var column = SendMsgUtility.GetCurrentTextBoxColumn(textBox);
            var row = SendMsgUtility.GetCurrentTextBoxRow(textBox);

            var rowAndColumnText = string.Format(ProcedureConstant.ROW_AND_COLUMN, row, column);

            SetRowAndColumnToLabel(textBox, rowAndColumnText);
        }

        /// <summary>
        /// 行数、列数セット
        /// </summary>
        /// <param name="textBox">テキストボックス</param>
        /// <param name="keys">キー情報</param>
        private void SetRowAndColumn(TextBox textBox, Keys keys)
        {
            // These are the positions before the arrow key takes effect; the cases below move them
            // to where the caret will land.
            var column = SendMsgUtility.GetCurrentTextBoxColumn(textBox);
            var row = SendMsgUtility.GetCurrentTextBoxRow(textBox);

            var changeLineInfo = string.Empty;
            switch (keys)
            {
                case Keys.Up:
                    // Row 1 has no line above it, so Up there leaves the position unchanged.
                    if (row > 1)
                    {
                        row--;
                        changeLineInfo = textBox.Lines[row - 1];
                        // The column limit is the character count of the target line plus one, so
                        // the caret can sit after the last character. Example: "abc" gives 3 + 1 =
                        // 4; a line of two Japanese characters gives 2 + 1 = 3.
                        var length = changeLineInfo.Length + 1;
                        if (column > length)
                        {
                            column = length;
                        }
                    }

                    break;

                case Keys.Down:
                    if (row < textBox.Lines.Length)
                    {
                        row++;
                        changeLineInfo = textBox.Lines[row - 1];
                        var length = changeLineInfo.Length + 1;
                        if (column > length)
                        {
                            column = length;
                        }
                    }

                    break;

                case Keys.Left:
                    // Left at column 1 wraps to the end of the previous line; at row 1, column 1
                    // nothing changes.
                    if (column > 1)
                    {
                        column--;
                    }
                    else
                    {
                        if (row > 1)
                        {
                            row--;
                            changeLineInfo = textBox.Lines[row - 1];
                            // After wrapping, the column becomes the previous line's end: its
                            // character count plus one.
                            column = changeLineInfo.Length + 1;
                        }
                    }

                    break;

                case Keys.Right:
                    // Empty text has no line to move along, so Right is ignored; Lines[row - 1]
                    // below needs at least one line.
                    if (!string.IsNullOrEmpty(textBox.Text))
                    {
                        changeLineInfo = textBox.Lines[row - 1];
                        var length = changeLineInfo.Length + 1;

                        // For example, on "abc" column 3 becomes 4; at column 4 the caret wraps to
                        // column 1 of the next line, or stays put on the last line.
                        if (column < length)
                        {
                            column++;
                        }
                        else
                        {
                            if (row < textBox.Lines.Length)
                            {
                                row++;
                                column = 1;
                            }
                        }
                    }

                    break;
            }

            var rowAndColumnText = string.Format(ProcedureConstant.ROW_AND_COLUMN, row, column);

            SetRowAndColumnToLabel(textBox, rowAndColumnText);
        }

        /// <summary>
        /// カーソルの現在の行数、列数をラベルにセット
        /// </summary>
        private void SetRowAndColumnToLabel(TextBox textBox, string rowAndColumn)
        {
            // The label is picked by the text box's Name, as elsewhere in this class; an unmatched
            // Name updates no label.
            if (textBox.Name == this.TextBoxMemo1.Name)
            {
                this.LabelLeft.Text = rowAndColumn;
            }
            else if (textBox.Name == this.TextBoxMemo2.Name)
            {
                this.LabelCenter.Text = rowAndColumn;
            }
            else if (textBox.Name == this.TextBoxMemo3.Name)
            {
                this.LabelRight.Text = rowAndColumn;
            }
        }

        // 選択された起動時のレイヤーパターンを格納する
        public LayerMemoConstant.OpenPattern LayerOpenPattern
        {
            // The getter and setter touch only openPattern, and nothing else in this class assigns
            // it.
            get { return this.openPattern; }
            set { this.openPattern = value; }
        }
    }
}
