/*
 * Builds the shared configuration table Checker.PKeyConfigData when the main window loads, and
 * lets the user edit it through a list dialog. Row 0 is always the system key configuration under
 * WINDIR; later rows come from the settings file in name and path pairs, and the saved index picks
 * the combo entry. The button copies rows 1 onward into SetPKeyConfiguration and shows it modally.
 * SaveProgramSetting writes the table back in the layout Form1_Load reads, so a save followed by a
 * restart restores the same rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PIDKey_2014
{
    /// <summary>
    /// The main window: the configuration combo and the button that opens the list of key
    /// configuration files. The settings file beside the program keeps LastPCONFIGIndex on its first
    /// line, then the name and the path of every configuration after the system file, one line each.
    /// </summary>
    [DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            Load += Form1_Load;
            InitializeComponent();
        }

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
                base.Dispose(disposing);
            }
        }

        private IContainer components;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            ComboBox1 = new ComboBox();
            Button1 = new Button();
            SuspendLayout();
            // 
            // ComboBox1
            // 
            ComboBox1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.Location = new Point(12, 12);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(440, 24);
            ComboBox1.TabIndex = 0;
            // 
            // Button1
            // 
            Button1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            Button1.Location = new Point(458, 10);
            Button1.Name = "Button1";
            Button1.Size = new Size(40, 28);
            Button1.TabIndex = 1;
            Button1.Text = "...";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(8.0f, 16.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(510, 50);
            Controls.Add(Button1);
            Controls.Add(ComboBox1);
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }

        private ComboBox _ComboBox1;

        internal virtual ComboBox ComboBox1
        {
            get
            {
                return _ComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBox1 = value;
            }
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

        /// <summary>
        /// The system's Windows folder, empty where there is none.
        /// </summary>
        public string WINDIR = Interaction.Environ("WINDIR");
        private readonly string SettingsFile = Path.Combine(Application.StartupPath, "settings.txt");

        private void Form1_Load(object sender, EventArgs e)
        {
            Text = Lang.MainWindowTXT;
            // A missing file gives no lines, so the table holds only the system row and the index
            // falls back to 0.
            string[] lines = File.Exists(SettingsFile) ? File.ReadAllLines(SettingsFile) : new string[0];
            int rows = Math.Max(lines.Length - 1, 0) / 2;
            // One extra row for the system entry at index 0.
            Checker.PKeyConfigData = new string[rows + 1, 2];
            Checker.PKeyConfigData[0, 0] = Lang.SystemPidConfigTXT;
            Checker.PKeyConfigData[0, 1] = WINDIR + @"\system32\spp\tokens\pkeyconfig\pkeyconfig.xrm-ms";
            for (int i = 1; i <= rows; i++)
            {
                Checker.PKeyConfigData[i, 0] = lines[2 * i - 1];
                Checker.PKeyConfigData[i, 1] = lines[2 * i];
            }

            Checker.LastPCONFIGIndex = lines.Length > 0 ? Conversions.ToInteger(lines[0]) : 0;
            Checker.ComboConfigLoad();
            // Set only after ComboConfigLoad has filled the combo; the saved index is not checked
            // against the row count here.
            ComboBox1.SelectedIndex = Checker.LastPCONFIGIndex;
        }

        /// <summary>
        /// Lists rows 1..n in the dialog. A path under the program's folder is cut to the relative
        /// form that the dialog's AddConfig stores, so that its save puts the folder back once.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            using (var Dialog = new SetPKeyConfiguration())
            {
                // Starting at 1 keeps the system row out of the list, so the dialog never edits
                // it.
                for (int i = 1; i <= Checker.PKeyConfigData.GetUpperBound(0); i++)
                {
                    string path = Checker.PKeyConfigData[i, 1];
                    if (path.StartsWith(Application.StartupPath))
                    {
                        // With the program in C:\App, the path C:\App\data\a.xrm-ms becomes
                        // \data\a.xrm-ms; paths elsewhere pass through unchanged.
                        path = path.Remove(0, Application.StartupPath.Length);
                    }

                    Dialog.ListView1.Items.Add(new ListViewItem(new[] { Checker.PKeyConfigData[i, 0], path }));
                }

                // Blocks until the dialog closes; the using block then disposes it.
                Dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Writes LastPCONFIGIndex and every row after row 0 to the settings file.
        /// </summary>
        public void SaveProgramSetting()
        {
            var lines = new List<string>() { Checker.LastPCONFIGIndex.ToString() };
            for (int i = 1; i <= Checker.PKeyConfigData.GetUpperBound(0); i++)
            {
                lines.Add(Checker.PKeyConfigData[i, 0]);
                lines.Add(Checker.PKeyConfigData[i, 1]);
            }

            // Replaces the whole file each time, so rows deleted from the table disappear from the
            // file too.
            File.WriteAllLines(SettingsFile, lines);
        }
    }
}
