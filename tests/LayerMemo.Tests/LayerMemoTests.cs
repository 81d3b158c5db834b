using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;
using MemoForm = LayerMemo.LayerMemo;

/// <summary>
/// Each test opens the real LayerMemo form, as LayerMemoProgram does, in a new folder of
/// Shift_JIS memos that is the working directory, and drives it through its controls.
/// </summary>
public class LayerMemoTests : IDisposable
{
    /// <summary>
    /// The same encoding name FileUtility uses, so fixtures are written and read back the way the
    /// form reads them.
    /// </summary>
    private static readonly Encoding ShiftJis = Encoding.GetEncoding("Shift_Jis");
    private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly MemoForm form;

    public LayerMemoTests()
    {
        Directory.CreateDirectory(Path.Combine(this.dir, "sub"));
        File.WriteAllText(Path.Combine(this.dir, "a.txt"), "あいう", ShiftJis);
        File.WriteAllText(Path.Combine(this.dir, "sub", "b.txt"), "びー", ShiftJis);
        // The working directory is set before the form is created, because form load builds the
        // tree from it.
        Directory.SetCurrentDirectory(this.dir);
        this.form = new MemoForm();
        this.form.Show();
        // Processing pending messages lets the Load handler run, so the tree exists before any
        // test reads it.
        Application.DoEvents();
    }

    public void Dispose()
    {
        if (!this.form.IsDisposed)
        {
            // Pre-answers the close prompt with Yes; without it, Close would block on the
            // confirmation.
            Answer(DialogResult.Yes);
            this.form.Close();
        }

        // The working directory is moved out of the test folder before deleting it, so it is not
        // left pointing into a removed folder.
        Directory.SetCurrentDirectory(Path.GetTempPath());
        Directory.Delete(this.dir, true);
    }

    private T Get<T>(string name)
    {
        // Controls and state are read from the form's private fields by their names.
        return (T)typeof(MemoForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.form);
    }

    private static void Raise(Control control, string onEvent, EventArgs e)
    {
        // Calls the protected OnXxx method that matches the argument type, so the form's handlers
        // run as they would for real input.
        typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
            .Invoke(control, new object[] { e });
    }

