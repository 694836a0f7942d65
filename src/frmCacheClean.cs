/*
 * Dialog that lists which of a fixed set of game cache files and folders exist under
 * frmMain.TS4ModPath and deletes the checked ones. GetCache rebuilds the list on load and after
 * every clean attempt, so the list shows what is left on disk even after a partial failure.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Sims4ModManage
{
    public partial class frmCacheClean : Form
    {
        // 游戏在其文档目录下生成的缓存文件和文件夹
        private static readonly string[] CacheItems = { "localthumbcache.package", "avatarcache.package", "cache", "cachestr", "onlinethumbnailcache" };

        public frmCacheClean()
        {
            InitializeComponent();
        }

        private void frmCacheClean_Load(object sender, EventArgs e)
        {
            GetCache();
        }

        /// <summary>
        /// 列出存在的缓存文件及文件夹
        /// </summary>
        private void GetCache()
        {
            clbCache.Items.Clear();
            foreach (string item in CacheItems)
            {
                string path = frmMain.TS4ModPath + "\\" + item;
                // Each name is listed whether it exists as a file or as a folder.
                if (File.Exists(path) || Directory.Exists(path))
                {
                    clbCache.Items.Add(item);
                }
            }
            lblInfo.Text = clbCache.Items.Count > 0 ? "请勾选要删除的缓存：" : "没有找到游戏缓存文件。";
        }

        private void btnClean_Click(object sender, EventArgs e)
        {
            if (clbCache.CheckedItems.Count == 0)
            {
                MessageBox.Show("请勾选要删除的缓存文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The first failed delete ends the loop; items deleted before it stay deleted.
            try
            {
                foreach (string name in clbCache.CheckedItems)
                {
                    string path = frmMain.TS4ModPath + "\\" + name;
                    // Folders go with all their contents; anything else is deleted as a file.
                    if (Directory.Exists(path))
                    {
                        Directory.Delete(path, true);
                    }
                    else
                    {
                        File.Delete(path);
                    }
                }
                MessageBox.Show("游戏缓存清理完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("清理失败！请关闭游戏后再试。" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            GetCache();
        }
    }
}
