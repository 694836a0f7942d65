namespace Sims4ModManage
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tsmiExpImg = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.plLeft = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMsn = new System.Windows.Forms.Label();
            this.gbSims3Package = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvSims4Package = new System.Windows.Forms.TreeView();
            this.cmsFolderMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLine = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiNewRootFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRename = new System.Windows.Forms.ToolStripMenuItem();
            this.imglstIcon = new System.Windows.Forms.ImageList(this.components);
            this.lvSims4Package = new System.Windows.Forms.ListView();
            this.cmsPackage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDisabled = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpGamePath = new System.Windows.Forms.TableLayoutPanel();
            this.lblModsPath = new System.Windows.Forms.Label();
            this.txtModsPath = new System.Windows.Forms.Label();
            this.plRight = new System.Windows.Forms.Panel();
            this.tlpManage = new System.Windows.Forms.TableLayoutPanel();
            this.dgvPngList = new System.Windows.Forms.DataGridView();
            this.ImgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImgHead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImgLenght = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbPic = new System.Windows.Forms.PictureBox();
            this.cmsImageMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiBackColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tscbImageSize = new System.Windows.Forms.ToolStripComboBox();
            this.gbSims3PackageInstall = new System.Windows.Forms.GroupBox();
            this.btnFileStatistical = new System.Windows.Forms.Button();
            this.chboxValidation = new System.Windows.Forms.CheckBox();
            this.chkboxScriptMod = new System.Windows.Forms.CheckBox();
            this.chkboxUnzipFolder = new System.Windows.Forms.CheckBox();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnRegManage = new System.Windows.Forms.Button();
            this.btnDelCache = new System.Windows.Forms.Button();
            this.btnMarkConfig = new System.Windows.Forms.Button();
            this.chkboxViewPic = new System.Windows.Forms.CheckBox();
            this.chkboxViewFloderSize = new System.Windows.Forms.CheckBox();
            this.chkboxViewPackagePng = new System.Windows.Forms.CheckBox();
            this.pbStatus = new System.Windows.Forms.ProgressBar();
            this.plNews = new System.Windows.Forms.Panel();
            this.lblSims4News = new System.Windows.Forms.LinkLabel();
            this.chboxSims4News = new System.Windows.Forms.CheckBox();
            this.cmsProxy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiProxy = new System.Windows.Forms.ToolStripMenuItem();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.bwPngList = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bwNews = new System.ComponentModel.BackgroundWorker();
            this.bwInstallMod = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            this.plLeft.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gbSims3Package.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.cmsFolderMenu.SuspendLayout();
            this.cmsPackage.SuspendLayout();
            this.tlpGamePath.SuspendLayout();
            this.plRight.SuspendLayout();
            this.tlpManage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPngList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPic)).BeginInit();
            this.cmsImageMenu.SuspendLayout();
            this.gbSims3PackageInstall.SuspendLayout();
            this.plNews.SuspendLayout();
            this.cmsProxy.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsmiExpImg
            // 
            this.tsmiExpImg.Enabled = false;
            this.tsmiExpImg.Name = "tsmiExpImg";
            this.tsmiExpImg.Size = new System.Drawing.Size(151, 22);
            this.tsmiExpImg.Text = "图片另存为(&S)";
            this.tsmiExpImg.Click += new System.EventHandler(this.tsmiExpImg_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 265F));
            this.tableLayoutPanel1.Controls.Add(this.plLeft, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.plRight, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pbStatus, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.plNews, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(834, 612);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // plLeft
            // 
            this.plLeft.Controls.Add(this.tableLayoutPanel2);
            this.plLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plLeft.Location = new System.Drawing.Point(3, 3);
            this.plLeft.Name = "plLeft";
            this.plLeft.Size = new System.Drawing.Size(563, 584);
            this.plLeft.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblMsn, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.gbSims3Package, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tlpGamePath, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(563, 584);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // lblMsn
            // 
            this.lblMsn.AutoSize = true;
            this.lblMsn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsn.Location = new System.Drawing.Point(3, 564);
            this.lblMsn.Name = "lblMsn";
            this.lblMsn.Size = new System.Drawing.Size(557, 20);
            this.lblMsn.TabIndex = 0;
            this.lblMsn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbSims3Package
            // 
            this.gbSims3Package.Controls.Add(this.splitContainer1);
            this.gbSims3Package.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSims3Package.Location = new System.Drawing.Point(2, 27);
            this.gbSims3Package.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbSims3Package.Name = "gbSims3Package";
            this.gbSims3Package.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbSims3Package.Size = new System.Drawing.Size(559, 534);
            this.gbSims3Package.TabIndex = 0;
            this.gbSims3Package.TabStop = false;
            this.gbSims3Package.Text = "使用中的MOD文件(\\Mods)";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 17);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvSims4Package);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lvSims4Package);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2MinSize = 120;
            this.splitContainer1.Size = new System.Drawing.Size(555, 514);
            this.splitContainer1.SplitterDistance = 324;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvSims4Package
            // 
            this.tvSims4Package.AllowDrop = true;
            this.tvSims4Package.BackColor = System.Drawing.SystemColors.Window;
            this.tvSims4Package.ContextMenuStrip = this.cmsFolderMenu;
            this.tvSims4Package.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSims4Package.ImageIndex = 0;
            this.tvSims4Package.ImageList = this.imglstIcon;
            this.tvSims4Package.Location = new System.Drawing.Point(0, 0);
            this.tvSims4Package.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tvSims4Package.Name = "tvSims4Package";
            this.tvSims4Package.SelectedImageIndex = 1;
            this.tvSims4Package.Size = new System.Drawing.Size(555, 324);
            this.tvSims4Package.TabIndex = 1;
            this.tvSims4Package.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSims4Package_AfterSelect);
            this.tvSims4Package.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvSims4Package_DragDrop);
            this.tvSims4Package.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvSims4Package_DragEnter);
            this.tvSims4Package.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvSims4Package_MouseDown);
            // 
            // cmsFolderMenu
            // 
            this.cmsFolderMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenFolder,
            this.tsmiDelFolder,
            this.tsmiLine,
            this.tsmiNewRootFolder,
            this.tsmiNewFolder,
            this.tsmiRename});
            this.cmsFolderMenu.Name = "cmsPackage";
            this.cmsFolderMenu.Size = new System.Drawing.Size(155, 120);
            // 
            // tsmiOpenFolder
            // 
            this.tsmiOpenFolder.Name = "tsmiOpenFolder";
            this.tsmiOpenFolder.Size = new System.Drawing.Size(154, 22);
            this.tsmiOpenFolder.Text = "打开(&O)";
            this.tsmiOpenFolder.Click += new System.EventHandler(this.tsmiOpenFolder_Click);
            // 
            // tsmiDelFolder
            // 
            this.tsmiDelFolder.Name = "tsmiDelFolder";
            this.tsmiDelFolder.Size = new System.Drawing.Size(154, 22);
            this.tsmiDelFolder.Text = "删除(&D)";
            this.tsmiDelFolder.Click += new System.EventHandler(this.tsmiDelFolder_Click);
            // 
            // tsmiLine
            // 
            this.tsmiLine.Name = "tsmiLine";
            this.tsmiLine.Size = new System.Drawing.Size(151, 6);
            // 
            // tsmiNewRootFolder
            // 
            this.tsmiNewRootFolder.Name = "tsmiNewRootFolder";
            this.tsmiNewRootFolder.Size = new System.Drawing.Size(154, 22);
            this.tsmiNewRootFolder.Text = "新建根目录(&N)";
            this.tsmiNewRootFolder.Click += new System.EventHandler(this.tsmiNewRootFolder_Click);
            // 
            // tsmiNewFolder
            // 
            this.tsmiNewFolder.Name = "tsmiNewFolder";
            this.tsmiNewFolder.Size = new System.Drawing.Size(154, 22);
            this.tsmiNewFolder.Text = "新建文件夹(&F)";
            this.tsmiNewFolder.Click += new System.EventHandler(this.tsmiNewFolder_Click);
            // 
            // tsmiRename
            // 
            this.tsmiRename.Name = "tsmiRename";
            this.tsmiRename.Size = new System.Drawing.Size(154, 22);
            this.tsmiRename.Text = "重命名(&M)";
            this.tsmiRename.Click += new System.EventHandler(this.tsmiRename_Click);
            // 
            // imglstIcon
            // 
            this.imglstIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstIcon.ImageStream")));
            this.imglstIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstIcon.Images.SetKeyName(0, "Folder.bmp");
            this.imglstIcon.Images.SetKeyName(1, "SelFolder.bmp");
            this.imglstIcon.Images.SetKeyName(2, "File.bmp");
            // 
            // lvSims4Package
            // 
            this.lvSims4Package.ContextMenuStrip = this.cmsPackage;
            this.lvSims4Package.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSims4Package.Location = new System.Drawing.Point(0, 15);
            this.lvSims4Package.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lvSims4Package.MultiSelect = false;
            this.lvSims4Package.Name = "lvSims4Package";
            this.lvSims4Package.ShowItemToolTips = true;
            this.lvSims4Package.Size = new System.Drawing.Size(555, 172);
            this.lvSims4Package.SmallImageList = this.imglstIcon;
            this.lvSims4Package.TabIndex = 2;
            this.lvSims4Package.UseCompatibleStateImageBehavior = false;
            this.lvSims4Package.View = System.Windows.Forms.View.SmallIcon;
            this.lvSims4Package.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvSims4Package_ItemSelectionChanged);
            // 
            // cmsPackage
            // 
            this.cmsPackage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpen,
            this.tsmiOpenFile,
            this.tsmiDelete,
            this.tsmiDisabled});
            this.cmsPackage.Name = "cmsPackage";
            this.cmsPackage.Size = new System.Drawing.Size(183, 92);
            // 
            // tsmiOpen
            // 
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.Size = new System.Drawing.Size(182, 22);
            this.tsmiOpen.Text = "打开所在目录(&O)";
            this.tsmiOpen.Visible = false;
            this.tsmiOpen.Click += new System.EventHandler(this.tsmiOpen_Click);
            // 
            // tsmiOpenFile
            // 
            this.tsmiOpenFile.Name = "tsmiOpenFile";
            this.tsmiOpenFile.Size = new System.Drawing.Size(182, 22);
            this.tsmiOpenFile.Text = "打开文件(&F)";
            this.tsmiOpenFile.Visible = false;
            this.tsmiOpenFile.Click += new System.EventHandler(this.tsmiOpenFile_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Size = new System.Drawing.Size(182, 22);
            this.tsmiDelete.Text = "删除(&D)";
            this.tsmiDelete.Visible = false;
            this.tsmiDelete.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // tsmiDisabled
            // 
            this.tsmiDisabled.Name = "tsmiDisabled";
            this.tsmiDisabled.Size = new System.Drawing.Size(182, 22);
            this.tsmiDisabled.Text = "禁用此MOD文件(&E)";
            this.tsmiDisabled.Visible = false;
            this.tsmiDisabled.Click += new System.EventHandler(this.tsmiDisabled_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(555, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "选中目录下包含的文件夹及文件";
            // 
            // tlpGamePath
            // 
            this.tlpGamePath.ColumnCount = 2;
            this.tlpGamePath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGamePath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGamePath.Controls.Add(this.lblModsPath, 0, 0);
            this.tlpGamePath.Controls.Add(this.txtModsPath, 1, 0);
            this.tlpGamePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGamePath.Location = new System.Drawing.Point(2, 2);
            this.tlpGamePath.Margin = new System.Windows.Forms.Padding(2);
            this.tlpGamePath.Name = "tlpGamePath";
            this.tlpGamePath.RowCount = 1;
            this.tlpGamePath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGamePath.Size = new System.Drawing.Size(559, 20);
            this.tlpGamePath.TabIndex = 1;
            // 
            // lblModsPath
            // 
            this.lblModsPath.AutoSize = true;
            this.lblModsPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModsPath.Location = new System.Drawing.Point(3, 0);
            this.lblModsPath.Name = "lblModsPath";
            this.lblModsPath.Size = new System.Drawing.Size(53, 20);
            this.lblModsPath.TabIndex = 0;
            this.lblModsPath.Text = "MOD路径:";
            this.lblModsPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtModsPath
            // 
            this.txtModsPath.AutoSize = true;
            this.txtModsPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtModsPath.Location = new System.Drawing.Point(62, 0);
            this.txtModsPath.Name = "txtModsPath";
            this.txtModsPath.Size = new System.Drawing.Size(494, 20);
            this.txtModsPath.TabIndex = 0;
            this.txtModsPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttInfo.SetToolTip(this.txtModsPath, "鼠标双击刷新Mods目录");
            this.txtModsPath.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtModsPath_MouseDoubleClick);
            // 
            // plRight
            // 
            this.plRight.Controls.Add(this.tlpManage);
            this.plRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plRight.Location = new System.Drawing.Point(572, 3);
            this.plRight.Name = "plRight";
            this.plRight.Size = new System.Drawing.Size(259, 584);
            this.plRight.TabIndex = 2;
            // 
            // tlpManage
            // 
            this.tlpManage.ColumnCount = 1;
            this.tlpManage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpManage.Controls.Add(this.dgvPngList, 0, 1);
            this.tlpManage.Controls.Add(this.pbPic, 0, 2);
            this.tlpManage.Controls.Add(this.gbSims3PackageInstall, 0, 0);
            this.tlpManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpManage.Location = new System.Drawing.Point(0, 0);
            this.tlpManage.Name = "tlpManage";
            this.tlpManage.RowCount = 3;
            this.tlpManage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 246F));
            this.tlpManage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpManage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 261F));
            this.tlpManage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpManage.Size = new System.Drawing.Size(259, 584);
            this.tlpManage.TabIndex = 0;
            // 
            // dgvPngList
            // 
            this.dgvPngList.AllowUserToAddRows = false;
            this.dgvPngList.AllowUserToDeleteRows = false;
            this.dgvPngList.AllowUserToResizeRows = false;
            this.dgvPngList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPngList.BackgroundColor = System.Drawing.Color.White;
            this.dgvPngList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPngList.CausesValidation = false;
            this.dgvPngList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvPngList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPngList.ColumnHeadersVisible = false;
            this.dgvPngList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ImgName,
            this.ImgHead,
            this.ImgLenght});
            this.dgvPngList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPngList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvPngList.Location = new System.Drawing.Point(2, 249);
            this.dgvPngList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dgvPngList.MultiSelect = false;
            this.dgvPngList.Name = "dgvPngList";
            this.dgvPngList.ReadOnly = true;
            this.dgvPngList.RowHeadersVisible = false;
            this.dgvPngList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPngList.RowTemplate.Height = 23;
            this.dgvPngList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvPngList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPngList.Size = new System.Drawing.Size(255, 71);
            this.dgvPngList.TabIndex = 15;
            this.ttInfo.SetToolTip(this.dgvPngList, "所选 Package/Sims3Pack 文件中所有的PNG图片，\r\n选择对应条目便在预览窗口查看所选图片。");
            this.dgvPngList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPngList_CellClick);
            this.dgvPngList.SelectionChanged += new System.EventHandler(this.dgvPngList_SelectionChanged);
            // 
            // ImgName
            // 
            this.ImgName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ImgName.DataPropertyName = "ImageName";
            this.ImgName.HeaderText = "图片名称";
            this.ImgName.MinimumWidth = 10;
            this.ImgName.Name = "ImgName";
            this.ImgName.ReadOnly = true;
            this.ImgName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ImgHead
            // 
            this.ImgHead.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ImgHead.DataPropertyName = "ImageHead";
            this.ImgHead.HeaderText = "图片头位置";
            this.ImgHead.Name = "ImgHead";
            this.ImgHead.ReadOnly = true;
            this.ImgHead.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ImgHead.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ImgHead.Visible = false;
            // 
            // ImgLenght
            // 
            this.ImgLenght.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ImgLenght.DataPropertyName = "ImageLenght";
            this.ImgLenght.HeaderText = "图片长度";
            this.ImgLenght.Name = "ImgLenght";
            this.ImgLenght.ReadOnly = true;
            this.ImgLenght.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ImgLenght.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ImgLenght.Visible = false;
            // 
            // pbPic
            // 
            this.pbPic.BackColor = System.Drawing.Color.Transparent;
            this.pbPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbPic.ContextMenuStrip = this.cmsImageMenu;
            this.pbPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPic.Image = global::Sims4ModManage.Properties.Resources.NoImage;
            this.pbPic.Location = new System.Drawing.Point(2, 326);
            this.pbPic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pbPic.Name = "pbPic";
            this.pbPic.Size = new System.Drawing.Size(255, 255);
            this.pbPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPic.TabIndex = 26;
            this.pbPic.TabStop = false;
            // 
            // cmsImageMenu
            // 
            this.cmsImageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiExpImg,
            this.tsmiBackColor,
            this.toolStripSeparator1,
            this.tscbImageSize});
            this.cmsImageMenu.Name = "cmsImageMenu";
            this.cmsImageMenu.Size = new System.Drawing.Size(152, 83);
            // 
            // tsmiBackColor
            // 
            this.tsmiBackColor.Name = "tsmiBackColor";
            this.tsmiBackColor.Size = new System.Drawing.Size(151, 22);
            this.tsmiBackColor.Text = "背景色(&B)";
            this.tsmiBackColor.Click += new System.EventHandler(this.tsmiBackColor_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(148, 6);
            // 
            // tscbImageSize
            // 
            this.tscbImageSize.DropDownHeight = 100;
            this.tscbImageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbImageSize.DropDownWidth = 60;
            this.tscbImageSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tscbImageSize.IntegralHeight = false;
            this.tscbImageSize.Items.AddRange(new object[] {
            "自动适应",
            "原始大小",
            "居中显示"});
            this.tscbImageSize.Name = "tscbImageSize";
            this.tscbImageSize.Size = new System.Drawing.Size(90, 25);
            this.tscbImageSize.SelectedIndexChanged += new System.EventHandler(this.tscbImageSize_SelectedIndexChanged);
            // 
            // gbSims3PackageInstall
            // 
            this.gbSims3PackageInstall.Controls.Add(this.btnFileStatistical);
            this.gbSims3PackageInstall.Controls.Add(this.chboxValidation);
            this.gbSims3PackageInstall.Controls.Add(this.chkboxScriptMod);
            this.gbSims3PackageInstall.Controls.Add(this.chkboxUnzipFolder);
            this.gbSims3PackageInstall.Controls.Add(this.btnAbout);
            this.gbSims3PackageInstall.Controls.Add(this.btnSetting);
            this.gbSims3PackageInstall.Controls.Add(this.btnRegManage);
            this.gbSims3PackageInstall.Controls.Add(this.btnDelCache);
            this.gbSims3PackageInstall.Controls.Add(this.btnMarkConfig);
            this.gbSims3PackageInstall.Controls.Add(this.chkboxViewPic);
            this.gbSims3PackageInstall.Controls.Add(this.chkboxViewFloderSize);
            this.gbSims3PackageInstall.Controls.Add(this.chkboxViewPackagePng);
            this.gbSims3PackageInstall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSims3PackageInstall.Location = new System.Drawing.Point(2, 3);
            this.gbSims3PackageInstall.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbSims3PackageInstall.Name = "gbSims3PackageInstall";
            this.gbSims3PackageInstall.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbSims3PackageInstall.Size = new System.Drawing.Size(255, 240);
            this.gbSims3PackageInstall.TabIndex = 0;
            this.gbSims3PackageInstall.TabStop = false;
            this.gbSims3PackageInstall.Text = "选项";
            // 
            // btnFileStatistical
            // 
            this.btnFileStatistical.Location = new System.Drawing.Point(132, 49);
            this.btnFileStatistical.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnFileStatistical.Name = "btnFileStatistical";
            this.btnFileStatistical.Size = new System.Drawing.Size(118, 23);
            this.btnFileStatistical.TabIndex = 6;
            this.btnFileStatistical.Text = "MOD文件统计检测";
            this.ttInfo.SetToolTip(this.btnFileStatistical, "列出所有MOD数量，并扫描Package文件检测文件格式是否为《模拟人生4》所用格式!");
            this.btnFileStatistical.UseVisualStyleBackColor = true;
            this.btnFileStatistical.Click += new System.EventHandler(this.btnFileStatistical_Click);
            // 
            // chboxValidation
            // 
            this.chboxValidation.AutoSize = true;
            this.chboxValidation.Checked = true;
            this.chboxValidation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboxValidation.Location = new System.Drawing.Point(8, 173);
            this.chboxValidation.Name = "chboxValidation";
            this.chboxValidation.Size = new System.Drawing.Size(222, 16);
            this.chboxValidation.TabIndex = 12;
            this.chboxValidation.Text = "安装时验证 Package 文件格式(推荐)";
            this.ttInfo.SetToolTip(this.chboxValidation, "拖入安装时对 Package 文件进行格式验证，防止非\r\n《模拟人生4》Package文件放入导致游戏载入错误!\r\n*只检测Package后缀名的文件, 不包含脚本MOD!");
            this.chboxValidation.UseVisualStyleBackColor = true;
            // 
            // chkboxScriptMod
            // 
            this.chkboxScriptMod.AutoSize = true;
            this.chkboxScriptMod.Location = new System.Drawing.Point(8, 217);
            this.chkboxScriptMod.Name = "chkboxScriptMod";
            this.chkboxScriptMod.Size = new System.Drawing.Size(246, 16);
            this.chkboxScriptMod.TabIndex = 14;
            this.chkboxScriptMod.Text = "安装脚本MOD时勾选, ZIP压缩包将不解压!";
            this.ttInfo.SetToolTip(this.chkboxScriptMod, "如果你当前安装的是脚本MOD，请选中此选项。\r\nZIP格式的压缩包将在拖入安装时不自动解压！");
            this.chkboxScriptMod.UseVisualStyleBackColor = true;
            this.chkboxScriptMod.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkboxScriptMod_MouseClick);
            // 
            // chkboxUnzipFolder
            // 
            this.chkboxUnzipFolder.AutoSize = true;
            this.chkboxUnzipFolder.Location = new System.Drawing.Point(8, 195);
            this.chkboxUnzipFolder.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkboxUnzipFolder.Name = "chkboxUnzipFolder";
            this.chkboxUnzipFolder.Size = new System.Drawing.Size(246, 16);
            this.chkboxUnzipFolder.TabIndex = 13;
            this.chkboxUnzipFolder.Text = "安装 MOD 时自动创建压缩包名称的文件夹";
            this.ttInfo.SetToolTip(this.chkboxUnzipFolder, "此功能在勾选后安装压缩包打包的 Package \r\n文件时会自动创建以压缩包为名称的文件夹！\r\n*MOD安装功能需要安装 WinRAR 压缩软件！\r\n*支持压缩包格式: *.rar; *.zip; *.7z\r\n*ZIP格式的脚本类MOD如要被游戏正确识别，\r\n请手动将文件放入 Mods 第一层文件夹内！\r\n如： Mods/脚本MOD/MOD.zip");
            this.chkboxUnzipFolder.UseVisualStyleBackColor = true;
            this.chkboxUnzipFolder.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkboxUnzipFolder_MouseClick);
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(132, 78);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(118, 23);
            this.btnAbout.TabIndex = 8;
            this.btnAbout.Text = "关于本工具";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(8, 78);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(118, 23);
            this.btnSetting.TabIndex = 7;
            this.btnSetting.Text = "工具设置";
            this.ttInfo.SetToolTip(this.btnSetting, "本工具辅助功能设置");
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnRegManage
            // 
            this.btnRegManage.Location = new System.Drawing.Point(132, 20);
            this.btnRegManage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRegManage.Name = "btnRegManage";
            this.btnRegManage.Size = new System.Drawing.Size(118, 23);
            this.btnRegManage.TabIndex = 4;
            this.btnRegManage.Text = "游戏注册表管理";
            this.ttInfo.SetToolTip(this.btnRegManage, "生成修改游戏注册信息。");
            this.btnRegManage.UseVisualStyleBackColor = true;
            this.btnRegManage.Click += new System.EventHandler(this.btnRegManage_Click);
            // 
            // btnDelCache
            // 
            this.btnDelCache.Location = new System.Drawing.Point(8, 49);
            this.btnDelCache.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnDelCache.Name = "btnDelCache";
            this.btnDelCache.Size = new System.Drawing.Size(118, 23);
            this.btnDelCache.TabIndex = 5;
            this.btnDelCache.Text = "清理游戏缓存文件";
            this.ttInfo.SetToolTip(this.btnDelCache, "删除我的文档下游戏运行后所生成的缓存文件。");
            this.btnDelCache.UseVisualStyleBackColor = true;
            this.btnDelCache.Click += new System.EventHandler(this.btnDelCache_Click);
            // 
            // btnMarkConfig
            // 
            this.btnMarkConfig.Location = new System.Drawing.Point(8, 20);
            this.btnMarkConfig.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnMarkConfig.Name = "btnMarkConfig";
            this.btnMarkConfig.Size = new System.Drawing.Size(118, 23);
            this.btnMarkConfig.TabIndex = 3;
            this.btnMarkConfig.Text = "MOD配置文件管理";
            this.ttInfo.SetToolTip(this.btnMarkConfig, "生成修改游戏调用 Package 文件所需的『Resource.cfg』文件。");
            this.btnMarkConfig.UseVisualStyleBackColor = true;
            this.btnMarkConfig.Click += new System.EventHandler(this.btnMarkConfig_Click);
            // 
            // chkboxViewPic
            // 
            this.chkboxViewPic.AutoSize = true;
            this.chkboxViewPic.Location = new System.Drawing.Point(8, 151);
            this.chkboxViewPic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkboxViewPic.Name = "chkboxViewPic";
            this.chkboxViewPic.Size = new System.Drawing.Size(234, 16);
            this.chkboxViewPic.TabIndex = 11;
            this.chkboxViewPic.Text = "查看文件夹中的图片(JPG;GIF;PNG;BMP)";
            this.chkboxViewPic.UseVisualStyleBackColor = true;
            // 
            // chkboxViewFloderSize
            // 
            this.chkboxViewFloderSize.AutoSize = true;
            this.chkboxViewFloderSize.Location = new System.Drawing.Point(8, 107);
            this.chkboxViewFloderSize.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkboxViewFloderSize.Name = "chkboxViewFloderSize";
            this.chkboxViewFloderSize.Size = new System.Drawing.Size(180, 16);
            this.chkboxViewFloderSize.TabIndex = 9;
            this.chkboxViewFloderSize.Text = "查看所列文件夹大小(不推荐)";
            this.ttInfo.SetToolTip(this.chkboxViewFloderSize, "查看所列文件夹的包含文件的总大小！\r\n选择查看将会因程序计算文件夹大小显示过慢！\r\n电脑配置差的请谨慎使用！");
            this.chkboxViewFloderSize.UseVisualStyleBackColor = true;
            // 
            // chkboxViewPackagePng
            // 
            this.chkboxViewPackagePng.AutoSize = true;
            this.chkboxViewPackagePng.Location = new System.Drawing.Point(8, 129);
            this.chkboxViewPackagePng.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkboxViewPackagePng.Name = "chkboxViewPackagePng";
            this.chkboxViewPackagePng.Size = new System.Drawing.Size(216, 16);
            this.chkboxViewPackagePng.TabIndex = 10;
            this.chkboxViewPackagePng.Text = "查看所选 Package 文件内 PNG 图片";
            this.ttInfo.SetToolTip(this.chkboxViewPackagePng, "如果所选文件内不带有PNG图片，将不显示！\r\n*仅支持未压缩的 Package 格式！");
            this.chkboxViewPackagePng.UseVisualStyleBackColor = true;
            // 
            // pbStatus
            // 
            this.pbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbStatus.Location = new System.Drawing.Point(571, 593);
            this.pbStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(261, 16);
            this.pbStatus.TabIndex = 0;
            // 
            // plNews
            // 
            this.plNews.Controls.Add(this.lblSims4News);
            this.plNews.Controls.Add(this.chboxSims4News);
            this.plNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plNews.Location = new System.Drawing.Point(3, 593);
            this.plNews.Name = "plNews";
            this.plNews.Size = new System.Drawing.Size(563, 16);
            this.plNews.TabIndex = 3;
            // 
            // lblSims4News
            // 
            this.lblSims4News.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lblSims4News.DisabledLinkColor = System.Drawing.Color.Blue;
            this.lblSims4News.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSims4News.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblSims4News.LinkColor = System.Drawing.Color.Blue;
            this.lblSims4News.Location = new System.Drawing.Point(0, 0);
            this.lblSims4News.Name = "lblSims4News";
            this.lblSims4News.Size = new System.Drawing.Size(485, 16);
            this.lblSims4News.TabIndex = 5;
            this.lblSims4News.TabStop = true;
            this.lblSims4News.Text = "欢迎使用《模拟人生4》MOD管理工具！";
            this.lblSims4News.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSims4News.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lblSims4News.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSims4News_LinkClicked);
            // 
            // chboxSims4News
            // 
            this.chboxSims4News.AutoSize = true;
            this.chboxSims4News.Checked = true;
            this.chboxSims4News.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboxSims4News.ContextMenuStrip = this.cmsProxy;
            this.chboxSims4News.Dock = System.Windows.Forms.DockStyle.Right;
            this.chboxSims4News.Location = new System.Drawing.Point(485, 0);
            this.chboxSims4News.Name = "chboxSims4News";
            this.chboxSims4News.Size = new System.Drawing.Size(78, 16);
            this.chboxSims4News.TabIndex = 2;
            this.chboxSims4News.Text = "Sims4资讯";
            this.ttInfo.SetToolTip(this.chboxSims4News, "显示《模拟人生4》资讯\r\n如资讯获取不到，请右键设置网络代理后获取！");
            this.chboxSims4News.UseVisualStyleBackColor = true;
            this.chboxSims4News.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chboxSims4News_MouseClick);
            // 
            // cmsProxy
            // 
            this.cmsProxy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiProxy});
            this.cmsProxy.Name = "cmsProxy";
            this.cmsProxy.Size = new System.Drawing.Size(125, 26);
            // 
            // tsmiProxy
            // 
            this.tsmiProxy.Name = "tsmiProxy";
            this.tsmiProxy.Size = new System.Drawing.Size(124, 22);
            this.tsmiProxy.Text = "设置资讯";
            this.tsmiProxy.Click += new System.EventHandler(this.tsmiProxy_Click);
            // 
            // ttInfo
            // 
            this.ttInfo.AutoPopDelay = 10000;
            this.ttInfo.BackColor = System.Drawing.Color.White;
            this.ttInfo.ForeColor = System.Drawing.Color.Black;
            this.ttInfo.InitialDelay = 100;
            this.ttInfo.IsBalloon = true;
            this.ttInfo.ReshowDelay = 100;
            // 
            // bwPngList
            // 
            this.bwPngList.WorkerReportsProgress = true;
            this.bwPngList.WorkerSupportsCancellation = true;
            this.bwPngList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwPngList_DoWork);
            this.bwPngList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwPngList_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bwNews
            // 
            this.bwNews.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwNews_DoWork);
            this.bwNews.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwNews_RunWorkerCompleted);
            // 
            // bwInstallMod
            // 
            this.bwInstallMod.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwInstallMod_DoWork);
            this.bwInstallMod.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwInstallMod_RunWorkerCompleted);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 612);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.plLeft.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.gbSims3Package.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.cmsFolderMenu.ResumeLayout(false);
            this.cmsPackage.ResumeLayout(false);
            this.tlpGamePath.ResumeLayout(false);
            this.tlpGamePath.PerformLayout();
            this.plRight.ResumeLayout(false);
            this.tlpManage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPngList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPic)).EndInit();
            this.cmsImageMenu.ResumeLayout(false);
            this.gbSims3PackageInstall.ResumeLayout(false);
            this.gbSims3PackageInstall.PerformLayout();
            this.plNews.ResumeLayout(false);
            this.plNews.PerformLayout();
            this.cmsProxy.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripMenuItem tsmiExpImg;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel plLeft;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox gbSims3Package;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvSims4Package;
        private System.Windows.Forms.ContextMenuStrip cmsFolderMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenFolder;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelFolder;
        private System.Windows.Forms.ImageList imglstIcon;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.ContextMenuStrip cmsPackage;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiDisabled;
        private System.Windows.Forms.TableLayoutPanel tlpGamePath;
        private System.Windows.Forms.Panel plRight;
        private System.Windows.Forms.TableLayoutPanel tlpManage;
        private System.Windows.Forms.DataGridView dgvPngList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImgName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImgHead;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImgLenght;
        private System.Windows.Forms.PictureBox pbPic;
        private System.Windows.Forms.ContextMenuStrip cmsImageMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiBackColor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox tscbImageSize;
        private System.Windows.Forms.GroupBox gbSims3PackageInstall;
        private System.Windows.Forms.Button btnDelCache;
        private System.Windows.Forms.CheckBox chkboxViewPic;
        private System.Windows.Forms.CheckBox chkboxViewFloderSize;
        private System.Windows.Forms.CheckBox chkboxViewPackagePng;
        private System.ComponentModel.BackgroundWorker bwPngList;
        private System.Windows.Forms.ListView lvSims4Package;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRegManage;
        private System.Windows.Forms.Label lblModsPath;
        private System.Windows.Forms.Label txtModsPath;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnMarkConfig;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenFile;
        private System.Windows.Forms.ToolStripSeparator tsmiLine;
        private System.Windows.Forms.ToolStripMenuItem tsmiNewFolder;
        private System.Windows.Forms.ToolStripMenuItem tsmiRename;
        private System.Windows.Forms.ToolStripMenuItem tsmiNewRootFolder;
        private System.Windows.Forms.CheckBox chkboxUnzipFolder;
        private System.Windows.Forms.CheckBox chkboxScriptMod;
        private System.Windows.Forms.CheckBox chboxValidation;
        private System.Windows.Forms.Button btnFileStatistical;
        private System.Windows.Forms.ProgressBar pbStatus;
        private System.Windows.Forms.Label lblMsn;
        private System.Windows.Forms.Panel plNews;
        private System.Windows.Forms.LinkLabel lblSims4News;
        private System.Windows.Forms.CheckBox chboxSims4News;
        private System.ComponentModel.BackgroundWorker bwNews;
        private System.Windows.Forms.ContextMenuStrip cmsProxy;
        private System.Windows.Forms.ToolStripMenuItem tsmiProxy;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker bwInstallMod;
    }
}
