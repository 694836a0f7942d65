/*
 * Lets the user view, generate and save the Resource.cfg file in the mod folder. Load shows the
 * existing file, the create button replaces the text box with generated lines, and only the save
 * button writes the text box back to disk.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Sims4ModManage
{
    public partial class frmMarkConfig : Form
    {
        public frmMarkConfig()
        {
            InitializeComponent();
        }

        // Mods\Resource.cfg
        private string ConfigFile
        {
            // No separator is inserted, so TS4ModPath + Subpath must already end with one for the
            // file to land inside the folder.
            get { return frmMain.TS4ModPath + frmMain.Subpath + "Resource.cfg"; }
        }

        private void frmMarkConfig_Load(object sender, EventArgs e)
        {
            if (File.Exists(ConfigFile))
            {
                txtConfig.Text = File.ReadAllText(ConfigFile);
            }
        }

        /// <summary>
        /// 生成游戏标准的 Resource.cfg 内容，Mods 及其下每层子文件夹一行
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            string config = "Priority 500" + Environment.NewLine;
            string folder = "";
            for (int i = 0; i <= nudLevel.Value; i++)
            {
                config += "PackedFile " + folder + "*.package" + Environment.NewLine;
                folder += "*/";
            }
            txtConfig.Text = config;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Creates or overwrites the file. IO errors are shown rather than thrown.
                File.WriteAllText(ConfigFile, txtConfig.Text);
                MessageBox.Show("「Resource.cfg」文件保存完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("「Resource.cfg」文件保存失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
