/*
 * Lets the user choose the archive tool used for unpacking and writes the choice into frmMain's
 * static UnpackSoftware, which the main window saves when it closes. Load enables the WinRAR
 * option only when frmMain.isWinrar is set.
 */
using System;
using System.Windows.Forms;

namespace Sims4ModManage
{
    public partial class frmToolInfo : Form
    {
        public frmToolInfo()
        {
            InitializeComponent();
        }

        private void frmToolInfo_Load(object sender, EventArgs e)
        {
            // 只有注册了 WinRAR 安装位置才能选择 WinRAR
            rbWinrar.Enabled = frmMain.isWinrar;
            // A stored 0 with no WinRAR registered still checks 7-Zip, so pressing OK then stores
            // 1.
            if (frmMain.isWinrar && frmMain.UnpackSoftware == 0)
            {
                rbWinrar.Checked = true;
            }
            else
            {
                rb7Zip.Checked = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // 0:WinRAR, 1:7-ZIP，关闭主窗体时保存
            frmMain.UnpackSoftware = rbWinrar.Checked ? 0 : 1;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
