using System;
using System.Windows.Forms;

namespace TelsaTra
{
    public partial class About : Form
    {
        public About()
        {
            // Creates the labels, so setting their Text before this call would hit null fields.
            InitializeComponent();

            labelProductName.Text = AssemblyInfoHelper.GetAssemblyProductName();
            labelVersion.Text = "Version " + AssemblyInfoHelper.GetAssemblyVersion();
            labelCopyright.Text = AssemblyInfoHelper.GetAssemblyCopyright();
            labelCompany.Text = AssemblyInfoHelper.GetAssemblyCompany();
            labelDescription.Text = AssemblyInfoHelper.GetAssemblyDescription();
        }
    }
}
