/*
 * Lets the user edit an ordered list of named key configuration files shown in a two-column
 * ListView, then writes that list into Checker.PKeyConfigData and saves the program settings. Rows
 * are reordered by dragging selected rows onto another row, added through a file dialog and then
 * the shared Comment dialog that asks for a name, and removed from the context menu. Nothing
 * reaches Checker until Button1 is clicked. That handler rebuilds the array with the Windows
 * system pkeyconfig file in row 0 and the list rows after it, resolves relative paths against the
 * startup folder, and closes the form. The control properties rewire their event handlers whenever
 * a control is assigned, so the assignments in InitializeComponent are what hook the handlers up.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PIDKey_2014
{
    [DesignerGenerated()]
    public partial class SetPKeyConfiguration : System.Windows.Forms.Form
    {
        public SetPKeyConfiguration()
        {
            // The Load handler is attached before InitializeComponent runs, but it only fires
            // later when the form is shown, so the controls it touches already exist by then.
            Load += SetPKeyConfiguration_Load;
            // This call is required by the designer.
            InitializeComponent();
        }
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // The finally block makes the base Dispose run even if disposing the components
                // container throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(SetPKeyConfiguration));
            Button1 = new Button();
            Label1 = new Label();
            ListView1 = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            ContextMenuStrip2 = new ContextMenuStrip(components);
            AddConfigToolStripMenuItem = new ToolStripMenuItem();
            DelConfigToolStripMenuItem = new ToolStripMenuItem();
            ContextMenuStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            Button1.Location = new Point(401, 445);
            Button1.Name = "Button1";
            Button1.Size = new Size(185, 32);
            Button1.TabIndex = 1;
            Button1.Text = "Button1";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(41, 526);
            Label1.Name = "Label1";
            Label1.Size = new Size(51, 17);
            Label1.TabIndex = 2;
            Label1.Text = "Label1";
            // 
            // ListView1
            // 
            ListView1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            ListView1.BackColor = SystemColors.Info;
            ListView1.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2 });
            ListView1.ContextMenuStrip = ContextMenuStrip2;
            ListView1.FullRowSelect = true;
            ListView1.GridLines = true;
            ListView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            ListView1.Location = new Point(6, 0);
            ListView1.Name = "ListView1";
            ListView1.Size = new Size(609, 435);
            ListView1.TabIndex = 3;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = View.Details;
            // 
            // ColumnHeader1
            // 
            ColumnHeader1.Text = "ColumnHeader1";
            ColumnHeader1.Width = 290;
            // 
            // ColumnHeader2
            // 
            ColumnHeader2.Text = "ColumnHeader2";
            ColumnHeader2.Width = 950;
            // 
            // ContextMenuStrip2
            // 
            ContextMenuStrip2.ImageScalingSize = new Size(20, 20);
            ContextMenuStrip2.Items.AddRange(new ToolStripItem[] { AddConfigToolStripMenuItem, DelConfigToolStripMenuItem });
            ContextMenuStrip2.Name = "ContextMenuStrip2";
            ContextMenuStrip2.RenderMode = ToolStripRenderMode.Professional;
            ContextMenuStrip2.Size = new Size(151, 52);
            // 
            // AddConfigToolStripMenuItem
            // 
            AddConfigToolStripMenuItem.Name = "AddConfigToolStripMenuItem";
            AddConfigToolStripMenuItem.Size = new Size(150, 24);
            AddConfigToolStripMenuItem.Text = "AddConfig";
            // 
            // DelConfigToolStripMenuItem
            // 
            DelConfigToolStripMenuItem.Name = "DelConfigToolStripMenuItem";
            DelConfigToolStripMenuItem.Size = new Size(150, 24);
            DelConfigToolStripMenuItem.Text = "DelConfig";
            // 
            // SetPKeyConfiguration
            // 
            AutoScaleDimensions = new SizeF(8.0f, 16.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(621, 484);
            Controls.Add(ListView1);
            Controls.Add(Label1);
            Controls.Add(Button1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            MinimumSize = new Size(639, 531);
            Name = "SetPKeyConfiguration";
            StartPosition = FormStartPosition.CenterParent;
            ContextMenuStrip2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old button before attaching to the new one keeps
                // Button1_Click on a single control, so reassigning the property never leaves a
                // second subscription behind.
                EventHandler EventHandler = Button1_Click;
                if (_Button1 is object)
                {
                    _Button1.Click -= EventHandler;
                }

                _Button1 = value;
                if (_Button1 is object)
                {
                    _Button1.Click += EventHandler;
                }
            }
        }

        private Label _Label1;

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private ListView _ListView1;

        internal virtual ListView ListView1
        {
            get
            {
                return _ListView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // All three drag handlers follow the control, so whichever ListView is assigned
                // here is the one whose drags and drops are handled.
                ItemDragEventHandler ItemDragEventHandler = ListView1_ItemDrag;
                DragEventHandler DragEnterEventHandler = ListView1_DragEnter;
                DragEventHandler DragDropEventHandler = ListView1_DragDrop;
                if (_ListView1 is object)
                {
                    _ListView1.ItemDrag -= ItemDragEventHandler;
                    _ListView1.DragEnter -= DragEnterEventHandler;
                    _ListView1.DragDrop -= DragDropEventHandler;
                }

                _ListView1 = value;
                if (_ListView1 is object)
                {
                    _ListView1.ItemDrag += ItemDragEventHandler;
                    _ListView1.DragEnter += DragEnterEventHandler;
                    _ListView1.DragDrop += DragDropEventHandler;
                }
            }
        }

        private ColumnHeader _ColumnHeader1;

        internal virtual ColumnHeader ColumnHeader1
        {
            get
            {
                return _ColumnHeader1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader1 = value;
            }
        }

        private ColumnHeader _ColumnHeader2;

        internal virtual ColumnHeader ColumnHeader2
        {
            get
            {
                return _ColumnHeader2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader2 = value;
            }
        }

        private ContextMenuStrip _ContextMenuStrip2;

        internal virtual ContextMenuStrip ContextMenuStrip2
        {
            get
            {
                return _ContextMenuStrip2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ContextMenuStrip2 = value;
            }
        }

        private ToolStripMenuItem _AddConfigToolStripMenuItem;

        internal virtual ToolStripMenuItem AddConfigToolStripMenuItem
        {
            get
            {
                return _AddConfigToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The same detach-then-attach pattern as Button1 keeps the add handler on
                // whichever menu item is currently assigned.
                EventHandler EventHandler = AddConfigToolStripMenuItem_Click;
                if (_AddConfigToolStripMenuItem is object)
                {
                    _AddConfigToolStripMenuItem.Click -= EventHandler;
                }

                _AddConfigToolStripMenuItem = value;
                if (_AddConfigToolStripMenuItem is object)
                {
                    _AddConfigToolStripMenuItem.Click += EventHandler;
                }
            }
        }

        private ToolStripMenuItem _DelConfigToolStripMenuItem;

        internal virtual ToolStripMenuItem DelConfigToolStripMenuItem
        {
            get
            {
                return _DelConfigToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = DelConfigToolStripMenuItem_Click;
                if (_DelConfigToolStripMenuItem is object)
                {
                    _DelConfigToolStripMenuItem.Click -= EventHandler;
                }

                _DelConfigToolStripMenuItem = value;
                if (_DelConfigToolStripMenuItem is object)
                {
                    _DelConfigToolStripMenuItem.Click += EventHandler;
                }
            }
        }

        /// <summary>
        /// Loop counter shared by ListView1_DragDrop and Button1_Click; neither reads it on entry,
        /// and each resets it at the start of its own loop.
        /// </summary>
        private int indexToMove;

        private void SetPKeyConfiguration_Load(object sender, EventArgs e)
        {
            // Without AllowDrop, the DragEnter and DragDrop events wired in the ListView1 setter
            // would not fire.
            ListView1.AllowDrop = true;
            ColumnHeader1.Text = "Name";
            ColumnHeader2.Text = "PKeyConfig FilePath";
            Button1.Text = Lang.SaveKeysFileTxt;
            AddConfigToolStripMenuItem.Text = Lang.AddConfig1Txt;
            DelConfigToolStripMenuItem.Text = Lang.DelConfig1Txt;
        }

        private void ListView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The SelectedItems collection itself is the drag payload, and ListView1_DragEnter
            // recognises it by its type name.
            ListView1.DoDragDrop(ListView1.SelectedItems, DragDropEffects.Move);
        }

        private void ListView1_DragEnter(object sender, DragEventArgs e)
        {
            // The effect stays at its default unless one of the offered formats is the full type
            // name of ListView's selected-item collection, where nested types use '+'. Drags of
            // files or text from elsewhere are therefore refused, and no DragDrop is raised for
            // them.
            for (int step = 0; step < e.Data.GetFormats().Length; step++)
            {
                if (e.Data.GetFormats()[step].Equals("System.Windows.Forms.ListView+SelectedListViewItemCollection"))
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
        }

        private void ListView1_DragDrop(object sender, DragEventArgs e)
        {
            if (ListView1.SelectedItems.Count != 0)
            {
                // The drop position arrives in screen coordinates and must be converted before
                // hit-testing; a drop on empty space finds no item and does nothing.
                Point cp = ListView1.PointToClient(new Point(e.X, e.Y));
                ListViewItem dragToItem = ListView1.GetItemAt(cp.X, cp.Y);
                if (dragToItem is object)
                {
                    int dropIndex = dragToItem.Index;
                    // The selection is copied into an array first, because inserting clones and
                    // removing originals changes the list while it is being walked.
                    var SIs = new ListViewItem[ListView1.SelectedItems.Count];
                    int lastSelected = ListView1.SelectedItems.Count - 1;
                    for (indexToMove = 0; indexToMove <= lastSelected; indexToMove++)
                        SIs[indexToMove] = ListView1.SelectedItems[indexToMove];
                    for (indexToMove = 0; indexToMove <= lastSelected; indexToMove++)
                    {
                        ListViewItem sitem = SIs[indexToMove];
                        int i = dropIndex;
                        // Dropping a row onto itself stops the loop, so no later selected rows are
                        // moved either.
                        if (i == sitem.Index)
                        {
                            break;
                        }

                        // Rows above the target go one past it, since removing the original shifts
                        // everything up. With A B C D, dragging A onto C inserts at 3 to give A B
                        // C A D, and removing the first A leaves B C A D.
                        if (sitem.Index < i)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            // Rows below the target go before it, offset by their position in the
                            // selection. Dragging D onto B inserts at 1 to give A D B C D, and
                            // removing the original D leaves A D B C.
                            i = dropIndex + indexToMove;
                        }

                        // A clone is inserted and the original removed, because a ListViewItem
                        // cannot be inserted while it still belongs to a list.
                        var dupeItem = (ListViewItem)sitem.Clone();
                        ListView1.Items.Insert(i, dupeItem);
                        ListView1.Items.Remove(sitem);
                    }
                }
            }
        }

        private void AddConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int Y = 0;
            var Open = new OpenFileDialog();
            // The dialog opens in the data folder under the startup folder and allows one file
            // only, so filen[0] is the chosen file.
            Open.InitialDirectory = Application.StartupPath + @"\data";
            Open.Filter = "Key Config Files (*.xrm-ms)|*.xrm-ms|All Files (*.*)|*.*";
            Open.FilterIndex = 1;
            Open.RestoreDirectory = true;
            Open.Multiselect = false;
            if (Open.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string[] filen = Open.FileNames;
                    string ax = "";
                    // When several rows are selected, the name of the last one is the text offered
                    // in the Comment dialog.
                    foreach (ListViewItem XMSitem in ListView1.SelectedItems)
                    {
                        PIDKey_2014.My.MyProject.Forms.Comment.ax = XMSitem.SubItems[0].Text;
                    }

                    // Centres the Comment dialog over this form. With Left 100, Width 639 and a
                    // dialog 300 wide, 100 + 339 / 2 = 269.5, which Math.Round takes to 270.
                    PIDKey_2014.My.MyProject.Forms.Comment.vleft = (int)Math.Round(Left + (Width - PIDKey_2014.My.MyProject.Forms.Comment.Width) / 2d);
                    PIDKey_2014.My.MyProject.Forms.Comment.vtop = (int)Math.Round(Top + (Height - PIDKey_2014.My.MyProject.Forms.Comment.Height) / 2d);
                    PIDKey_2014.My.MyProject.Forms.Comment.CheckerFlag = false;
                    PIDKey_2014.My.MyProject.Forms.Comment.CommentlabelTXT = Lang.SaveConfigTxt;
                    PIDKey_2014.My.MyProject.Forms.Comment.CommentFrmlTXT = Lang.ConfigNameTxt;
                    PIDKey_2014.My.MyProject.Forms.Comment.ToolTipFlag = false;
                    PIDKey_2014.My.MyProject.Forms.Comment.ShowDialog();
                    // The name typed in the dialog is read back, trimmed, from the same field that
                    // was prefilled; a blank name cancels the add.
                    ax = Strings.Trim(PIDKey_2014.My.MyProject.Forms.Comment.ax);
                    if (Operators.CompareString(ax, "", true) != 0)
                    {
                        Y = 0;
                        // Y ends as the index of the last selected row, or 0 when nothing is
                        // selected, and every selected row is deselected so only the new row stays
                        // selected.
                        foreach (ListViewItem XMSitem in ListView1.SelectedItems)
                        {
                            Y = XMSitem.Index;
                            XMSitem.Selected = false;
                        }

                        // A path under the startup folder is kept relative by cutting that many
                        // leading characters. Button1_Click adds the folder back for paths without
                        // a colon that are not network paths.
                        if (filen[0].Contains(Application.StartupPath))
                        {
                            filen[0] = filen[0].Remove(0, Application.StartupPath.Length);
                        }

                        var tmpItem = new ListViewItem(ax);
                        tmpItem.SubItems.Add(filen[0]);
                        // The new row goes right after Y, and Math.Min keeps the index in range.
                        // In an empty list it goes to 0, and with nothing selected it becomes the
                        // second row.
                        ListView1.Items.Insert(Math.Min(Y + 1, ListView1.Items.Count), tmpItem);
                        tmpItem.Selected = true;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while asking for the name or inserting the row is shown to the
                    // user instead of propagating.
                    MessageBox.Show(Lang.OpenFileErrorTxt + ex.Message);
                }
            }

            Open.Dispose();
        }

        private void DelConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rows are only removed from the list; Checker.PKeyConfigData keeps them until
            // Button1_Click rebuilds it.
            foreach (ListViewItem XMSitem in ListView1.SelectedItems)
            {
                XMSitem.Remove();
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            int i = ListView1.Items.Count;
            // PKeyConfigData has two columns, so Length / 2 is its row count, and subtracting 1
            // leaves out row 0, the system configuration. A [4, 2] array gives 8 / 2 - 1 = 3.
            int itemC = Checker.PKeyConfigData.Length / 2 - 1;
            if (i != itemC)
            {
                // The array is reallocated only when the row count changes. A fresh array gets the
                // system pkeyconfig under WINDIR in row 0, while a reused one keeps its existing
                // row 0.
                Checker.PKeyConfigData = new string[i + 1, 2];
                Checker.PKeyConfigData[0, 0] = Lang.SystemPidConfigTXT;
                Checker.PKeyConfigData[0, 1] = PIDKey_2014.My.MyProject.Forms.Form1.WINDIR + @"\system32\spp\tokens\pkeyconfig\pkeyconfig.xrm-ms";
            }

            // List row x fills array row x + 1, since row 0 holds the system file. Rows with an
            // empty name are skipped, and their array row is left as it was, which is null in a
            // fresh array.
            for (indexToMove = 1; indexToMove <= i; indexToMove++)
            {
                int x = indexToMove - 1;
                if (Operators.CompareString(ListView1.Items[x].Text, "", true) != 0)
                {
                    Checker.PKeyConfigData[indexToMove, 0] = ListView1.Items[x].Text;
                    // A path without a drive colon that is not a network path (\\server\share) is
                    // taken as relative to the startup folder, so "\data\a.xrm-ms" becomes
                    // StartupPath + "\data\a.xrm-ms".
                    if (!ListView1.Items[x].SubItems[1].Text.Contains(":") && !ListView1.Items[x].SubItems[1].Text.StartsWith(@"\\"))
                    {
                        Checker.PKeyConfigData[indexToMove, 1] = Application.StartupPath + ListView1.Items[x].SubItems[1].Text;
                    }
                    else
                    {
                        Checker.PKeyConfigData[indexToMove, 1] = ListView1.Items[x].SubItems[1].Text;
                    }
                }
            }

            // The combo reload runs only after every row has been written. The last selected index
            // is then reset to 0 before the settings are saved and the form closes.
            Checker.ComboConfigLoad();
            Checker.LastPCONFIGIndex = 0;
            PIDKey_2014.My.MyProject.Forms.Form1.SaveProgramSetting();
            Close();
        }
    }
}
