/*
 * Shows the product name and version from Application in a small dialog that its one button
 * closes.
 */
using System;
using System.Windows.Forms;

namespace EQAW
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            label1.Text = Application.ProductName;
            label2.Text = "版本：" + Application.ProductVersion;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
