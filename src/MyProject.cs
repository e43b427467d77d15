using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace PIDKey_2014.My
{
    /// <summary>
    /// The default form instances that Visual Basic's My.Forms offers, and the start of the program.
    /// </summary>
    [StandardModule]
    internal sealed class MyProject
    {
        public static readonly MyForms Forms = new MyForms();

        /// <summary>
        /// Runs the default instance of Form1, because the dialogs reach the main window through it.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(Forms.Form1);
        }

        /// <summary>
        /// Each form is made on first use and made anew once it has been disposed.
        /// </summary>
        internal sealed class MyForms
        {
            private Comment m_Comment;
            private Form1 m_Form1;

            public Comment Comment
            {
                get
                {
                    if (m_Comment is null || m_Comment.IsDisposed)
                    {
                        m_Comment = new Comment();
                    }

                    return m_Comment;
                }
            }

            public Form1 Form1
            {
                get
                {
                    if (m_Form1 is null || m_Form1.IsDisposed)
                    {
                        m_Form1 = new Form1();
                    }

                    return m_Form1;
                }
            }
        }
    }
}
