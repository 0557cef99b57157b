using System;
using System.Reflection;
using System.Windows.Forms;

namespace Selvorio.Sqa.Product
{
    /// <summary>
    /// Help > About: the product name, version and copyright of the tool's assembly.
    /// </summary>
    public partial class AboutProgramManagement : Form
    {
        public AboutProgramManagement()
        {
            InitializeComponent();
            Assembly assembly = typeof(AboutProgramManagement).Assembly;
            productLabel.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            versionLabel.Text = "Version " + assembly.GetName().Version.ToString();
            copyrightLabel.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
