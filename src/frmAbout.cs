/*
 * About dialog that fills in the running assembly's version when it loads and closes from its
 * single button.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Sims4ModManage
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "版本: " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
