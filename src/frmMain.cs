/*
 * Runs the main window of a mod manager for the game. It finds the Mods folder inside a localized
 * game folder under the user's Documents, shows its subfolders as a tree that fills in as nodes
 * are selected, and lists the selected folder's contents with open, delete, disable, rename and
 * new-folder actions. Every disk path is rebuilt as TS4ModPath + Subpath + the selected node's
 * FullPath, so node texts must equal folder names. Three background workers keep slow work off the
 * UI thread: bwPngList scans a package for PNGs to preview, bwInstallMod copies or extracts
 * dropped files with WinRAR or a bundled 7-Zip, and bwNews fetches an XML feed that timer1 rotates
 * through the link label. Options are read from user settings in Load and written back in
 * FormClosing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.Xml;
using System.Management;
using Microsoft.Win32;
using Sims4ModManage.Properties;

namespace Sims4ModManage
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Segment joined between TS4ModPath and a node's FullPath; its leading and trailing
        /// backslashes let "&lt;game folder&gt;" + "\Mods\" + "Hair\Long" form a full disk path
        /// without adding separators.
        /// </summary>
        public static string Subpath = "\\Mods\\";
        /// <summary>
        /// Game folder under Documents, set in Load; every disk path built in this form starts from
        /// it plus Subpath.
        /// </summary>
        public static string TS4ModPath = "";
        public static int ViewFileSize = (10 * 1048576);                                  // 查看文件夹大小限值
        public static bool MoveMods = false;                                        // 是否为 Mods 目录移动目录
        public static bool isWinrar = false;                                        // 判断是否可以使用 WinRAR
        /// <summary>
        /// Preview background colour chosen in the image menu; it is passed to every ImageUtility
        /// call that draws into pbPic, so later previews keep it.
        /// </summary>
        public static Color color = Color.Transparent;
        public static int UnpackSoftware = 0;                                       // 压缩包解压缩方式(0:WinRAR, !0:7-ZIP)
        public static bool isRename = false;                                        // 是否更改文件夹名称

        // 左下方新闻参数
        public static string NewsTitle = "";                                        // 资讯标题
        /// <summary>
        /// HTML page built by getNews for video and image items; this form only writes it.
        /// </summary>
        public static string html = "";                                             // 通知要加载的Html内容
        public static string NewsType = "tip";                                      // 资讯类型(text文字通知、image图片通知、video视频通知、error错误提示、tip提示)
        public static bool isDownload = false;                                      // 判断此新闻工具是否自动下载新的xml配置文件
        public static int NewsSpeed = 3;                                            // 自动刷新新闻的速度(秒)
        public static bool isProxy = false;                                         // 判断是否使用代理
        public static string ProxyAddress = "";                                     // 代理IP
        public static string ProxyPort = "";                                        // 端口
        public static string Uname = "";                                            // 账户名
        public static string Pwd = "";                                              // 账户密码

        /// <summary>
        /// Image helper whose stream msPng holds the data that the PNG offsets in dgvPngList point
        /// into; it is disposed on closing.
        /// </summary>
        private ImageUtility iu = new ImageUtility();
        /// <summary>
        /// Path of the file last handed to a preview. The selection handler sets it before starting
        /// bwPngList and the worker reads it, so it must not change while the worker runs;
        /// comparing it with a new selection also skips rescanning the same package.
        /// </summary>
        private static string filepath;
        /// <summary>
        /// Replaced by a new DataSet on each bwPngList run; the completion handler binds its
        /// PngList table to the grid.
        /// </summary>
        private static DataSet dsPngList;
        public static string OldFileName = "";                                      // 原始文件树名称
        public static string OldFilePath = "";                                      // 原书文件树路径
        public static string NewFileName = "";                                      // 更改后的文件树名称

        // 新闻参数
        public static string NewsUrl = "";                                                  // 资讯链接
        /// <summary>
        /// News rows, recreated by SetTable on each fetch; columns 0 to 3 are Title, Type, Image
        /// and Url, and getNews reads them by index.
        /// </summary>
        public static DataTable dtNews;                                                     // 通知集合表
        /// <summary>
        /// Row being filled while the feed is parsed; only bwNews_DoWork uses it.
        /// </summary>
        public static DataRow dr;                                                           // 通知列集合
        /// <summary>
        /// Index of the next news row to show; getNews advances and wraps it, SetTable resets it to
        /// 0.
        /// </summary>
        public int count = 0;                                                               // 计数
        /// <summary>
        /// Written by bwNews_DoWork and read by its completion handler to choose between showing
        /// news and the failure text.
        /// </summary>
        public bool IsNewsInfo = false;                                                     // 判断新闻配置文件信息是否获取正常

        
        public frmMain()
        {
            // Creates the controls and wires their handlers; folder listing and settings wait for
            // Load.
            InitializeComponent();
        }

        // 判断字符串是否有数字字符
        public static bool IsNumber(string str)
        {
            // Accepts only the characters 0 to 9, so "123" gives true while "12a" and "-1" give
            // false. An empty string has no characters and returns true; a null string throws as
            // soon as the loop starts.
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// WinRAR 压缩方式注册表添加
        /// </summary>
        private void RegWinrar()
        {
            // UnpackSoftware ends as 0 (WinRAR) only when the user picks WinRAR.exe and the
            // registry write succeeds; declining, cancelling or failing all set 1 (bundled 7-Zip).
            try
            {
                isWinrar = false;
                DialogResult result = MessageBox.Show("没有检测到 WinRAR 安装地址！\n是否选择您 WinRAR 的安装位置让工具使用 WinRAR 处理压缩包？\n选否将默认使用工具自带的7Zip进行压缩包处理！", "WinRAR 检测错误", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.Title = "请选择 WinRAR 应用程序";
                    ofd.Filter = "WinRAR 应用程序|WinRAR.exe";
                    ofd.FileName = "WinRAR.exe";
                    ofd.FilterIndex = 0;
                    if(ofd.ShowDialog() == DialogResult.OK)
                    {
                        RegistryKey regClassRoot = Registry.ClassesRoot;
                        // CreateSubKey opens the key when it already exists, so running this again
                        // overwrites the same default value.
                        RegistryKey regClass = regClassRoot.CreateSubKey(@"Applications\WinRAR.exe\shell\open\command");        // 在 HKEY_CLASSES_ROOT 下创建 Applications\WinRAR.exe\shell\open\command 子项
                        regClass.OpenSubKey(@"Applications\WinRAR.exe\shell\open\command", true);
                        // The empty name sets the key's default value to the quoted executable
                        // path followed by a quoted %1, the exact shape that Load and UnRAR strip
                        // with Substring(1, Length - 7).
                        regClass.SetValue("", "\"" + ofd.FileName + "\" \"%1\"", RegistryValueKind.String);
                        regClass.Close();
                        regClassRoot.Close();
                        isWinrar = true;
                        UnpackSoftware = 0;
                        MessageBox.Show("WinRAR 安装路径设置完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        UnpackSoftware = 1;
                    }
                }
                else
                {
                    UnpackSoftware = 1;
                }
            }
            catch
            {
                // Writing under HKEY_CLASSES_ROOT usually needs administrator rights; any failure
                // falls back to 7-Zip so installs still have an extractor.
                UnpackSoftware = 1;
                MessageBox.Show("系统禁止访问注册表！请以管理员权限运行工具再执行 WinRAR 注册修复操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Text = "《模拟人生4》MOD管理工具 - Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Selecting index 0 raises tscbImageSize_SelectedIndexChanged, which sets the preview
            // to Zoom.
            tscbImageSize.SelectedIndex = 0;

            // 判断游戏存档目录是否存在
            string DocPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Electronic Arts\\";
            string gamepath = "The Sims 4";
            try
            {
                // Picks the localized game folder name from the registry locale: Dutch, French,
                // German, European Portuguese and Spanish (Spain) get their own names, and every
                // other listed or unknown locale uses the default. If the lookup throws, the empty
                // catch keeps the default set above.
                switch (RegistryCls.getBaseLocale().ToLower())
                {
                    case "en_us": gamepath = "The Sims 4"; break;
                    case "nl_nl": gamepath = "De Sims 4"; break;
                    case "fr_fr": gamepath = "Les Sims 4"; break;
                    case "de_de": gamepath = "Die Sims 4"; break;
                    case "pt_br": gamepath = "The Sims 4"; break;
                    case "pt_pt": gamepath = "Os Sims 4"; break;
                    case "es_es": gamepath = "Los Sims 4"; break;
                    case "es_mx": gamepath = "The Sims 4"; break;
                    case "cs_cz": gamepath = "The Sims 4"; break;
                    case "da_dk": gamepath = "The Sims 4"; break;
                    case "fi_fi": gamepath = "The Sims 4"; break;
                    case "el_gr": gamepath = "The Sims 4"; break;
                    case "hu_hu": gamepath = "The Sims 4"; break;
                    case "it_it": gamepath = "The Sims 4"; break;
                    case "no_no": gamepath = "The Sims 4"; break;
                    case "pl_pl": gamepath = "The Sims 4"; break;
                    case "ru_ru": gamepath = "The Sims 4"; break;
                    case "sv_se": gamepath = "The Sims 4"; break;
                    case "ja_jp": gamepath = "The Sims 4"; break;
                    case "ko_kr": gamepath = "The Sims 4"; break;
                    case "zh_tw": gamepath = "The Sims 4"; break;
                    default: gamepath = "The Sims 4"; break;
                }
            }
            catch { }
            // The label shows the game folder, not Mods; the menu handlers append Subpath to this
            // text to rebuild disk paths, so it must stay equal to TS4ModPath.
            txtModsPath.Text = DocPath + gamepath;
            TS4ModPath = DocPath + gamepath;
            // Creating Mods here means GetFolders always has a directory to list on first run.
            if (!Directory.Exists(TS4ModPath + Subpath))                                    // 判断游戏的 Mods 文件夹是否存在
            {
                Directory.CreateDirectory(TS4ModPath + Subpath);                                   // 创建Mods文件夹
            }
            // Runs before the saved options are restored below, so this first listing uses the
            // designer's check states, in which the folder-size box is unchecked.
            GetFolders(TS4ModPath + Subpath);

            //本地存储各功能状态
            ViewFileSize = Settings.Default.Unpack * 1048576;                               // 查看文件夹大小限值
            UnpackSoftware = Settings.Default.Unpack;                                       // 压缩包解压缩方式(0:WinRAR, !0:7-ZIP)
            // The restored News state decides below whether the feed is fetched at startup.
            chboxSims4News.Checked = Settings.Default.News;                                 // 是否查看资讯
            NewsSpeed = Settings.Default.NewsSpeed;
            isProxy = Settings.Default.Proxy;
            ProxyAddress = Settings.Default.IPAddress;
            ProxyPort = Settings.Default.Port;
            Uname = Settings.Default.Username;
            Pwd = Settings.Default.Password;
            chboxValidation.Checked = Settings.Default.DBPF;                                // 是否验证 Package 文件格式
            chkboxViewFloderSize.Checked = Settings.Default.FolderSize;                     // 是否查看文件夹大小
            chkboxViewPic.Checked = Settings.Default.FolderPic;                             // 是否查看文件夹中的图片
            chkboxViewPackagePng.Checked = Settings.Default.Package;                        // 是否查看 Package 文件中包含的 PNG 图片

            // 判断是否使用WinRAR压缩软件解压文件包
            try
            {
                // If the key is missing OpenSubKey returns null and the next line throws, which
                // lands in the catch below and takes the same decision as a missing executable.
                RegistryKey regClass = Registry.ClassesRoot.OpenSubKey(@"Applications\WinRAR.exe\shell\open\command");
                object obj = regClass.GetValue("");
                string WinraRegClass = obj.ToString();
                regClass.Close();
                // 使用WinRAR打开命令(32为系统下： "C:\Program Files\WinRAR\WinRAR.exe" "%1")      
                WinraRegClass = WinraRegClass.Substring(1, (WinraRegClass.Length - 7));
                // The stripped path is tested on disk, so a registry entry left behind by an
                // uninstalled WinRAR counts as missing.
                if (!File.Exists(WinraRegClass))
                {
                    // Only users whose saved choice is WinRAR (0) are asked to locate it; those
                    // already on 7-Zip keep it without a prompt.
                    if (UnpackSoftware == 0)
                    {
                        RegWinrar();
                    }
                    else
                    {
                        isWinrar = false;
                    }
                }
                else
                {
                    isWinrar = true;
                }
            }
            catch
            {
                if (UnpackSoftware == 0)
                {
                    RegWinrar();
                }
                else
                {
                    isWinrar = false;
                }
            }

            // 判断是否获取并更新新闻配置文件
            if (chboxSims4News.Checked)
            {
                // Starts the first feed fetch; the timer then calls getNews on each tick, which
                // shows nothing until the fetch has filled dtNews.
                bwNews.RunWorkerAsync();
                this.timer1.Enabled = true;
            }
            else
            {
                this.timer1.Enabled = false;
            }

            tvSims4Package.Focus();
        }


        /// <summary>
        /// 双击刷新 Mods 目录
        /// </summary>
        private void txtModsPath_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // GetFolders adds root nodes and four columns without removing old ones, so both are
            // cleared first to avoid duplicates.
            tvSims4Package.Nodes.Clear();
            lvSims4Package.Columns.Clear();
            GetFolders(TS4ModPath + Subpath);
        }

        private void tvSims4Package_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Runs for any mouse button, so a right-click selects the node under the pointer
                // before the context menu opens, and the menu items then act on that folder.
                TreeNode currentNode = tvSims4Package.GetNodeAt(e.X, e.Y);
                if (currentNode != null)
                {
                    tvSims4Package.SelectedNode = currentNode;
                    tsmiOpenFolder.Visible = true;
                    tsmiDelFolder.Visible = true;
                    tsmiLine.Visible = true;
                    tsmiNewFolder.Visible = true;
                    tsmiRename.Visible = true;
                }
                else
                {
                    // On empty space only the new-root-folder item stays visible, since the hidden
                    // items all work on a selected node.
                    tsmiOpenFolder.Visible = false;
                    tsmiDelFolder.Visible = false;
                    tsmiLine.Visible = false;
                    tsmiNewFolder.Visible = false;
                    tsmiRename.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// 获取Mods层下所有目录和文件
        /// </summary>
        /// <param name="path"></param>
        public void GetFolders(string path)
        {
            // Callers must clear tree nodes and list columns first; this method only clears list
            // items, then appends root nodes and four columns.
            lvSims4Package.Items.Clear();
            string[] paths = Directory.GetDirectories(path);

            foreach (string thepath in paths)
            {
                // Each root node keeps the full disk path and shows only the folder name; the
                // tree's FullPath later joins these names with backslashes, giving a path relative
                // to Mods.
                MyNode theNode = new MyNode(thepath, false);
                tvSims4Package.Nodes.Add(theNode);
            }

            // Widths follow the list's current width with integer division; at the designer width
            // of 555 they are 257, 69, 79 and 123 pixels.
            lvSims4Package.Columns.Add("名称", lvSims4Package.Width / 2 - 20, HorizontalAlignment.Center);
            lvSims4Package.Columns.Add("大小", lvSims4Package.Width / 8, HorizontalAlignment.Center);
            lvSims4Package.Columns.Add("类型", lvSims4Package.Width / 7, HorizontalAlignment.Center);
            lvSims4Package.Columns.Add("修改时间", lvSims4Package.Width / 4 - 15, HorizontalAlignment.Center);

            //文件夹 
            DirectoryInfo TheFolder = new DirectoryInfo(path);
            foreach (DirectoryInfo NextFolder in TheFolder.GetDirectories())
            {
                // Items.Add sets the first column; the three SubItems that follow fill size, type
                // and time in column order.
                ListViewItem listViewItem = lvSims4Package.Items.Add(NextFolder.Name);
                if (chkboxViewFloderSize.Checked)
                {
                    // Walks the whole subtree on the UI thread, so the listing waits until every
                    // nested file has been counted.
                    double FileSize = CalculateDirSize(NextFolder, true);
                    // Sizes under 1024 show as bytes, from 1048576 up as MB and in between as KB,
                    // rounded to two places: 1536 bytes shows 1.5KB and 3145728 shows 3MB.
                    if (FileSize < 1024)
                    {
                        listViewItem.SubItems.Add(FileSize.ToString() + "字节");
                    }
                    else if (FileSize >= 1024 * 1024)
                    {
                        listViewItem.SubItems.Add(Math.Round(FileSize / 1024 / 1024, 2) + "MB");
                    }
                    else
                    {
                        listViewItem.SubItems.Add(Math.Round(FileSize / 1024, 2) + "KB");
                    }
                }
                else
                {
                    listViewItem.SubItems.Add("");
                }
                listViewItem.SubItems.Add("文件夹");
                listViewItem.SubItems.Add(NextFolder.LastAccessTime.ToString());
                // Index 0 is the Folder icon in imglstIcon and index 2 the File icon.
                listViewItem.ImageIndex = 0;
            }

            //文件
            foreach (FileInfo NextFile in TheFolder.GetFiles())
            {
                ListViewItem listViewItem = lvSims4Package.Items.Add(NextFile.Name, 0);
                double FileSize = NextFile.Length;
                if (NextFile.Length < 1024)
                {
                    listViewItem.SubItems.Add(FileSize.ToString() + "字节");
                }
                else if (NextFile.Length >= 1024 * 1024)
                {
                    listViewItem.SubItems.Add(Math.Round(FileSize / 1024 / 1024, 2) + "MB");
                }
                else
                {
                    listViewItem.SubItems.Add(Math.Round(FileSize / 1024, 2) + "KB");
                }
                // Type column is the extension without its dot, upper-cased, so "Hair.package"
                // shows PACKAGE文件 and a file without an extension shows only 文件.
                listViewItem.SubItems.Add(NextFile.Extension.TrimStart('.').ToUpper() + "文件");
                listViewItem.SubItems.Add(NextFile.LastAccessTime.ToString());
                listViewItem.ImageIndex = 2;
            }
            // The designer starts the list in SmallIcon view; switching to Details here makes the
            // columns and size text visible.
            lvSims4Package.View = View.Details;
        }

        /// <summary>
        /// 子目录文件统计计算
        /// </summary>
        /// <param name="di"></param>
        /// <param name="includeSubDir"></param>
        /// <returns></returns>
        private long CalculateDirSize(DirectoryInfo di, bool includeSubDir)
        {
            // Totals are summed as long, so folders larger than 2 GB do not overflow.
            long lngDirSize = 0;
            foreach (FileInfo file in di.GetFiles())                                    //首先统计di下面的所有文件 
            {
                lngDirSize += file.Length;
            }
            if (includeSubDir)                                                          // 假如包含了子目录，使用递归     
            {
                // Recursion depth equals folder nesting depth; an unreadable folder makes GetFiles
                // or GetDirectories throw, and the exception goes to the caller.
                foreach (DirectoryInfo subdi in di.GetDirectories())
                {
                    lngDirSize += CalculateDirSize(subdi, includeSubDir);
                }
            }
            return lngDirSize;
        }

        /// <summary>
        /// 获取目录中的文件夹和文件
        /// </summary>
        private void tvSims4Package_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any exception, such as an unreadable folder, is swallowed and leaves the list as far
            // as it got.
            try
            {
                MyNode curNode = (MyNode)e.Node;
                // Loads children on demand: a node with no children gets one child MyNode per
                // subfolder when first selected. A folder without subfolders keeps zero children
                // and takes this branch again each time, adding nothing.
                if (!curNode.isLoadFiles && curNode.Nodes.Count == 0)
                {
                    DirectoryInfo folder = new DirectoryInfo(curNode.MyPath);
                    lvSims4Package.Items.Clear();
                    //显示文件夹
                    foreach (DirectoryInfo di in folder.GetDirectories())
                    {
                        // Child nodes show only the folder name, so FullPath for Mods\Hair\Long is
                        // "Hair\Long", matching the disk layout.
                        curNode.Nodes.Add(new MyNode(di.FullName, false));
                        ListViewItem listViewItem = lvSims4Package.Items.Add(di.Name);
                        if (chkboxViewFloderSize.Checked)
                        {
                            double DSize = CalculateDirSize(di, true);
                            if (DSize < 1024)
                            {
                                listViewItem.SubItems.Add(DSize.ToString() + "字节");
                            }
                            else if (DSize >= 1024 * 1024)
                            {
                                listViewItem.SubItems.Add(Math.Round(DSize / 1024 / 1024, 2) + "MB");
                            }
                            else
                            {
                                listViewItem.SubItems.Add(Math.Round(DSize / 1024, 2) + "KB");
                            }
                        }
                        else
                        {
                            listViewItem.SubItems.Add("");
                        }
                        listViewItem.SubItems.Add("文件夹");
                        listViewItem.SubItems.Add(di.LastAccessTime.ToString());
                        listViewItem.ImageIndex = 0;
                    }
                    //显示文件
                    foreach (FileInfo fi in folder.GetFiles())
                    {
                        ListViewItem listViewItem = lvSims4Package.Items.Add(fi.Name, 0);
                        double FileSize = fi.Length;
                        if (fi.Length < 1024)
                        {
                            listViewItem.SubItems.Add(FileSize.ToString() + "字节");
                        }
                        else if (fi.Length >= 1024 * 1024)
                        {
                            listViewItem.SubItems.Add(Math.Round(FileSize / 1024 / 1024, 2) + "MB");
                        }
                        else
                        {
                            listViewItem.SubItems.Add(Math.Round(FileSize / 1024, 2) + "KB");
                        }
                        listViewItem.SubItems.Add(fi.Extension.TrimStart('.').ToUpper() + "文件");
                        listViewItem.SubItems.Add(fi.LastAccessTime.ToString());
                        listViewItem.ImageIndex = 2;
                    }
                }
                else
                {
                    // Nodes that already have children only relist their folder; the tree is left
                    // as it is.
                    DirectoryInfo folder = new DirectoryInfo(curNode.MyPath);
                    lvSims4Package.Items.Clear();

                    //文件夹
                    foreach (DirectoryInfo NextFolder in folder.GetDirectories())
                    {
                        ListViewItem listViewItem = lvSims4Package.Items.Add(NextFolder.Name);
                        if (chkboxViewFloderSize.Checked)
                        {
                            double FileSize = CalculateDirSize(NextFolder, true);
                            if (FileSize < 1024)
                            {
                                listViewItem.SubItems.Add(FileSize.ToString() + "字节");
                            }
                            else if (FileSize >= 1024 * 1024)
                            {
                                listViewItem.SubItems.Add(Math.Round(FileSize / 1024 / 1024, 2) + "MB");
                            }
                            else
                            {
                                listViewItem.SubItems.Add(Math.Round(FileSize / 1024, 2) + "KB");
                            }
                        }
                        else
                        {
                            listViewItem.SubItems.Add("");
                        }
                        listViewItem.SubItems.Add("文件夹");
                        listViewItem.SubItems.Add(NextFolder.LastAccessTime.ToString());
                        listViewItem.ImageIndex = 0;
                    }

                    //文件
                    foreach (FileInfo NextFile in folder.GetFiles())
                    {
                        ListViewItem listViewItem = lvSims4Package.Items.Add(NextFile.Name, 0);
                        double FileSize = NextFile.Length;
                        if (NextFile.Length < 1024)
                        {
                            listViewItem.SubItems.Add(FileSize.ToString() + "字节");
                        }
                        else if (NextFile.Length >= 1024 * 1024)
                        {
                            listViewItem.SubItems.Add(Math.Round(FileSize / 1024 / 1024, 2) + "MB");
                        }
                        else
                        {
                            listViewItem.SubItems.Add(Math.Round(FileSize / 1024, 2) + "KB");
                        }
                        listViewItem.SubItems.Add(NextFile.Extension.TrimStart('.').ToUpper() + "文件");
                        listViewItem.SubItems.Add(NextFile.LastAccessTime.ToString());
                        listViewItem.ImageIndex = 2;
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// 获取图片格式的Package中的图片并显示
        /// ★★★★★★★★
        /// 缺陷：仅支持未压缩的包！
        /// ★★★★★★★★
        /// </summary>
        private void lvSims4Package_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // All file actions are hidden first, so the package menu offers nothing unless a file
            // item is selected and its path resolves.
            tsmiOpen.Visible = false;
            tsmiOpenFile.Visible = false;
            tsmiDelete.Visible = false;
            tsmiDisabled.Visible = false;
            // The event also fires on deselection; then no index is selected and the items stay
            // hidden.
            if (lvSims4Package.SelectedIndices != null && lvSims4Package.SelectedIndices.Count > 0)
            {
                try
                {
                    // Builds the disk path from the selected tree node. With no node selected,
                    // SelectedNode is null, the exception is swallowed and no action is offered;
                    // folder items fail File.Exists and get no menu either.
                    string PFile = TS4ModPath + Subpath + tvSims4Package.SelectedNode.FullPath.ToString() + "\\" + e.Item.Text;
                    if (File.Exists(PFile))
                    {
                        pbPic.Image = Resources.NoImage;                                            // 清空图片
                        tsmiExpImg.Enabled = false;
                        tsmiDisabled.Visible = false;
                        FileInfo File = new FileInfo(PFile);
                        // Upper-casing makes the match case-insensitive: Hair.Package and
                        // HAIR.PACKAGE both reach the first group.
                        switch (Path.GetExtension(PFile).ToUpper())
                        {
                            #region Package图片格式处理
                            case ".PACKAGE":
                            case ".ZIP":
                            case ".DISABLED":
                                tsmiOpen.Visible = true;
                                tsmiOpenFile.Visible = true;
                                tsmiDelete.Visible = true;
                                tsmiDisabled.Visible = true;
                                // The item's text doubles as state: tsmiDisabled_Click compares it
                                // to choose between adding .disabled and removing it.
                                if (Path.GetExtension(PFile).ToUpper() == ".PACKAGE" || Path.GetExtension(PFile).ToUpper() == ".ZIP")
                                {
                                    tsmiDisabled.Text = "禁用此MOD文件(&E)";
                                }
                                else
                                {
                                    tsmiDisabled.Text = "启用此MOD文件(&E)";
                                }
                                // 更新XML信息,解决预览打开每个文件后产生XML文件占用空间的问题
                                if (Directory.Exists(Application.StartupPath + "\\XML"))
                                {
                                    Directory.Delete(Application.StartupPath + "\\XML", true);
                                }
                                // A scan starts only when PNG viewing is on and the file differs
                                // from the last one scanned; reselecting the same package keeps
                                // the current grid.
                                if (chkboxViewPackagePng.Checked && (filepath != PFile))
                                { 
                                    // 清除上一个文件的资源信息
                                    ClearImgInfo();
                                    filepath = PFile;
                                    // 获取所选菜单 Package 的图片资源信息
                                    bwPngList.RunWorkerAsync();
                                    // The tree and list stay disabled until
                                    // bwPngList_RunWorkerCompleted re-enables them. That prevents
                                    // a second selection from starting the worker while it is
                                    // busy.
                                    tvSims4Package.Enabled = false;
                                    lvSims4Package.Enabled = false;
                                    dgvPngList.Enabled = false;
                                    // Status text stays until the completion handler replaces it
                                    // with the image count.
                                    lblMsn.Text = "正在获取文件「" + File.Name + "」所包含的图片...";
                                }
                                break;
                            #endregion
                            #region 预览文件夹图片格式处理
                            case ".JPG":
                            case ".JPEG":
                            case ".GIF":
                            case ".PNG":
                            case ".BMP":
                                tsmiOpen.Visible = true;
                                tsmiOpenFile.Visible = true;
                                tsmiDelete.Visible = true;
                                // Clears the grid and temporary files from any earlier package
                                // before the picture file is shown directly.
                                ClearImgInfo();
                                filepath = PFile;                                       // 图片文件路径
                                // Hands the picture path, both view options and the preview colour
                                // to ImageUtility, which draws into pbPic.
                                iu.getImage(dgvPngList, filepath, chkboxViewPic.Checked, chkboxViewPackagePng.Checked, pbPic, color);  //显示文件夹中的图片
                                break;
                            #endregion
                            default:
                                tsmiOpen.Visible = true;
                                tsmiOpenFile.Visible = true;
                                tsmiDelete.Visible = true;
                                break;
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 清除上一个文件包含的图片资源信息
        /// </summary>
        private void ClearImgInfo()
        {
            pbPic.Image = Resources.NoImage;
            if (dgvPngList.RowCount > 0)
            {
                // Removes rows from last to first so each RemoveAt index stays valid as the count
                // shrinks.
                for (int i = (dgvPngList.Rows.Count - 1); i >= 0; i--)
                {
                    dgvPngList.Rows.RemoveAt(i);
                }
            }
            // File.Delete does nothing when the file is absent, so these calls also work before
            // any scan has written them.
            File.Delete(Application.StartupPath + "\\tmp.dat");
            File.Delete(Application.StartupPath + "\\tmp.png");
        }


        /// <summary>
        /// 通过 package 菜单的图片资源获取图片列表
        /// </summary>
        private void GetPngList()
        {
            try
            {
                if (dgvPngList.RowCount > 0)
                {
                    // Columns 1 and 2 are the hidden ImgHead and ImgLenght values: the start
                    // offset and length of one PNG inside iu.msPng, which getListPng draws into
                    // pbPic with the current background colour.
                    iu.getListPng(iu.msPng, Convert.ToInt32(dgvPngList[1, dgvPngList.CurrentCell.RowIndex].Value),
                        Convert.ToInt32(dgvPngList[2, dgvPngList.CurrentCell.RowIndex].Value), color, pbPic);
                    tsmiExpImg.Enabled = true;
                }
            }
            catch
            {
                // A missing current cell or a bad value falls back to the placeholder and disables
                // export, so Save As does not act on the previous picture.
                pbPic.Image = Resources.NoImage;
                tsmiExpImg.Enabled = false;
            }
        }

        private void dgvPngList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Click and selection change both reload, so clicking the row that is already current
            // still redraws it.
            GetPngList();
        }

        private void dgvPngList_SelectionChanged(object sender, EventArgs e)
        {
            GetPngList();
        }

        private void pbPic_MouseDown(object sender, MouseEventArgs e)
        {
            // 判断 PictureBox 中是否有图片，无图片将禁止使用交互菜单操作
            if (pbPic.Image == Resources.NoImage)
            {
                pbPic.ContextMenuStrip = null;
                return;
            }
            pbPic.ContextMenuStrip = cmsImageMenu;
        }

        //图片预览保存按钮
        public void tsmiExpImg_Click(object sender, EventArgs e)
        {
            // Exports whatever pbPic currently holds; the menu item is enabled only after a PNG
            // has been drawn.
            ImageUtility.ExportImage(pbPic);
        }

        private void tscbImageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow the combo's items: 0 fits the image into the box, 1 shows it at
            // original size from the top-left, and 2 centres it at original size.
            switch (tscbImageSize.SelectedIndex)
            {
                case 0:
                    pbPic.SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                case 1:
                    pbPic.SizeMode = PictureBoxSizeMode.Normal;
                    break;
                case 2:
                    pbPic.SizeMode = PictureBoxSizeMode.CenterImage;
                    break;
                default:
                    break;
            }
        }

        private void tsmiBackColor_Click(object sender, EventArgs e)
        {
            ColorDialog ColorDialog = new ColorDialog();
            // The dialog starts at the current colour; Cancel changes nothing.
            ColorDialog.Color = color;
            if (ColorDialog.ShowDialog() == DialogResult.OK)
            {
                // Applied to the picture box now and kept in color for later previews.
                pbPic.BackColor = ColorDialog.Color;
                color = ColorDialog.Color;
                ColorDialog.Dispose();
            }
        }


        private void btnMarkConfig_Click(object sender, EventArgs e)
        {
            // Refreshed from the label before the modal dialog opens; after Load both hold the
            // same game folder.
            TS4ModPath = txtModsPath.Text;
            new frmMarkConfig().ShowDialog();
        }
        private void btnDelCache_Click(object sender, EventArgs e)
        {
            new frmCacheClean().ShowDialog();
        }

        /// <summary>
        /// 窗体关闭事件，保存用户选项状态
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 保存用户状态
            // Each option is written back under the same key that Load reads on the next start.
            Settings.Default["FolderSize"] = chkboxViewFloderSize.Checked;                  // 是否查看文件夹大小
            Settings.Default["FolderPic"] = chkboxViewPic.Checked;                          // 是否查看文件夹中的图片
            Settings.Default["DBPF"] = chboxValidation.Checked;                             // 是否验证 Package 文件格式
            Settings.Default["Unpack"] = UnpackSoftware;                                    // 压缩包解压缩方式(0:WinRAR, !0:7-ZIP)
            Settings.Default["Package"] = chkboxViewPackagePng.Checked;                     // 是否查看 Package 文件中包含的 PNG 图片
            Settings.Default["News"] = chboxSims4News.Checked;                              // 是否查看资讯
            Settings.Default["NewsSpeed"] = NewsSpeed;                                      // 自动刷新新闻的速度(秒)
            Settings.Default["Proxy"] = isProxy;                                            // 判断是否使用代理
            Settings.Default["IPAddress"] = ProxyAddress;                                   // 代理IP地址
            Settings.Default["Port"] = ProxyPort;                                           // 端口
            Settings.Default["Username"] = Uname;                                           // 账户名
            Settings.Default["Password"] = Pwd;                                             // 账户密码
            Settings.Default.Save();
            #endregion
            #region 退出逻辑控制，在托管环境中还原相关资源
            // msPng stays null until a package scan has run.
            if(iu.msPng != null)
            {
                iu.msPng.Dispose();
            }
            File.Delete(Application.StartupPath + "\\tmp.dat");
            File.Delete(Application.StartupPath + "\\tmp.png");
            // Application.Exit raises FormClosing again on open forms; removing this handler first
            // keeps the save and cleanup from running twice.
            this.FormClosing -= new FormClosingEventHandler(this.frmMain_FormClosing);
            Application.Exit();                                                              //退出程序
            #endregion
        }

        #region 获取图片列表及发送的不同参数 
        /// <summary>
        /// 线程中加载Package的Png文件列表
        /// </summary>
        private void bwPngList_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread and reads the static filepath that was set just before
            // RunWorkerAsync.
            if (filepath != null && filepath != "")
            {
                dsPngList = new DataSet();
                // Fills the new DataSet with the PngList table that the completion handler binds,
                // with pbStatus passed in for progress.
                iu.getPngList(filepath, dsPngList, pbStatus);
            }
        }

        /// <summary>
        /// 完成Png文件数据表传输至DataGridView显示
        /// </summary>
        private void bwPngList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (filepath != null && filepath != "")
            {
                lvSims4Package.Focus();                                                 // 菜单列表获取焦点
                // Binding through DefaultView fills the designer columns by DataPropertyName;
                // ImgHead and ImgLenght stay hidden but hold each PNG's offset and length.
                dgvPngList.DataSource = dsPngList.Tables["PngList"].DefaultView;        // DataGridView数据源
                // Progress is reset so the next scan starts from zero.
                pbStatus.Value = 0;
                // A package without PNGs shows 0 and leaves the placeholder image.
                lblMsn.Text = "图片数: " + dgvPngList.RowCount;
                tvSims4Package.Enabled = true;
                lvSims4Package.Enabled = true;
                dgvPngList.Enabled = true;

                try
                {
                    if (dgvPngList.RowCount > 0)
                    {
                        // Draws the first PNG at once from row 0's offset and length, read from
                        // the table rather than from the grid.
                        iu.getListPng(iu.msPng, Convert.ToInt32(dsPngList.Tables["PngList"].Rows[0].ItemArray[1].ToString()), Convert.ToInt32(dsPngList.Tables["PngList"].Rows[0].ItemArray[2].ToString()), color, pbPic);
                        tsmiExpImg.Enabled = true;                                      // 设置图片另存为菜单可用
                    }
                }
                catch
                {
                    // A failed first draw leaves the placeholder and keeps export disabled.
                    pbPic.Image = Resources.NoImage;
                    tsmiExpImg.Enabled = false;
                    tvSims4Package.Enabled = true;
                    lvSims4Package.Enabled = true;
                    dgvPngList.Enabled = true;
                }
            }
        }
        #endregion

        #region 数据包操作菜单逻辑处理
        // 打开所在目录
        private void tsmiOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Paths start from the label plus Subpath, then add the node's relative FullPath
                // and the item name: "<game folder>\Mods\" + "Hair" + "\" + "Long.package".
                string openPath = txtModsPath.Text + Subpath;
                if (tvSims4Package.SelectedNode == null)
                {
                    // With no tree node the item is taken to sit directly in Mods; with no
                    // selected item SelectedItems[0] throws and the warning box is shown.
                    openPath = openPath + lvSims4Package.SelectedItems[0].Text;
                }
                else
                {
                    openPath = openPath + tvSims4Package.SelectedNode.FullPath.ToString() + "\\" + lvSims4Package.SelectedItems[0].Text;
                }
                // A folder item opens itself; a file opens its containing folder through the
                // shell.
                if (Directory.Exists(openPath) && !File.Exists(openPath))
                {
                    Process.Start(openPath);
                }
                else
                {
                    Process.Start(Path.GetDirectoryName(openPath));
                }
            }
            catch
            {
                MessageBox.Show("发生未知错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        // 打开文件
        private void tsmiOpenFile_Click(object sender, EventArgs e)
        {
            try
            {
                string filePath = txtModsPath.Text + Subpath;
                if (tvSims4Package.SelectedNode == null)
                {
                    filePath = filePath + lvSims4Package.SelectedItems[0].Text;
                }
                else
                {
                    filePath = filePath + tvSims4Package.SelectedNode.FullPath.ToString() + "\\" + lvSims4Package.SelectedItems[0].Text;
                }
                // Process.Start hands the file to the shell, which opens it with its associated
                // program.
                if (File.Exists(filePath))
                {
                    Process.Start(filePath);
                }
                else
                {
                    Process.Start(Path.GetFileName(filePath));
                }
            }
            catch
            {
                MessageBox.Show("发生未知错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        // 文件操作
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            string deletePath = txtModsPath.Text + Subpath;
            if (tvSims4Package.SelectedNode == null)
            {
                deletePath = deletePath + lvSims4Package.SelectedItems[0].Text;
            }
            else
            {
                deletePath = deletePath + tvSims4Package.SelectedNode.FullPath.ToString() + "\\" + lvSims4Package.SelectedItems[0].Text;
            }
            // Folders are deleted with all their contents after a yes; files get their own prompt.
            // Only the file branch refreshes the views afterwards.
            if (!File.Exists(deletePath) && Directory.Exists(deletePath))
            {
                if (MessageBox.Show("是否删除文件夹 \"" + Path.GetFileName(deletePath) + "\" 及其下所有文件和文件夹？", "删除文件夹提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Directory.Delete(deletePath, true);
                }
            }
            else
            {
                if (MessageBox.Show("是否删除文件 \"" + Path.GetFileName(deletePath) + "\" ？", "删除文件提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // 清除相关资源
                    pbPic.Image = Resources.NoImage;
                    // The grid and picture may show PNGs read from this file, so they are cleared
                    // before it is deleted.
                    if (dgvPngList.RowCount > 0)
                    {
                        for (int i = (dgvPngList.Rows.Count - 1); i >= 0; i--)
                        {
                            dgvPngList.Rows.RemoveAt(i);
                        }
                    }
                    File.Delete(deletePath);
                    if (tvSims4Package.SelectedNode != null)
                    {
                        // GetFolders would add the folder's subfolders as root nodes; the selected
                        // folder is listed again as selecting it does.
                        tvSims4Package_AfterSelect(tvSims4Package, new TreeViewEventArgs(tvSims4Package.SelectedNode));
                        return;
                    }
                    tvSims4Package.Nodes.Clear();
                    lvSims4Package.Columns.Clear();
                    // With no node selected the file sat in Mods, so its directory is the Mods
                    // folder and the rebuild lists the root again.
                    GetFolders(Path.GetDirectoryName(deletePath));
                }
            }
        }
        // 新建根目录
        private void tsmiNewRootFolder_Click(object sender, EventArgs e)
        {
            string filePath = txtModsPath.Text + Subpath;
            tvSims4Package.Nodes.Add(new TreeNode("新建文件夹"));
            // Creates 新建文件夹 directly in Mods; CreateDirectory does nothing when it already exists,
            // so repeated clicks do not add a second folder. The node added above is discarded by
            // the Clear that follows.
            Directory.CreateDirectory(filePath + "\\新建文件夹");
            tvSims4Package.Nodes.Clear();
            lvSims4Package.Columns.Clear();
            GetFolders(TS4ModPath + Subpath);
        }
        // 新建子目录
        private void tsmiNewFolder_Click(object sender, EventArgs e)
        {
            string filePath = txtModsPath.Text + Subpath;
            if (tvSims4Package.SelectedNode != null)
            {
                // With a node selected the new folder goes inside it, otherwise into Mods. The
                // rebuild afterwards collapses the tree back to its root nodes.
                filePath += tvSims4Package.SelectedNode.FullPath.ToString();
                tvSims4Package.SelectedNode.Nodes.Add(new TreeNode("新建文件夹"));
            }
            else
            {
                tvSims4Package.Nodes.Add(new TreeNode("新建文件夹"));
            }
            Directory.CreateDirectory(filePath + "\\新建文件夹");
            tvSims4Package.Nodes.Clear();
            lvSims4Package.Columns.Clear();
            GetFolders(TS4ModPath + Subpath);
        }
        // 重命名
        private void tsmiRename_Click(object sender, EventArgs e)
        {
            // The item is visible only when MouseDown found a node, so SelectedNode is set. The
            // old name and relative path are left in static fields before the rename dialog opens.
            OldFileName = tvSims4Package.SelectedNode.Text;
            OldFilePath = tvSims4Package.SelectedNode.FullPath;
            new frmReFolder().ShowDialog();
        }

        //TreeNode菜单 - 打开
        private void tsmiOpenFolder_Click(object sender, EventArgs e)
        {
            string openPath = txtModsPath.Text + Subpath;
            if (tvSims4Package.SelectedNode != null)
            {
                openPath += tvSims4Package.SelectedNode.FullPath.ToString();
            }
            // Without a node the path is the Mods folder itself, which is opened instead.
            if (Directory.Exists(openPath))
            {
                Process.Start(openPath);
            }
        }
        //TreeNode菜单 - 删除
        private void tsmiDelFolder_Click(object sender, EventArgs e)
        {
            string deletePath = txtModsPath.Text + Subpath;
            if (tvSims4Package.SelectedNode != null)
            {
                deletePath += tvSims4Package.SelectedNode.FullPath.ToString();
            }
            if (Directory.Exists(deletePath))
            {
                if (MessageBox.Show("是否删除文件夹 \"" + Path.GetFileName(deletePath) + "\" 及其下所有文件和文件夹？", "删除文件夹提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Recursive delete; the node is then removed from the tree without rereading
                    // the disk.
                    Directory.Delete(deletePath, true);
                    tvSims4Package.Nodes.Remove(tvSims4Package.SelectedNode);
                }
            }
        }

        // 禁用 Package 或 ZIP 文件
        private void tsmiDisabled_Click(object sender, EventArgs e)
        {
            string disPath = txtModsPath.Text + Subpath;
            if (tvSims4Package.SelectedNode == null)
            {
                disPath = disPath + lvSims4Package.SelectedItems[0].Text;
            }
            else
            {
                disPath = disPath + tvSims4Package.SelectedNode.FullPath.ToString() + "\\" + lvSims4Package.SelectedItems[0].Text;
            }
            FileInfo fi = new FileInfo(disPath);
            // The text set in lvSims4Package_ItemSelectionChanged picks the direction, and each
            // branch acts only on the matching extension, so other files are left unchanged.
            if (tsmiDisabled.Text == "启用此MOD文件(&E)")
            {
                switch (fi.Extension.ToLower())
                {
                    case ".disabled":
                        string modpath = fi.DirectoryName;
                        // Strips the 9 characters of ".disabled": "Hair.package.disabled" becomes
                        // "Hair.package".
                        string modfilename = fi.Name.Substring(0, fi.Name.Length - 9);
                        File.Move(disPath, modpath + "\\" + modfilename);
                        break;
                }
            }
            else
            {
                switch (fi.Extension.ToLower())
                {
                    case ".package":
                    case ".zip":
                        // Appending keeps the original name recoverable: "Hair.package" becomes
                        // "Hair.package.disabled", whose extension is no longer .package.
                        File.Move(disPath, fi.FullName + ".disabled");
                        break;
                }
            }
            if (tvSims4Package.SelectedNode != null)
            {
                // GetFolders would add the folder's subfolders as root nodes; the selected folder
                // is listed again as selecting it does.
                tvSims4Package_AfterSelect(tvSims4Package, new TreeViewEventArgs(tvSims4Package.SelectedNode));
                return;
            }
            tvSims4Package.Nodes.Clear();
            lvSims4Package.Columns.Clear();
            GetFolders(Path.GetDirectoryName(disPath));
        }

        #endregion

        private void btnSetting_Click(object sender, EventArgs e)
        {
            new frmToolInfo().ShowDialog();
        }

        private void btnRegManage_Click(object sender, EventArgs e)
        {
            new frmGameInfo().ShowDialog();
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            new frmAbout().ShowDialog();
        }

        /// <summary>
        /// 窗体被激活事件，重命名文件夹后刷新目录树
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            // Nothing in this form sets isRename. Activated fires again when a modal dialog closes
            // and focus comes back, which is when the tree is rebuilt from disk.
            // NewsSpeed is in seconds and the timer interval is in milliseconds: 3 becomes
            // 3000.
            this.timer1.Interval = NewsSpeed * 1000;
            // When the flag is set, it is cleared first so the next activation does not repeat
            // this, then the tree is rebuilt so the renamed folder appears under its new name.
            if (isRename)
            {
                tvSims4Package.SelectedNode.Text = NewFileName;
                isRename = false;
                tvSims4Package.Nodes.Clear();
                lvSims4Package.Columns.Clear();
                GetFolders(TS4ModPath + Subpath);
            }
        }

        /// <summary>
        /// WinRAR解压方法
        /// </summary>
        /// <param name="path">请求解压的目录</param>
        /// <param name="rarPath">压缩包地址</param>
        public bool UnRAR(string path, string rarPath)
        {
            // Returns true once WinRAR has exited, whatever its exit code; exceptions are
            // rethrown, and in bwInstallMod they end the worker with an error.
            bool retflag = false;
            try
            {
                // 使用WinRAR打开命令(32为系统下： "C:\Program Files\WinRAR\WinRAR.exe" "%1")(64为系统下："C:\Program Files (x86)\WinRAR\WinRAR.exe" "%1")(去除左侧1位右侧6位)           
                RegistryKey regClass = Registry.ClassesRoot.OpenSubKey(@"Applications\WinRAR.exe\shell\open\command");
                object obj = regClass.GetValue("");
                string WinraRegClass = obj.ToString();
                // For a stored value of a quoted path P, a space and a quoted %1, the length is
                // len(P) + 7; Substring(1, Length - 7) skips the opening quote and keeps exactly
                // len(P) characters.
                regClass.Close();
                // 去除左侧1位右侧6位
                WinraRegClass = WinraRegClass.Substring(1, (WinraRegClass.Length - 7));
                // The target folder is created first so WinRAR extracts into an existing
                // directory.
                if (!Directory.Exists(path))
                    //mod存放文件不存在则新建相应文件夹
                    Directory.CreateDirectory(path);
                // The tree stays locked while WinRAR runs, so the target folder cannot change
                // mid-install.
                // UnRAR runs in bwInstallMod, so the form's controls are changed on their own thread.
                Invoke((MethodInvoker)delegate { tvSims4Package.Enabled = false; });           // 禁用窗体中TV包菜单防止安装过程中菜单乱顺序
                // The status shows the archive path until the caller clears it after a successful
                // extraction.
                Invoke((MethodInvoker)delegate { lblMsn.Text = rarPath + " 安装中..."; });
                ProcessStartInfo rarProcessInfo = new ProcessStartInfo();
                rarProcessInfo.FileName = WinraRegClass;
                // x extracts with stored folder paths into the target, -o+ overwrites existing
                // files, -ibck runs WinRAR in the background, -inul suppresses its messages and -y
                // answers yes to prompts.
                rarProcessInfo.Arguments = "x \"" + rarPath + "\" \"" + path + "\" -o+ -ibck -inul -y";
                rarProcessInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Process rartorProcess = new Process();
                rartorProcess.StartInfo = rarProcessInfo;
                rartorProcess.Start();                  // 开始执行命令行操作
                // Blocks the worker thread, not the UI, until extraction ends, so one archive is
                // fully extracted before the next dropped file is handled.
                rartorProcess.WaitForExit();            // 退出之前等待
                // WaitForExit without a timeout returns only after the process ends, so this
                // branch runs on every normal finish.
                if (rartorProcess.HasExited)
                {
                    retflag = true;
                    Invoke((MethodInvoker)delegate { tvSims4Package.Enabled = true; });     // 解压完成启用窗体中TV包菜
                }
                rartorProcess.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            return retflag;
        }

        /// <summary>
        /// 7-ZIP解压文方法
        /// </summary>
        /// <param name="filename">压缩包地址</param>
        /// <param name="unpackpath">请求解压的目录</param>
        public void Unpack7Zip(string filename, string unpackpath)
        {
            //解压的完整目录是否存在不存在则创建相应目录
            if (!Directory.Exists(unpackpath))
                Directory.CreateDirectory(unpackpath);

            //释放7z相关文件
            string OtherFilePath;
            // Normalises the folder to end in one backslash before file names are appended.
            if (Application.StartupPath.EndsWith("\\"))
            {
                OtherFilePath = Application.StartupPath;
            }
            else
            {
                OtherFilePath = Application.StartupPath + "\\";
            }

            // Unpack7Zip runs in bwInstallMod, so the label is changed on its own thread.
            Invoke((MethodInvoker)delegate { lblMsn.Text = filename + " 安装中..."; });
            // The 7-Zip executable and its libraries are embedded resources written beside the
            // tool for each archive and deleted afterwards, so that folder must be writable.
            File.WriteAllBytes(OtherFilePath + "7z.exe", Resources.x86_7z);
            File.WriteAllBytes(OtherFilePath + "7z.dll", Resources.x86_7zDll);
            File.WriteAllBytes(OtherFilePath + "7-zip.dll", Resources.x86_7zipDll);

            //解压操作
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = OtherFilePath + "7z.exe";
            // x keeps folder paths, -o is followed directly by the output folder with no space,
            // and -y answers yes to overwrite prompts.
            p.StartInfo.Arguments = "x \"" + filename + "\" -o\"" + unpackpath + "\" -y";
            p.StartInfo.CreateNoWindow = true;//不显示dos命令行窗口
            // CreateNoWindow only takes effect when UseShellExecute is false.
            p.StartInfo.UseShellExecute = false ;//是否指定操作系统外壳进程启动程序
            p.Start();
            p.WaitForExit();
            p.Close();

            //删除7z相关文件
            File.Delete(OtherFilePath + "7z.exe");
            File.Delete(OtherFilePath + "7z.dll");
            File.Delete(OtherFilePath + "7-zip.dll");
            // Clears the status set at the start once extraction is done.
            Invoke((MethodInvoker)delegate { lblMsn.Text = ""; });
        }


        #region 脚本安装模块
        private void tvSims4Package_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Disabled until bwInstallMod_RunWorkerCompleted, which also rebuilds the tree.
                tvSims4Package.Enabled = false;
                // The dropped paths are stored in a field because the worker reads them from
                // there.
                InstallFiles = (string[])e.Data.GetData(DataFormats.FileDrop);              //取得拖曳过来的文件名字组                                    
                bwInstallMod.RunWorkerAsync();
            }
        }

        private void tvSims4Package_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops show the copy cursor; anything else is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;

        }

        private string[] InstallFiles;  // 安装文件路径集合

        private void bwInstallMod_DoWork(object sender, DoWorkEventArgs e)
        {
            FileInfo ModFile;               // 文件基本信息
            string InstallPath;             // 要安装的路径
            // Each dropped path is handled in turn; an exception leaves the loop and the remaining
            // files are not installed.
            foreach (string InPath in InstallFiles)
            {
                ModFile = new FileInfo(InPath);
                // Dropped files go into the folder selected in the tree, not the node under the
                // drop point; the tree is read on its own thread. With nothing selected this
                // throws inside the worker. RunWorkerCompleted still re-enables and reloads the tree.
                InstallPath = TS4ModPath + Subpath + (string)Invoke(new Func<string>(() => tvSims4Package.SelectedNode.FullPath));
                // Extension without its dot, lower-cased, so "Pack.RAR" gives "rar"; a folder or a
                // file without one gives "" and is ignored.
                switch (ModFile.Extension.TrimStart('.').ToLower())
                {
                    // 安装个人打包压缩包的MOD文件
                    case "rar":
                    case "zip":
                    case "7z":
                        // 以压缩包名称创建文件夹
                        if (chkboxUnzipFolder.Checked)
                        {
                            // Drops the extension: "Hair Pack.rar" installs into a subfolder "Hair
                            // Pack". InstallPath is rebuilt at the top of each iteration, so this
                            // suffix never carries over to the next file.
                            InstallPath += "\\" + ModFile.Name.Substring(0, ModFile.Name.Length - ModFile.Extension.Length);
                        }
                        if (!Directory.Exists(InstallPath))
                        {
                            Directory.CreateDirectory(InstallPath);
                        }
                        // 脚本MOD的ZIP压缩包直接复制，不解压
                        if (chkboxScriptMod.Checked && ModFile.Extension.ToLower() == ".zip")
                        {
                            // The archive itself is copied into the target, replacing a same-named
                            // file, and the loop moves on without extracting.
                            InstallPath += "\\" + ModFile.Name;
                            File.Copy(ModFile.FullName, InstallPath, true);
                            continue;
                        }
                        // 0 uses the registered WinRAR and any other value the bundled 7-Zip,
                        // following the choice made in Load or RegWinrar.
                        if (UnpackSoftware == 0)
                        {
                            if (UnRAR(InstallPath, ModFile.FullName))
                            {
                                Invoke((MethodInvoker)delegate { lblMsn.Text = ""; });
                            }
                        }
                        else
                        {
                            Unpack7Zip(ModFile.FullName, InstallPath);
                        }
                        break;
                    // 安装 Package 文件
                    case "package":
                        // Packages are copied under their own name into the selected folder,
                        // replacing a same-named file.
                        InstallPath += "\\" + ModFile.Name;
                        // 开启 Package 文件验证
                        if (chboxValidation.Checked)
                        {
                            //判断非压缩文件是否为 Sims4 要求的 Package 格式
                            if (DBPF.isSims4DBPF(ModFile.FullName))
                            {
                                File.Copy(ModFile.FullName, InstallPath, true);
                            }
                            else
                            {
                                // A package that fails the format check is skipped without any
                                // message.
                                continue;
                            }
                        }
                        else
                        {
                            File.Copy(ModFile.FullName, InstallPath, true);
                        }
                        break;
                    default:
                        continue;
                }
            }
        }

        private void bwInstallMod_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after every install, including one that threw, so the tree is
            // unlocked and rebuilt from disk; the previous selection is lost.
            tvSims4Package.Enabled = true;
            tvSims4Package.Nodes.Clear();
            lvSims4Package.Columns.Clear();
            GetFolders(TS4ModPath + Subpath);
        }

        #endregion

        #region 异常选择互斥控制
        private void chkboxUnzipFolder_MouseClick(object sender, MouseEventArgs e)
        {
            // Keeps the archive-folder and script-ZIP options exclusive: checking one with the
            // mouse unchecks the other. Toggling with the keyboard does not raise MouseClick.
            if (chkboxScriptMod.Checked)
            {
                chkboxScriptMod.Checked = false;
            }
        }

        private void chkboxScriptMod_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirror of chkboxUnzipFolder_MouseClick for the other box.
            if (chkboxUnzipFolder.Checked)
            {
                chkboxUnzipFolder.Checked = false;
            }
        }
        #endregion

        private void btnFileStatistical_Click(object sender, EventArgs e)
        {
            new frmStatistical().ShowDialog();
        }


        /// <summary>
        /// 加载 Sims4 相关消息
        /// </summary>
        private void getNews()
        {
            // While bwNews replaces and fills dtNews the shown item stays.
            if (!bwNews.IsBusy && dtNews != null && dtNews.Rows.Count > 0)
            {
                // Column 0 is the title used for both the label and NewsTitle; column 1,
                // lower-cased, is the type, so "Image" and "image" match the same case.
                NewsTitle = dtNews.Rows[count][0].ToString();                                //通知标题
                lblSims4News.Text = dtNews.Rows[count][0].ToString();
                NewsType = dtNews.Rows[count][1].ToString().ToLower();                       //取得每个节点中Type属性值
                switch (NewsType)
                {
                    case "video":
                        // Video items take the player source from the Url column; HtmlEncode
                        // escapes quotes and angle brackets so the value stays inside the src
                        // attribute.
                        string video = WebUtility.HtmlEncode(dtNews.Rows[count][3].ToString());         //视频源
                        html = "<html><body bgcolor=\"#ffffff\"><center>" +
                                "<embed src=\"" + video + "\" type=\"application/x-shockwave-flash\" allowscriptaccess=\"always\" allowfullscreen=\"true\" wmode=\"opaque\" width=\"640\" height=\"380\"></embed>" +
                             "</center></body></html>";
                        break;
                    case "image":
                        // Image items take the picture from column 2 and keep column 3 as the
                        // link.
                        string image = WebUtility.HtmlEncode(dtNews.Rows[count][2].ToString());         //图片源
                        NewsUrl = dtNews.Rows[count][3].ToString();
                        html = "<html><body bgcolor=\"#ffffff\"><center>" +
                               "<img src=\"" + image + "\">" +
                               "</center></body></html>";
                        break;
                    case "text":
                        // Text items carry only a link, which lblSims4News_LinkClicked opens.
                        NewsUrl = dtNews.Rows[count][3].ToString();
                        break;
                    default: break;
                }
                // With three rows successive calls show rows 0, 1, 2, then 0 again.
                count++;
                if (count >= dtNews.Rows.Count)
                {
                    count = 0;
                }
            }
        }

        /// <summary>
        /// 获取资讯文件中数据并生成临时表格
        /// </summary>
        private void SetTable()
        {
            // Called only after the feed has loaded, so a failed download keeps the previous
            // table.
            dtNews = new DataTable("Sims4News");            // 新闻表格
            count = 0;                                      // 新表格从第一条资讯开始
            dtNews.Columns.Add("Title", System.Type.GetType("System.String"));
            dtNews.Columns.Add("Type", System.Type.GetType("System.String"));
            dtNews.Columns.Add("Image", System.Type.GetType("System.String"));
            dtNews.Columns.Add("Url", System.Type.GetType("System.String"));
        }


        /// <summary>
        /// 获取资讯配置文件
        /// </summary>
        private void bwNews_DoWork(object sender, DoWorkEventArgs e)
        {
            string Sims4News = "http://news.example/Sims4/TS4News.xml";
            try
            {
                WebClient wc = new WebClient();

                // The proxy fields are read at fetch time, so changes made in the proxy dialog
                // apply to the next fetch; the true argument bypasses the proxy for local
                // addresses.
                if (isProxy)
                {
                    //设置代理服务器信息
                    WebProxy myProxy = new WebProxy("http://" + ProxyAddress + ":" + ProxyPort, true);
                    // The stored user name and password are sent as proxy credentials.
                    myProxy.Credentials = new NetworkCredential(Uname, Pwd);          //服务器验证方式
                    wc.Proxy = myProxy;
                }

                XmlDocument dom = new XmlDocument();                        //创建xml dom对象
                // A null resolver stops the parser from fetching any external DTD or entity that
                // the feed names.
                dom.XmlResolver = null;
                // The stream is closed after Load even when parsing throws.
                using (Stream news = wc.OpenRead(Sims4News))
                {
                    dom.Load(news);                                       //通过指定的xml文件读取内容
                }

                SetTable();                                               // 设置资讯表格

                // 解析资讯XML文件
                XmlNode root = dom.SelectSingleNode("/Sims4News");

                // 取得Title与text的值
                for (int i = 0; i < root.ChildNodes.Count; i++)
                {
                    // Only child elements named Sims4New become rows; other nodes are skipped.
                    // Each needs at least four children in the order Title, Type, Image, Url, and
                    // an empty one has no FirstChild, which throws into the catch.
                    if ((root.ChildNodes[i].Name == "Sims4New"))
                    {
                        string strTitle = root.ChildNodes[i].ChildNodes[0].FirstChild.InnerText;       // 获取Title值
                        string strType = root.ChildNodes[i].ChildNodes[1].FirstChild.InnerText;        // 获取Type值
                        string strImage = root.ChildNodes[i].ChildNodes[2].FirstChild.InnerText;       // 获取Image值
                        string strUrl = root.ChildNodes[i].ChildNodes[3].FirstChild.InnerText;         // 获取Url值
                        dr = dtNews.NewRow();
                        dr[0] = strTitle;
                        dr[1] = strType;
                        dr[2] = strImage;
                        dr[3] = strUrl;
                        dtNews.Rows.Add(dr);
                    }
                }
                wc.Dispose();
                // Set only after every row has been added; any exception from the download or
                // parsing leaves it false.
                IsNewsInfo = true;
            }
            catch
            {
                IsNewsInfo = false;
            }
        }

        /// <summary>
        /// 资讯数据获取完成后
        /// </summary>
        private void bwNews_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (IsNewsInfo)
            {
                // The box may have been unchecked while the fetch ran; then the welcome tip is
                // shown instead of news.
                if (chboxSims4News.Checked)
                {
                    getNews();
                }
                else
                {
                    NewsType = "tip";
                    lblSims4News.Text = "欢迎使用《模拟人生4》MOD管理工具！";
                }
            }
            else
            {
                // The error type makes a click on the label do nothing.
                NewsType = "error";
                lblSims4News.Text = "获取失败！请确认网络是否连接！";
            }
        }

        private void lblSims4News_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With news loaded, the action follows the type of the item last shown; without news
            // only the tip opens the About box.
            if (dtNews != null && dtNews.Rows.Count > 0)
            {
                switch (NewsType)
                {
                    case "video":
                    case "image":
                        new frmNews().ShowDialog();
                        break;
                    case "text":
                        // 仅打开网页链接
                        if (NewsUrl.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || NewsUrl.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                        {
                            Process.Start(NewsUrl);
                        }
                        break;
                    case "error":
                        break;
                    case "tip":
                        new frmAbout().ShowDialog();
                        break;
                    default: break;
                }
            }
            else
            {
                switch (NewsType)
                {
                    case "error":
                        break;
                    case "tip":
                        new frmAbout().ShowDialog();
                        break;
                    default: break;
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread at each interval; getNews does nothing while a fetch runs or
            // before any news has loaded.
            getNews();
        }

        private void tsmiProxy_Click(object sender, EventArgs e)
        {
            new frmProxy().ShowDialog();
        }

        private void chboxSims4News_MouseClick(object sender, MouseEventArgs e)
        {
            // 判断是否获取资讯配置文件并更新
            if (chboxSims4News.Checked)
            {
                // A fetch still running shows its result when it ends, as the box is checked again.
                if (!bwNews.IsBusy)
                {
                    // RunWorkerAsync throws if the worker is still busy, hence the IsBusy test.
                    bwNews.RunWorkerAsync();
                }
                // Enabling the timer again resumes rotation from the current count.
                timer1.Enabled = true;
            }
            else
            {
                // Unchecking stops rotation and shows the welcome tip, whose click opens the About
                // box.
                NewsType = "tip";
                lblSims4News.Text = "欢迎使用《模拟人生4》MOD管理工具！";
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// 目录树节点，保存完整路径
        /// </summary>
        public class MyNode : TreeNode
        {
            /// <summary>
            /// Full disk path of the folder; Text keeps only the name shown in the tree.
            /// </summary>
            private string mytext;
            /// <summary>
            /// Read by tvSims4Package_AfterSelect together with the child count to decide whether
            /// subfolders still need to be added.
            /// </summary>
            public bool isLoadFiles;

            public MyNode(string text, bool isRoot)
            {
                mytext = text;
                if (isRoot)
                {
                    Text = text.Substring(0, text.LastIndexOf("\\") - 1);
                }
                else
                {
                    // All callers pass isRoot false, so Text is the last path segment:
                    // "...\Mods\Hair" gives "Hair".
                    Text = Path.GetFileName(text);
                }
            }

            public string MyPath
            {
                // Gives the folder to list when the node is selected, without rebuilding it from
                // FullPath.
                get { return mytext; }
            }
        }
    }
}
