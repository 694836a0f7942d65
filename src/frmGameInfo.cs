/*
 * Dialog for viewing and writing the game's install directory and locale registry values through
 * RegistryCls. On load each value is read in its own try, so a missing one leaves only its own
 * field empty; saving writes both values as strings.
 */
using System;
using System.Windows.Forms;

namespace Sims4ModManage
{
    public partial class frmGameInfo : Form
    {
        public frmGameInfo()
        {
            InitializeComponent();
        }

        private void frmGameInfo_Load(object sender, EventArgs e)
        {
            // 没有游戏注册信息时保持空白，写入时创建
            try
            {
                txtInstallDir.Text = RegistryCls.getGameValue("Install Dir");
            }
            catch { }
            try
            {
                string locale = RegistryCls.getBaseLocale();
                foreach (string item in cbLocale.Items)
                {
                    // The match ignores case, so a stored value of ZH_tw selects zh_TW; a locale
                    // not in the list leaves nothing selected.
                    if (item.ToLower() == locale.ToLower())
                    {
                        cbLocale.SelectedItem = item;
                    }
                }
            }
            catch { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A locale must be chosen, but the install directory may be saved empty.
            if (cbLocale.SelectedIndex < 0)
            {
                MessageBox.Show("请选择游戏语言！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The writes are separate, so if the locale write fails the install directory has
                // already been written.
                RegistryCls.setGameValue("Install Dir", txtInstallDir.Text);
                RegistryCls.setGameValue("Locale", cbLocale.SelectedItem.ToString());
                MessageBox.Show("游戏注册信息写入完成！重新启动工具后生效。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("系统禁止访问注册表！请以管理员权限运行工具再执行此操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
