using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace PIDKey_2014
{
    /// <summary>
    /// The key configurations that the main window offers, and the entry chosen last.
    /// </summary>
    [StandardModule]
    internal sealed class Checker
    {
        /// <summary>
        /// Column 0 is the name and column 1 the file path. Row 0 is the system file.
        /// </summary>
        public static string[,] PKeyConfigData;
        public static int LastPCONFIGIndex;

        /// <summary>
        /// Fills the main window's configuration combo with every name, row 0 first, and selects
        /// entry 0.
        /// </summary>
        public static void ComboConfigLoad()
        {
            ComboBox ComboBox1 = PIDKey_2014.My.MyProject.Forms.Form1.ComboBox1;
            ComboBox1.Items.Clear();
            for (int i = 0; i <= PKeyConfigData.GetUpperBound(0); i++)
                ComboBox1.Items.Add(PKeyConfigData[i, 0]);
            ComboBox1.SelectedIndex = 0;
        }
    }
}
