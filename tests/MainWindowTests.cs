/*
 * Tests the main window's folder tree and file list, disabling and re-enabling a mod from the file
 * menu, and saving the options on close. Each test points frmMain.TS4ModPath at a new temporary
 * game folder and builds the window without running its Load handler.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Sims4ModManage.Properties;
using Xunit;

namespace Sims4ModManage.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartAndBrowse_ShowFolderNamesAndListContents()
        {
            string mods = TestUtil.NewModsFolder();
            Directory.CreateDirectory(Path.Combine(mods, "Hair", "Long"));
            Directory.CreateDirectory(Path.Combine(mods, "Clothes"));
            File.WriteAllBytes(Path.Combine(mods, "Hair", "hair.package"), new byte[2048]);
            File.WriteAllText(Path.Combine(mods, "readme.txt"), "x");
            frmMain main = TestUtil.NewMainWindow();

            // GetFolders puts the Mods subfolders in the tree and the folder's three entries in
            // the list: two folders and readme.txt.
            main.GetFolders(frmMain.TS4ModPath + frmMain.Subpath);
            TreeView tree = TestUtil.Get<TreeView>(main, "tvSims4Package");
            ListView list = TestUtil.Get<ListView>(main, "lvSims4Package");
            Assert.NotNull(TestUtil.Node(main, "Hair"));
            Assert.NotNull(TestUtil.Node(main, "Clothes"));
            Assert.Equal(3, list.Items.Count);

            tree.SelectedNode = TestUtil.Node(main, "Hair");
            Assert.Equal("Long", tree.SelectedNode.Nodes[0].Text);
            Assert.Equal(new[] { "Long", "hair.package" }, new[] { list.Items[0].Text, list.Items[1].Text });
            // The 2048-byte file is shown as 2KB.
            Assert.Equal("2KB", list.Items[1].SubItems[1].Text);
            Assert.Equal("PACKAGE文件", list.Items[1].SubItems[2].Text);

            // One level down the paths built from the tree still reach the folder.
            tree.SelectedNode = tree.SelectedNode.Nodes[0];
            // FullPath joins nodes with the tree's backslash separator, on every platform.
            Assert.Equal(@"Hair\Long", tree.SelectedNode.FullPath);
            Assert.Empty(list.Items);
        }

        [Fact]
        public void FileMenu_DisablesAndEnablesMod()
        {
            string mods = TestUtil.NewModsFolder();
            Directory.CreateDirectory(Path.Combine(mods, "Hair", "Long"));
            File.WriteAllBytes(Path.Combine(mods, "Hair", "hair.package"), new byte[10]);
            frmMain main = TestUtil.MainWindowOn("Hair");
            // txtModsPath is replaced by a Label whose text is the game folder path.
            TestUtil.Set(main, "txtModsPath", new Label { Text = frmMain.TS4ModPath });
            ListView list = TestUtil.Get<ListView>(main, "lvSims4Package");

            list.Items[1].Selected = true;
            // The first click renames hair.package to hair.package.disabled. The second click, on
            // the renamed item, reverses it.
            TestUtil.Click(main, "tsmiDisabled_Click");
            Assert.True(File.Exists(Path.Combine(mods, "Hair", "hair.package.disabled")));
            // The tree keeps its one root, and the list shows "Hair" again.
            Assert.Single(TestUtil.Get<TreeView>(main, "tvSims4Package").Nodes);
            Assert.Equal("hair.package.disabled", list.Items[1].Text);

            list.Items[1].Selected = true;
            TestUtil.Click(main, "tsmiDisabled_Click");
            Assert.True(File.Exists(Path.Combine(mods, "Hair", "hair.package")));
            Assert.False(File.Exists(Path.Combine(mods, "Hair", "hair.package.disabled")));
        }

        [Fact]
        public void Close_SavesOptionsAndReturns()
        {
            frmMain main = TestUtil.NewMainWindow();
            TestUtil.Get<CheckBox>(main, "chkboxViewFloderSize").Checked = true;
            TestUtil.Get<CheckBox>(main, "chboxValidation").Checked = false;
            // Shown (so that Application.Exit closes it too) but not started: Load would use $HOME.
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "frmMain_Load");
            main.Show();

            main.Close();
            Application.DoEvents();                 // takes the quit message Application.Exit posts

            // Reload rereads the stored settings, so the asserts check what closing saved rather
            // than values still held in memory.
            Settings.Default.Reload();
            Assert.True(Settings.Default.FolderSize);
            Assert.False(Settings.Default.DBPF);
            Assert.True(main.IsDisposed);
        }
    }
}
