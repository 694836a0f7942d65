/*
 * Dialog that edits the news refresh interval and proxy settings kept in frmMain's static fields.
 * Load copies them into the boxes. OK checks the port, then the interval, and writes all six
 * values back only if both pass. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace Sims4ModManage
{
    public partial class frmProxy : Form
    {
        public frmProxy()
        {
            InitializeComponent();
        }

        private void frmProxy_Load(object sender, EventArgs e)
        {
            chkboxProxy.Checked = frmMain.isProxy;
            txtAddress.Text = frmMain.ProxyAddress;
            txtPort.Text = frmMain.ProxyPort;
            txtUsername.Text = frmMain.Uname;
            txtPassword.Text = frmMain.Pwd;
            txtSpeed.Text = frmMain.NewsSpeed.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int speed;
            // The port is checked first, so when both inputs are bad only this message shows. The
            // port is later stored as text, not parsed.
            if (!frmMain.IsNumber(txtPort.Text))
            {
                MessageBox.Show("端口只能为数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 速度为 timer1 的间隔(秒)，至少 1 秒
            if (!frmMain.IsNumber(txtSpeed.Text) || !int.TryParse(txtSpeed.Text, out speed) || speed < 1)
            {
                MessageBox.Show("资讯刷新速度只能为大于 0 的整数(秒)！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Nothing is assigned until both checks pass, so a rejected OK leaves every setting
            // unchanged.
            frmMain.isProxy = chkboxProxy.Checked;
            // Only the address is trimmed; the port, user name and password are stored exactly as
            // typed.
            frmMain.ProxyAddress = txtAddress.Text.Trim();
            frmMain.ProxyPort = txtPort.Text;
            frmMain.Uname = txtUsername.Text;
            frmMain.Pwd = txtPassword.Text;
            frmMain.NewsSpeed = speed;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
