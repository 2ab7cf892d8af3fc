/*
 * Shows an about dialog whose two labels are filled from the running assembly's product attribute
 * and version number; the OK button closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Forms
{
    public partial class frmAboutInfo : Form
    {
        public frmAboutInfo()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            lblProduct.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            // The version prints as four dot-separated parts, such as 1.0.0.0.
            lblVersion.Text = "版本 " + assembly.GetName().Version;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
