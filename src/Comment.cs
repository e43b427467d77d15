/*
 * Shows a small fixed dialog that asks for one line of text and hands it back through the public
 * field ax. The caller fills vleft, vtop, the caption and label fields and a starting text in ax,
 * then shows the form. VisibleChanged copies these into the window each time it appears, and the
 * OK button copies the text box back into ax before closing. AcceptButton makes Enter act as OK,
 * and the manual start position keeps the coordinates applied on showing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace PIDKey_2014
{
    /// <summary>
    /// Asks for a name. The caller sets the fields before ShowDialog and reads ax afterwards: the OK
    /// button leaves the typed text there, any other way of closing leaves it empty.
    /// </summary>
    [DesignerGenerated()]
    public partial class Comment : System.Windows.Forms.Form
    {
        public Comment()
        {
            // The handler runs on hiding as well as on showing, but it acts only while Visible is
            // true.
            VisibleChanged += Comment_VisibleChanged;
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
            Label1 = new Label();
            TextBox1 = new TextBox();
            Button1 = new Button();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 9);
            Label1.Name = "Label1";
            Label1.Size = new Size(51, 17);
            Label1.TabIndex = 0;
            Label1.Text = "Label1";
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(12, 32);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(270, 22);
            TextBox1.TabIndex = 1;
            // 
            // Button1
            // 
            Button1.Location = new Point(196, 64);
            Button1.Name = "Button1";
            Button1.Size = new Size(86, 28);
            Button1.TabIndex = 2;
            Button1.Text = "Button1";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Comment
            // 
            AcceptButton = Button1;
            AutoScaleDimensions = new SizeF(8.0f, 16.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(294, 104);
            Controls.Add(Button1);
            Controls.Add(TextBox1);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Comment";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ResumeLayout(false);
            PerformLayout();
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

        private TextBox _TextBox1;

        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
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
                // Reassigning the button moves the Click handler from the old control to the new
                // one, so the OK behaviour follows whatever button this property holds; null
                // leaves no handler attached.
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

        public string ax = "";
        public int vleft;
        public int vtop;
        public bool CheckerFlag;
        public bool ToolTipFlag;
        public string CommentlabelTXT = "";
        public string CommentFrmlTXT = "";

        /// <summary>
        /// Runs on every showing of the default instance, not only the first. ax moves into the
        /// text box and is emptied, so only the OK button fills it again.
        /// </summary>
        private void Comment_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Applied on every showing because StartPosition is Manual; left unset, vleft and
                // vtop are 0 and the form opens at the screen's top-left corner.
                Left = vleft;
                Top = vtop;
                Text = CommentFrmlTXT;
                Label1.Text = CommentlabelTXT;
                Button1.Text = Lang.OKTXT;
                TextBox1.Text = ax;
                ax = "";
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            ax = TextBox1.Text;
            // This button never sets DialogResult, so callers read ax, not the dialog result, to
            // tell OK from any other close.
            Close();
        }
    }
}
