/*
 * Renames a mod subfolder chosen in frmMain, which sets OldFileName and OldFilePath before showing
 * the form. OldFilePath is relative to TS4ModPath + Subpath. After checks for an empty name, an
 * unchanged name and a taken target, it moves the directory. On success it reports back through
 * NewFileName and isRename. Cancel or any failed check sets neither.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Sims4ModManage
{
    public partial class frmReFolder : Form
    {
        public frmReFolder()
        {
            InitializeComponent();
        }

        private void frmReFolder_Load(object sender, EventArgs e)
        {
            // Both boxes start with the old name, and an unchanged name is rejected on OK.
            txtOldName.Text = frmMain.OldFileName;
            txtNewName.Text = frmMain.OldFileName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming makes a whitespace-only entry count as empty.
            string newName = txtNewName.Text.Trim();
            if (newName == "")
            {
                MessageBox.Show("请输入新的文件夹名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // This is an ordinal, case-sensitive comparison.
            if (newName == frmMain.OldFileName)
            {
                MessageBox.Show("新名称与原名称相同！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // OldFilePath 为目录树路径(如 "Hair\Old")，去掉原名称即为所在的上级目录
            string parentPath = frmMain.TS4ModPath + frmMain.Subpath + frmMain.OldFilePath.Substring(0, frmMain.OldFilePath.Length - frmMain.OldFileName.Length);
            // Continuing the example, newName "New" yields the mod folder + "Hair\New".
            string newPath = parentPath + newName;
            // Both checks are needed because a file with the target name would also block the
            // move.
            if (Directory.Exists(newPath) || File.Exists(newPath))
            {
                MessageBox.Show("文件夹 \"" + newName + "\" 已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Any move error returns before frmMain's fields are touched.
                Directory.Move(frmMain.TS4ModPath + frmMain.Subpath + frmMain.OldFilePath, newPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("重命名失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // These are set only after the move succeeded.
            frmMain.NewFileName = newName;
            frmMain.isRename = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
