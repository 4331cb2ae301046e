using System;
using System.Reflection;
using System.Windows.Forms;

namespace DalnoTra
{
    public partial class AboutWindow : Form
    {
        /// <summary>
        /// Shows the product name and, after the localized label, the version of the assembly.
        /// </summary>
        public AboutWindow()
        {
            InitializeComponent();
            lblProduct.Text = Application.ProductName;
            lblVersion.Text += " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
