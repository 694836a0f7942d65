/*
 * Counts every file under the mod folder and its subfolders by extension. Each .package is checked
 * with DBPF.isSims4DBPF, and failing paths are listed. All work happens once in Load: the counts
 * fill one label and the failures fill the list, with their number in a second label.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Sims4ModManage
{
    public partial class frmStatistical : Form
    {
        public frmStatistical()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 统计 Mods 目录(含所有子目录)下的 MOD 文件，并列出格式不符的 Package 文件
        /// </summary>
        private void frmStatistical_Load(object sender, EventArgs e)
        {
            string modPath = frmMain.TS4ModPath + frmMain.Subpath;
            int package = 0, script = 0, zip = 0, disabled = 0, other = 0;
            // The whole tree is listed before counting starts. Errors here, such as a missing
            // folder, are not caught and leave Load.
            foreach (string file in Directory.GetFiles(modPath, "*", SearchOption.AllDirectories))
            {
                // Lower-casing makes ".PACKAGE" count as a package. A file with no extension
                // yields "" and counts as other. "a.package.disabled" counts as disabled and is
                // not checked.
                switch (Path.GetExtension(file).ToLower())
                {
                    case ".package":
                        package++;
                        if (!DBPF.isSims4DBPF(file))
                        {
                            // With modPath "C:\Mods\" and file "C:\Mods\Hair\a.package", the list
                            // shows "Hair\a.package".
                            lbBadPackage.Items.Add(file.Substring(modPath.Length).TrimStart('\\', '/'));
                        }
                        break;
                    case ".ts4script":
                        script++;
                        break;
                    case ".zip":
                        zip++;
                        break;
                    case ".disabled":
                        disabled++;
                        break;
                    default:
                        other++;
                        break;
                }
            }
            // Each file hits exactly one case, so the total equals the number of files found.
            lblCount.Text = "Package 文件: " + package + "\r\n" +
                            "脚本文件(ts4script): " + script + "\r\n" +
                            "ZIP 压缩包: " + zip + "\r\n" +
                            "已禁用的MOD(disabled): " + disabled + "\r\n" +
                            "其他文件: " + other + "\r\n" +
                            "文件总数: " + (package + script + zip + disabled + other);
            // Read after the loop, so it equals the number of failed packages.
            lblBadPackage.Text = "非《模拟人生4》格式的 Package 文件(" + lbBadPackage.Items.Count + "个):";
        }
    }
}