    /// <summary>Answers the next modal dialog from the UI thread once it is open.</summary>
    private static Timer Answer(Action<Form> answer)
    {
        // The dialog blocks the action that opens it, so Answer has to be armed before that
        // action. The timer then ticks inside the modal loop on the UI thread.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // OpenForms is copied first so the search runs on a snapshot. The first open form
            // other than the memo form is taken to be the dialog.
            var dialog = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => !(f is MemoForm));
            if (dialog != null)
            {
                // Stopped before answering so each call answers exactly one dialog.
                timer.Stop();
                answer(dialog);
            }
        };
        timer.Start();
        // Returned so a test that expects no dialog can dispose it before it answers a later one.
        return timer;
    }

    private static Timer Answer(DialogResult result)
    {
        return Answer(dialog => dialog.DialogResult = result);
    }

    private TreeNode Node(string text)
    {
        // Only the root's direct children are searched.
        return this.Get<TreeView>("TreeViewMemo").Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == text);
    }

    private void KeyOnNode(string text, Keys keys)
    {
        var tree = this.Get<TreeView>("TreeViewMemo");
        tree.SelectedNode = this.Node(text);
        Raise(tree, "OnKeyDown", new KeyEventArgs(keys));
    }

    [DllImport("libc")]
    private static extern int chmod(string path, int mode);

    [DllImport("libc")]
    private static extern int capget(int[] header, int[] data);

    [DllImport("libc")]
    private static extern int capset(int[] header, int[] data);

    /// <summary>Turns this thread's right to read past file modes (root's) off or back on.</summary>
    private static void ReadPastModes(bool on)
    {
        // Only bits inside mask 6 change. Turning off clears them from data[0]; turning on
        // restores just those still allowed in data[1].
        var header = new[] { 0x20080522, 0 };
        var data = new int[6];
        capget(header, data);
        data[0] = on ? data[0] | (data[1] & 6) : data[0] & ~6;
        capset(header, data);
    }

    private static string Labels(TreeNode node)
    {
        // Renders a node as "text[children]"; a folder holding one file gives "(DIR)sub[b.txt[]]".
        return node.Text + "[" + string.Join(",", node.Nodes.Cast<TreeNode>().Select(Labels)) + "]";
    }

    [Fact]
    public void StartShowsWorkingDirectoryTreeWithFilesFirst()
    {
        var root = this.Get<TreeView>("TreeViewMemo").Nodes[0];
        // Files come before subfolders, and every folder label carries the "(DIR)" prefix.
        Assert.Equal("(DIR)" + Path.GetFileName(this.dir) + "[a.txt[],(DIR)sub[b.txt[]]]", Labels(root));
        Assert.True(root.IsExpanded);
        Assert.Equal(string.Empty, this.Get<Label>("LabelSave").Text);
    }

    [Fact]
    public void DirectoryMenuRebuildsTreeFromChosenFolderAndCancelKeepsIt()
    {
        var tree = this.Get<TreeView>("TreeViewMemo");
        this.Get<FolderBrowserDialog>("FolderBrowserDialog").SelectedPath = Path.Combine(this.dir, "sub");
        // With Cancel, the preset SelectedPath must not be used and the old root must remain.
        Answer(DialogResult.Cancel);
        this.Get<ToolStripMenuItem>("ToolStripMenuItemDirectory").PerformClick();
        Assert.Equal("(DIR)" + Path.GetFileName(this.dir), tree.Nodes[0].Text);

        Answer(DialogResult.OK);
        this.Get<ToolStripMenuItem>("ToolStripMenuItemDirectory").PerformClick();
        Assert.Equal("(DIR)sub[b.txt[]]", Labels(tree.Nodes[0]));

        // A subfolder that can't be read is shown empty.
        var locked = Directory.CreateDirectory(Path.Combine(this.dir, "sub", "locked")).FullName;
        // With its mode cleared and the read-past-modes right dropped, listing the folder throws
        // UnauthorizedAccessException even when the tests run as root.
        chmod(locked, 0);
        ReadPastModes(false);
        try
        {
            Answer(DialogResult.OK);
            this.Get<ToolStripMenuItem>("ToolStripMenuItemDirectory").PerformClick();
        }
        finally
        {
            ReadPastModes(true);
            // Access is restored in finally so Dispose can delete the folder.
            chmod(locked, 0x1C0);
        }

        // The unreadable folder still gets a node, listed after the file and with no children.
        Assert.Equal("(DIR)sub[b.txt[],(DIR)locked[]]", Labels(tree.Nodes[0]));
    }

    [Fact]
    public void DoubleClickOpensChosenPaneAndCancelLoadsNothing()
    {
        var tree = this.Get<TreeView>("TreeViewMemo");
        tree.SelectedNode = this.Node("a.txt");
        // The chooser's Center button stands in for the user's pick.
        Answer(dialog => ((Button)dialog.Controls["ButtonCenter"]).PerformClick());
        Raise(tree, "OnDoubleClick", EventArgs.Empty);
        Assert.Equal("あいう", this.Get<TextBox>("TextBoxMemo2").Text);
        Assert.Equal(Path.Combine(this.dir, "a.txt"), this.Get<string>("centerMemoFile"));

        Answer(dialog => ((Button)dialog.Controls["ButtonCancel"]).PerformClick());
        Raise(tree, "OnDoubleClick", EventArgs.Empty);
        Assert.Equal(string.Empty, this.Get<TextBox>("TextBoxMemo1").Text + this.Get<TextBox>("TextBoxMemo3").Text);

        // A folder node opens no chooser.
        var opened = false;
        tree.SelectedNode = this.Node("(DIR)sub");
        var timer = Answer(dialog => { opened = true; dialog.DialogResult = DialogResult.Cancel; });
        Raise(tree, "OnDoubleClick", EventArgs.Empty);
        // Disposing the unused timer keeps it from answering some later dialog.
        timer.Dispose();
        Assert.False(opened);
    }

    [Fact]
    public void CtrlLMROnFileNodeLoadOwnPaneAndFolderNodeNothing()
    {
        this.KeyOnNode("a.txt", Keys.Control | Keys.L);
        this.KeyOnNode("a.txt", Keys.Control | Keys.M);
        // A folder node has an empty tooltip, so Ctrl+R there must leave the right pane empty.
        this.KeyOnNode("(DIR)sub", Keys.Control | Keys.R);
        Assert.Equal("あいう", this.Get<TextBox>("TextBoxMemo1").Text);
        Assert.Equal("あいう", this.Get<TextBox>("TextBoxMemo2").Text);
        Assert.Equal(string.Empty, this.Get<TextBox>("TextBoxMemo3").Text);

        this.KeyOnNode("a.txt", Keys.Control | Keys.R);
        Assert.Equal("あいう", this.Get<TextBox>("TextBoxMemo3").Text);
        Assert.Equal(Path.Combine(this.dir, "a.txt"), this.Get<string>("rightMemoFile"));
    }

    [Fact]
    public void DeleteAnsweredYesRemovesFileAndNodeAndNoKeepsBoth()
    {
        var path = Path.Combine(this.dir, "a.txt");
        Answer(DialogResult.No);
        // With No, both the file and its node must survive.
        this.KeyOnNode("a.txt", Keys.Delete);
        Assert.True(File.Exists(path));
        Assert.NotNull(this.Node("a.txt"));

        Answer(DialogResult.Yes);
        this.KeyOnNode("a.txt", Keys.Delete);
        Assert.False(File.Exists(path));
        Assert.DoesNotContain(this.Get<TreeView>("TreeViewMemo").Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "a.txt");
    }

    [Fact]
    public void CtrlSOverwritesRememberedFileInShiftJisAndFocusClearsLabel()
    {
        var path = Path.Combine(this.dir, "a.txt");
        var memo = this.Get<TextBox>("TextBoxMemo1");
        // Ctrl+L binds the left pane to a.txt, so the Ctrl+S below overwrites it without a dialog.
        this.KeyOnNode("a.txt", Keys.Control | Keys.L);
        memo.Text = "かきく";
        Raise(memo, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
        Assert.Equal("かきく", File.ReadAllText(path, ShiftJis));
        Assert.Equal(path + "に保存しました。", this.Get<Label>("LabelSave").Text);

        Raise(memo, "OnEnter", EventArgs.Empty);
        Assert.Equal(string.Empty, this.Get<Label>("LabelSave").Text);
    }

    [Fact]
    public void CtrlSWithNewCheckedSavesThroughDialogAndRebuildsTree()
    {
        var path = Path.Combine(this.dir, "new.txt");
        var memo = this.Get<TextBox>("TextBoxMemo2");
        memo.Text = "新しい";
        this.Get<SaveFileDialog>("SaveFileDialog").FileName = path;
        // The pane has no file yet, so a dialog appears even though its checkbox is unticked;
        // cancelling it must write nothing.
        Answer(DialogResult.Cancel);
        Raise(memo, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
        Assert.False(File.Exists(path));

        this.Get<CheckBox>("CheckBoxCenter").Checked = true;
        // The dialog's accept button confirms the preset FileName.
        Answer(dialog => dialog.AcceptButton.PerformClick());
        Raise(memo, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
        Assert.Equal("新しい", File.ReadAllText(path, ShiftJis));
        Assert.NotNull(this.Node("new.txt"));

        // The pane now belongs to the saved file: Ctrl+S overwrites it with no dialog.
        this.Get<CheckBox>("CheckBoxCenter").Checked = false;
        memo.Text = "二度目";
        // Any dialog would be cancelled and the file left unchanged, so the overwrite below proves
        // no dialog was shown.
        var timer = Answer(DialogResult.Cancel);
        Raise(memo, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
        timer.Dispose();
        Assert.Equal("二度目", File.ReadAllText(path, ShiftJis));
    }

    [Fact]
    public void ClearEmptiesOwnPaneOnly()
    {
        this.Get<TextBox>("TextBoxMemo1").Text = "left";
        this.Get<TextBox>("TextBoxMemo2").Text = "center";
        this.Get<Button>("ButtonClearCenter").PerformClick();
        Assert.Equal("left", this.Get<TextBox>("TextBoxMemo1").Text);
        Assert.Equal(string.Empty, this.Get<TextBox>("TextBoxMemo2").Text);
    }

    [Fact]
    public void CaretLabelShowsRowAndColumnAfterMouseUp()
    {
        var memo = this.Get<TextBox>("TextBoxMemo1");
        memo.Text = "ab" + Environment.NewLine + "cd";
        // The caret is placed between "c" and "d". That gives row 2, column 2 whether the newline
        // is one character or two.
        memo.SelectionStart = memo.Text.Length - 1;
        Raise(memo, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.Equal("2行2列", this.Get<Label>("LabelLeft").Text);
    }

    [Fact]
    public void ArrowKeysPredictCaretOnJapaneseLine()
    {
        var memo = this.Get<TextBox>("TextBoxMemo3");
        var label = this.Get<Label>("LabelRight");
        memo.Text = "あい" + Environment.NewLine + "abcdefgh";

        // Offset 2 is the end of "あい", which is column 3. Right there wraps to row 2, column 1.
        memo.SelectionStart = 2;
        Raise(memo, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Right));
        Assert.Equal("2行1列", label.Text);

        // The end of "abcdefgh" is column 9. Up clamps it to the length of "あい" plus one, which is
        // 3.
        memo.SelectionStart = memo.Text.Length;
        Raise(memo, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Up));
        Assert.Equal("1行3列", label.Text);
    }

    [Fact]
    public void CloseAsksAndOnlyYesCloses()
    {
        Answer(DialogResult.No);
        this.Get<ToolStripMenuItem>("ToolStripMenuItemClose").PerformClick();
        Assert.True(this.form.Visible);

        Answer(DialogResult.Yes);
        this.Get<ToolStripMenuItem>("ToolStripMenuItemClose").PerformClick();
        // Closing a form that was shown modelessly disposes it, which Dispose checks to skip a
        // second close.
        Assert.True(this.form.IsDisposed);
    }
}
