/*
 * Tests the smaller tool windows: renaming a mod folder, writing and reading Resource.cfg,
 * cleaning the game cache, choosing the unpack tool, and writing game settings to the registry.
 * These forms reach the main window only through frmMain's static fields, so each test sets the
 * fields it relies on and checks them afterwards. MessageBoxes closes any dialog a handler shows
 * and records its text, which is how the refusal cases are verified.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Sims4ModManage.Tests
{
    public class ToolFormsTests
    {
        /// <summary>
        /// Sets the old name and its path under Mods as the main window would, clears isRename,
        /// then enters the new name and presses OK.
        /// </summary>
        static frmReFolder Rename(string newName)
        {
            frmMain.OldFileName = "Old";
            frmMain.OldFilePath = @"Hair\Old";
            frmMain.isRename = false;
            frmReFolder form = new frmReFolder();
            TestUtil.Call(form, "frmReFolder_Load", null, EventArgs.Empty);
            TestUtil.Get<TextBox>(form, "txtNewName").Text = newName;
            TestUtil.Click(form, "btnOK_Click");
            return form;
        }

        [Fact]
        public void Rename_MovesFolderAndTellsMainWindow()
        {
            string mods = TestUtil.NewModsFolder();
            Directory.CreateDirectory(Path.Combine(mods, "Hair", "Old"));

            Rename("New");

            Assert.True(Directory.Exists(Path.Combine(mods, "Hair", "New")));
            Assert.False(Directory.Exists(Path.Combine(mods, "Hair", "Old")));
            Assert.True(frmMain.isRename);
            Assert.Equal("New", frmMain.NewFileName);
        }

        [Theory]
        [InlineData("  ")]
        [InlineData("Old")]
        [InlineData("Taken")]
        public void Rename_RefusesEmptyUnchangedOrExistingName(string newName)
        {
            string mods = TestUtil.NewModsFolder();
            Directory.CreateDirectory(Path.Combine(mods, "Hair", "Old"));
            Directory.CreateDirectory(Path.Combine(mods, "Hair", "Taken"));

            using (MessageBoxes boxes = new MessageBoxes())
            {
                Rename(newName);
                Assert.Single(boxes.Texts);
            }
            Assert.True(Directory.Exists(Path.Combine(mods, "Hair", "Old")));
            Assert.False(frmMain.isRename);
        }

        [Fact]
        public void ResourceCfg_GeneratesSavesAndReadsBack()
        {
            string mods = TestUtil.NewModsFolder();
            frmMarkConfig form = new frmMarkConfig();
            // Level 2 yields Priority 500 followed by one PackedFile line for each depth from 0 to
            // 2.
            TestUtil.Get<NumericUpDown>(form, "nudLevel").Value = 2;

            TestUtil.Click(form, "btnCreate_Click");
            TextBox config = TestUtil.Get<TextBox>(form, "txtConfig");
            Assert.Equal("Priority 500\nPackedFile *.package\nPackedFile */*.package\nPackedFile */*/*.package\n", config.Text.Replace("\r\n", "\n"));
            // An extra line is added before saving. Reading it back shows that the text box's
            // content is what goes into Mods/Resource.cfg, not freshly generated text.
            config.Text += "PackedFile extra/*.package";
            using (new MessageBoxes())
            {
                TestUtil.Click(form, "btnSave_Click");
            }

            frmMarkConfig again = new frmMarkConfig();
            TestUtil.Call(again, "frmMarkConfig_Load", null, EventArgs.Empty);
            Assert.EndsWith("PackedFile extra/*.package", TestUtil.Get<TextBox>(again, "txtConfig").Text);
            Assert.Equal(TestUtil.Get<TextBox>(again, "txtConfig").Text, File.ReadAllText(Path.Combine(mods, "Resource.cfg")));
        }

        [Fact]
        public void CacheClean_DeletesOnlyTickedItemsAndAsksWhenNoneTicked()
        {
            TestUtil.NewModsFolder();
            string game = frmMain.TS4ModPath;
            File.WriteAllText(Path.Combine(game, "localthumbcache.package"), "");
            Directory.CreateDirectory(Path.Combine(game, "cache", "sub"));
            // One file and two folders; Load lists them in this order.
            Directory.CreateDirectory(Path.Combine(game, "cachestr"));
            frmCacheClean form = new frmCacheClean();
            TestUtil.Call(form, "frmCacheClean_Load", null, EventArgs.Empty);
            CheckedListBox list = TestUtil.Get<CheckedListBox>(form, "clbCache");
            Assert.Equal(new object[] { "localthumbcache.package", "cache", "cachestr" }, list.Items.Cast());

            using (MessageBoxes boxes = new MessageBoxes())
            {
                // With nothing ticked, Clean only asks the user to tick items.
                TestUtil.Click(form, "btnClean_Click");
                Assert.Equal("请勾选要删除的缓存文件！", boxes.Texts[0]);

                // Ticking the first two entries deletes the file and the cache folder with its
                // subfolder, and removes both from the list, so only cachestr is left.
                list.SetItemChecked(0, true);
                list.SetItemChecked(1, true);
                TestUtil.Click(form, "btnClean_Click");
            }

            Assert.False(File.Exists(Path.Combine(game, "localthumbcache.package")));
            Assert.False(Directory.Exists(Path.Combine(game, "cache")));
            Assert.True(Directory.Exists(Path.Combine(game, "cachestr")));
            Assert.Equal(new object[] { "cachestr" }, list.Items.Cast());
        }

        [Theory]
        [InlineData(false, true, 1)]
        [InlineData(true, true, 0)]
        [InlineData(true, false, 1)]
        public void ToolSettings_ChoosesWinrarOnlyWhenRegistered(bool isWinrar, bool pickWinrar, int expected)
        {
            frmMain.isWinrar = isWinrar;
            // Starting from 1 makes Load check 7-Zip, so only an explicit pick of WinRAR gives 0.
            frmMain.UnpackSoftware = 1;
            frmToolInfo form = new frmToolInfo();
            TestUtil.Call(form, "frmToolInfo_Load", null, EventArgs.Empty);
            RadioButton winrar = TestUtil.Get<RadioButton>(form, "rbWinrar");
            Assert.Equal(isWinrar, winrar.Enabled);

            if (pickWinrar && winrar.Enabled)
            {
                winrar.Checked = true;
            }
            TestUtil.Click(form, "btnOK_Click");

            Assert.Equal(expected, frmMain.UnpackSoftware);
        }

        [Fact]
        public void GameRegistry_WritesLocaleThatStartReadsAndRefusesNoLocale()
        {
            const string key = @"SOFTWARE\Maxis\The Sims 4";
            RegistryKey old = Registry.LocalMachine.OpenSubKey(key);
            // The existing values are read first so that the finally block can put them back after
            // the key is deleted.
            string oldLocale = old == null ? null : (string)old.GetValue("Locale");
            string oldDir = old == null ? null : (string)old.GetValue("Install Dir");
            try
            {
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
                // With the key gone, getBaseLocale throws. Saving without a language then shows a
                // message and creates no key.
                Assert.ThrowsAny<Exception>(() => RegistryCls.getBaseLocale());
                frmGameInfo form = new frmGameInfo();
                TestUtil.Call(form, "frmGameInfo_Load", null, EventArgs.Empty);
                using (MessageBoxes boxes = new MessageBoxes())
                {
                    TestUtil.Click(form, "btnSave_Click");
                    Assert.Equal("请选择游戏语言！", boxes.Texts[0]);
                    Assert.Null(Registry.LocalMachine.OpenSubKey(key));

                    TestUtil.Get<TextBox>(form, "txtInstallDir").Text = @"C:\Games\The Sims 4";
                    TestUtil.Get<ComboBox>(form, "cbLocale").SelectedItem = "de_DE";
                    TestUtil.Click(form, "btnSave_Click");
                }

                Assert.Equal("de_DE", RegistryCls.getBaseLocale());
                // A second form's Load reads the saved install folder and locale back from the
                // registry.
                frmGameInfo again = new frmGameInfo();
                TestUtil.Call(again, "frmGameInfo_Load", null, EventArgs.Empty);
                Assert.Equal(@"C:\Games\The Sims 4", TestUtil.Get<TextBox>(again, "txtInstallDir").Text);
                Assert.Equal("de_DE", TestUtil.Get<ComboBox>(again, "cbLocale").SelectedItem);
            }
            finally
            {
                // The key is deleted even if an assert failed, and only values that existed before
                // are written back.
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
                if (oldLocale != null)
                {
                    RegistryCls.setGameValue("Locale", oldLocale);
                }
                if (oldDir != null)
                {
                    RegistryCls.setGameValue("Install Dir", oldDir);
                }
            }
        }
    }

    static class ItemsExtensions
    {
        /// <summary>
        /// Copies the collection into an array so xUnit can compare the item lists by value.
        /// </summary>
        public static object[] Cast(this CheckedListBox.ObjectCollection items)
        {
            object[] array = new object[items.Count];
            items.CopyTo(array, 0);
            return array;
        }
    }
}
