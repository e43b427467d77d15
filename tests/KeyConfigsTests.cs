/*
 * Drives the real forms end to end through the settings file beside the program. Each test writes
 * or deletes settings.txt and recreates the Form1 default instance, so its load handler reads the
 * file. It then clicks the main button and works the configuration dialog from a timer that fires
 * inside the dialog's modal loop. The file chooser and the Comment prompt opened from the dialog
 * are handled the same way, each watched from before the click that shows it. Every test begins
 * with Start because the table, the file and the default instances are shared.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using PIDKey_2014;
using Xunit;
using My = PIDKey_2014.My.MyProject;

/// <summary>
/// Each test starts the main window as the program does, through the Form1 default instance, and
/// works the dialogs while their modal loops run.
/// </summary>
public class KeyConfigsTests : IDisposable
{
    static readonly string Dir = Application.StartupPath;
    static readonly string SettingsFile = Path.Combine(Dir, "settings.txt");
    static readonly string Sep = Path.DirectorySeparatorChar.ToString();
    /// <summary>
    /// Reading WINDIR through the default instance builds a Form1 when the class initialises; the
    /// expected path is joined the same way Form1_Load joins it.
    /// </summary>
    static readonly string SystemPath = My.Forms.Form1.WINDIR + @"\system32\spp\tokens\pkeyconfig\pkeyconfig.xrm-ms";

    public KeyConfigsTests()
    {
        My.Forms.Comment.Dispose();
    }

    public void Dispose()
    {
        My.Forms.Form1.Dispose();
    }

    static Form1 Start(params string[] settings)
    {
        if (settings.Length == 0)
            File.Delete(SettingsFile);
        else
            File.WriteAllLines(SettingsFile, settings);
        return Restart();
    }

    static Form1 Restart()
    {
        // Disposing first makes the next access build a new Form1, so Form1_Load runs again
        // against the current file.
        My.Forms.Form1.Dispose();
        Form1 main = My.Forms.Form1;
        main.Show();
        // Lets the messages queued by Show run before the test reads the controls.
        Application.DoEvents();
        return main;
    }

    static string DataFile(string name)
    {
        // The file is created under the program's folder, so the dialog shows its path in relative
        // form.
        string path = Path.Combine(Directory.CreateDirectory(Path.Combine(Dir, "data")).FullName, name);
        File.WriteAllText(path, "<r/>");
        return path;
    }

    /// <summary>
    /// Runs act on the first shown form that fits, from inside the modal loop that shows it, and
    /// closes the form afterwards if act left it open. Check rethrows what act threw.
    /// </summary>
    sealed class Modal
    {
        Exception failure;
        bool ran;

        public static Modal When<T>(Func<T, bool> fits, Action<T> act) where T : Form
        {
            var modal = new Modal();
            // A Windows Forms timer ticks on the UI thread, so it still fires while ShowDialog
            // pumps messages for the form under test; it polls every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && fits(f));
                if (form is null) return;
                // Stopped before act, because act may open another modal loop in which this timer
                // would tick again and run act twice.
                timer.Stop();
                modal.ran = true;
                try { act(form); }
                catch (Exception ex) { modal.failure = ex; }
                // Closing ends the modal loop, so the blocked click returns even when act failed
                // partway.
                if (form.Visible) form.Close();
            };
            timer.Start();
            return modal;
        }

        public void Check()
        {
            // Rethrowing through ExceptionDispatchInfo keeps the stack trace from inside act.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.True(ran, "the form was not shown");
        }
    }

    static void InDialog(Action<SetPKeyConfiguration> act)
    {
        // The watcher must be queued before the click, because PerformClick returns only after the
        // dialog has closed.
        Modal modal = Modal.When<SetPKeyConfiguration>(d => true, act);
        My.Forms.Form1.Button1.PerformClick();
        modal.Check();
    }

    /// <summary>Adds through the list's menu: picks path in the file dialog, then works the prompt.</summary>
    static void Add(SetPKeyConfiguration d, string path, Action<Comment> prompt)
    {
        // Finds the file chooser by its form type name, types the path into its editable combo
        // (the exact type check excludes derived combos) and presses Open.
        Modal files = Modal.When<Form>(f => f.GetType().Name == "DialogForm", f =>
        {
            f.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        });
        // The file chooser appears first and the name prompt after it; each watcher stops once it
        // has acted.
        Modal name = Modal.When<Comment>(c => true, prompt);
        d.AddConfigToolStripMenuItem.PerformClick();
        files.Check();
        name.Check();
    }

    static void Type(Comment prompt, string text)
    {
        prompt.TextBox1.Text = text;
        // OK copies the text into ax and closes the prompt, as Button1_Click in Comment does.
        prompt.Button1.PerformClick();
    }

    static string[] Names(SetPKeyConfiguration d)
    {
        return d.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
    }

    static void Select(SetPKeyConfiguration d, params int[] rows)
    {
        foreach (ListViewItem item in d.ListView1.Items)
            item.Selected = rows.Contains(item.Index);
    }

    static void Drop(SetPKeyConfiguration d, Point client)
    {
        Point screen = d.ListView1.PointToScreen(client);
        // Drag coordinates are screen coordinates, so the client point is converted first; the
        // dragged data is the selected items.
        var e = new DragEventArgs(new DataObject(d.ListView1.SelectedItems), 0, screen.X, screen.Y, DragDropEffects.Move, DragDropEffects.None);
        // OnDragDrop is protected, so it is called through reflection; it raises the DragDrop
        // event that the dialog handles.
        typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d.ListView1, new object[] { e });
    }

    static void DropOn(SetPKeyConfiguration d, int row)
    {
        Rectangle bounds = d.ListView1.Items[row].Bounds;
        // Five pixels in from the left edge, at half the row height, so the point falls inside the
        // target row.
        Drop(d, new Point(bounds.Left + 5, bounds.Top + bounds.Height / 2));
    }

    /// <summary>
    /// Only A points at a real file under the program's folder; the other paths are plain text,
    /// since nothing here opens them.
    /// </summary>
    static readonly string[] FourRows = { "0", "A", DataFile("a.xrm-ms"), "B", "/x/b.xrm-ms", "C", "/x/c.xrm-ms", "D", "/x/d.xrm-ms" };

    [Fact]
    public void Start_WithoutSettings_OffersTheSystemEntryAlone()
    {
        Form1 main = Start();
        Assert.Equal(new object[] { Lang.SystemPidConfigTXT }, main.ComboBox1.Items.Cast<object>());
        Assert.Equal(0, main.ComboBox1.SelectedIndex);
        Assert.Equal(SystemPath, Checker.PKeyConfigData[0, 1]);
    }

    [Fact]
    public void Start_WithSettings_ListsTheSavedRowsAndSelectsTheSavedEntry()
    {
        Form1 main = Start("2", "A", "/x/a.xrm-ms", "B", "/x/b.xrm-ms");
        Assert.Equal(new object[] { Lang.SystemPidConfigTXT, "A", "B" }, main.ComboBox1.Items.Cast<object>());
        Assert.Equal(2, main.ComboBox1.SelectedIndex);
        Assert.Equal("/x/b.xrm-ms", Checker.PKeyConfigData[2, 1]);
    }

    [Fact]
    public void Dialog_ListsTheSavedRows_WithRelativePathsAndItsTexts()
    {
        Start("0", "A", DataFile("a.xrm-ms"), "B", "/x/b.xrm-ms");
        InDialog(d =>
        {
            Assert.Equal(new[] { "A", "B" }, Names(d));
            // Only the path under the program's folder is shortened; the other path is shown as
            // saved.
            Assert.Equal(Sep + "data" + Sep + "a.xrm-ms", d.ListView1.Items[0].SubItems[1].Text);
            Assert.Equal("/x/b.xrm-ms", d.ListView1.Items[1].SubItems[1].Text);
            Assert.Equal("Name", d.ColumnHeader1.Text);
            Assert.Equal("PKeyConfig FilePath", d.ColumnHeader2.Text);
            Assert.Equal(Lang.SaveKeysFileTxt, d.Button1.Text);
            Assert.Equal(Lang.AddConfig1Txt, d.AddConfigToolStripMenuItem.Text);
            Assert.Equal(Lang.DelConfig1Txt, d.DelConfigToolStripMenuItem.Text);
        });
    }

    [Fact]
    public void Add_PutsTheNamedFileAfterTheSelection_RelativeToTheProgram()
    {
        Start("0", "A", "/x/a.xrm-ms", "B", "/x/b.xrm-ms");
        InDialog(d =>
        {
            Select(d, 0);
            Add(d, DataFile("c.xrm-ms"), prompt =>
            {
                Assert.Equal("A", prompt.TextBox1.Text);
                Assert.Equal(Lang.ConfigNameTxt, prompt.Text);
                Assert.Equal(Lang.SaveConfigTxt, prompt.Label1.Text);
                Assert.Equal(Lang.OKTXT, prompt.Button1.Text);
                // The prompt is centred on the dialog: a dialog at Left 100 and Width 400, with a
                // prompt 300 wide, puts the prompt at 100 + 50 = 150.
                Assert.Equal((int)Math.Round(d.Left + (d.Width - prompt.Width) / 2d), prompt.Left);
                Assert.Equal((int)Math.Round(d.Top + (d.Height - prompt.Height) / 2d), prompt.Top);
                Type(prompt, " C ");
            });
            // The new row goes right after the selected row 0, with its name trimmed of spaces,
            // and becomes the only selection.
            Assert.Equal(new[] { "A", "C", "B" }, Names(d));
            Assert.Equal(Sep + "data" + Sep + "c.xrm-ms", d.ListView1.Items[1].SubItems[1].Text);
            Assert.Equal(new[] { "C" }, d.ListView1.SelectedItems.Cast<ListViewItem>().Select(i => i.Text));
        });
    }

    [Fact]
    public void Add_WithABlankNameOrAClosedPrompt_AddsNothing()
    {
        Start("0", "A", "/x/a.xrm-ms", "B", "/x/b.xrm-ms");
        InDialog(d =>
        {
            Select(d, 1);
            Add(d, DataFile("c.xrm-ms"), prompt => Type(prompt, "   "));
            Add(d, DataFile("c.xrm-ms"), prompt =>
            {
                // The prompt opens with the selected row's name, here B.
                Assert.Equal("B", prompt.TextBox1.Text);
                prompt.Close();
            });
            Assert.Equal(new[] { "A", "B" }, Names(d));
        });
    }

    [Fact]
    public void Delete_RemovesEverySelectedRow()
    {
        Start(FourRows);
        InDialog(d =>
        {
            Select(d, 0, 2);
            d.DelConfigToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { "B", "D" }, Names(d));
        });
    }

    [Fact]
    public void Drag_MovesRowsDownAndUp_AndABlockKeepsItsOrder()
    {
        Start(FourRows);
        InDialog(d =>
        {
            Select(d, 0);
            DropOn(d, 2);
            // Dropped down onto C, A lands after it.
            Assert.Equal(new[] { "B", "C", "A", "D" }, Names(d));
            Assert.Equal("/x/b.xrm-ms", d.ListView1.Items[0].SubItems[1].Text);
            Select(d, 3);
            DropOn(d, 0);
            // Dropped up onto B, D lands before it.
            Assert.Equal(new[] { "D", "B", "C", "A" }, Names(d));
            Select(d, 2, 3);
            DropOn(d, 1);
            // Rows 2 and 3, C and A, move as one block in front of B and keep their order.
            Assert.Equal(new[] { "D", "C", "A", "B" }, Names(d));
        });
    }

    [Fact]
    public void Drag_OntoItselfOrEmptySpace_ChangesNothing_AndOnlyRowsOfferAMove()
    {
        Start(FourRows);
        InDialog(d =>
        {
            Select(d, 1);
            DropOn(d, 1);
            // A point near the bottom of the client area lies below the four rows, on no item.
            Drop(d, new Point(20, d.ListView1.ClientSize.Height - 5));
            Assert.Equal(new[] { "A", "B", "C", "D" }, Names(d));

            var enter = typeof(Control).GetMethod("OnDragEnter", BindingFlags.NonPublic | BindingFlags.Instance);
            var rows = new DragEventArgs(new DataObject(d.ListView1.SelectedItems), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            var files = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "/x/a" }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            enter.Invoke(d.ListView1, new object[] { rows });
            enter.Invoke(d.ListView1, new object[] { files });
            // Only list rows are accepted; a file list from outside gets no effect.
            Assert.Equal(DragDropEffects.Move, rows.Effect);
            Assert.Equal(DragDropEffects.None, files.Effect);
        });
    }

    [Fact]
    public void Save_RebuildsTheRows_ReloadsTheCombo_WritesTheFile_AndCloses()
    {
        string a = DataFile("a.xrm-ms");
        Form1 main = Start("2", "A", a, "B", "/x/b.xrm-ms");
        SetPKeyConfiguration dialog = null;
        InDialog(d =>
        {
            dialog = d;
            Select(d, 1);
            d.DelConfigToolStripMenuItem.PerformClick();
            d.Button1.PerformClick();
            Assert.False(d.Visible);
        });
        Assert.True(dialog.IsDisposed);
        // Row A gets back its full path, and the table now has two rows.
        Assert.Equal(new[,] { { Lang.SystemPidConfigTXT, SystemPath }, { "A", a } }, Checker.PKeyConfigData);
        Assert.Equal(new object[] { Lang.SystemPidConfigTXT, "A" }, main.ComboBox1.Items.Cast<object>());
        Assert.Equal(0, main.ComboBox1.SelectedIndex);
        // The saved index was 2 before the edit and is 0 after saving.
        Assert.Equal(0, Checker.LastPCONFIGIndex);
        Assert.Equal(new[] { "0", "A", a }, File.ReadAllLines(SettingsFile));

        main = Restart();
        Assert.Equal(new object[] { Lang.SystemPidConfigTXT, "A" }, main.ComboBox1.Items.Cast<object>());
        InDialog(d => Assert.Equal(new[] { "A" }, Names(d)));
    }

    [Fact]
    public void Save_WithTheSameCount_OverwritesTheRowsInPlace()
    {
        Start(FourRows);
        string[,] before = Checker.PKeyConfigData;
        InDialog(d =>
        {
            Select(d, 1);
            DropOn(d, 0);
            d.Button1.PerformClick();
        });
        // With the same number of rows, the array is reused rather than replaced.
        Assert.Same(before, Checker.PKeyConfigData);
        Assert.Equal(new[] { "B", "A", "C", "D" }, Enumerable.Range(1, 4).Select(i => Checker.PKeyConfigData[i, 0]));
        // The relative path shown in the dialog gets the program folder put back once.
        Assert.Equal(Dir + Sep + "data" + Sep + "a.xrm-ms", Checker.PKeyConfigData[2, 1]);
    }
}
