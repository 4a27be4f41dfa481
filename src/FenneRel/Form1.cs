using System;
using System.IO;
using System.Windows.Forms;

namespace FenneRel
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The main window: one page with the color list and one with the environment list.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load comes after the form is laid out and scaled, which MyEnvironment.Initialize needs for
        /// its Display and form entries.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            myEnvironment1.Initialize(this, inputPanel1);
        }

        /// <summary>
        /// Puts the caret in the filter box of the page now shown.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == ColorsTabPage)
                myColorList1.SetTextBoxAsFocus();
            else
                myEnvironment1.SetTextBoxAsFocus();
        }

        /// <summary>
        /// Writes the whole environment report into the file the user picks. Cancel writes nothing.
        /// </summary>
        private void SaveMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(saveFileDialog1.FileName, myEnvironment1.RetrieveInfoForSaving());
            }
        }
    }
}
