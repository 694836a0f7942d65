/*
 * Tests package-format checking, installing mods by dropping files on the main window's folder
 * tree, and the statistics window's counts. Package writes an ASCII magic, two 32-bit version
 * numbers and 84 zero bytes, 96 bytes in all. Zip writes an archive holding one entry whose text
 * is "mod". Drop selects the Hair folder, lets the caller set options, calls the drag-drop handler
 * and pumps messages until bwInstallMod finishes. The WinRAR test registers an executable in the
 * registry and afterwards restores or removes that key.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Sims4ModManage.Tests
{
    public class InstallTests
    {
        static byte[] Package(string magic, uint major, uint minor)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(ms);
            writer.Write(System.Text.Encoding.ASCII.GetBytes(magic));
            writer.Write(major);
            writer.Write(minor);
            writer.Write(new byte[84]);
            return ms.ToArray();
        }

        static string Zip(string folder, string name, string inside)
        {
            string zip = Path.Combine(folder, name);
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(archive.CreateEntry(inside).Open()))
            {
                writer.Write("mod");
            }
            return zip;
        }

        /// <summary>
        /// Only "DBPF" with major 2 and minor 1 passes. A file cut to 10 bytes fails even with that
        /// header, and a missing file gives false instead of throwing.
        /// </summary>
        [Theory]
        [InlineData("DBPF", 2u, 1u, 96, true)]
        [InlineData("DBPF", 2u, 0u, 96, false)]
        [InlineData("DBPF", 1u, 1u, 96, false)]
        [InlineData("DBPX", 2u, 1u, 96, false)]
        [InlineData("DBPF", 2u, 1u, 10, false)]
        public void Dbpf_AcceptsOnlyTheGamesPackageFormat(string magic, uint major, uint minor, int length, bool expected)
        {
            string file = Path.Combine(TestUtil.NewModsFolder(), "test.package");
            byte[] bytes = Package(magic, major, minor);
            // Resize keeps all 96 bytes, or truncates them to 10 so that the header is incomplete.
            Array.Resize(ref bytes, length);
            File.WriteAllBytes(file, bytes);

            Assert.Equal(expected, DBPF.isSims4DBPF(file));
            Assert.False(DBPF.isSims4DBPF(file + ".missing"));
        }

        /// <summary>Drops the files on the tree with "Hair" selected and waits for bwInstallMod.</summary>
        static void Drop(string mods, Action<frmMain> options, params string[] files)
        {
            Directory.CreateDirectory(Path.Combine(mods, "Hair"));
            frmMain main = TestUtil.MainWindowOn("Hair");
            options(main);
            BackgroundWorker worker = TestUtil.Get<BackgroundWorker>(main, "bwInstallMod");
            // As under a debugger on Windows: a control used from the worker's thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                TestUtil.Call(main, "tvSims4Package_DragDrop", null,
                    new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                // The worker's completion is posted to this thread's message loop, so messages
                // must be pumped for IsBusy to turn false.
                while (worker.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            finally
            {
                // The flag is static. Resetting it in finally keeps it off for later tests even if
                // the drop throws.
                Control.CheckForIllegalCrossThreadCalls = false;
            }
        }

        [Fact]
        public void Install_CopiesCheckedPackagesAndUnpacksArchivesWith7Zip()
        {
            string mods = TestUtil.NewModsFolder();
            string source = Directory.CreateDirectory(Path.Combine(frmMain.TS4ModPath, "download")).FullName;
            File.WriteAllBytes(Path.Combine(source, "good.package"), Package("DBPF", 2, 1));
            File.WriteAllBytes(Path.Combine(source, "bad.package"), new byte[50]);
            string zip = Zip(source, "Pack.zip", "inside.package");
            // 1 selects 7-Zip.
            frmMain.UnpackSoftware = 1;

            Drop(mods, main => TestUtil.Get<CheckBox>(main, "chkboxUnzipFolder").Checked = true,
                Path.Combine(source, "good.package"), Path.Combine(source, "bad.package"), zip);

            // The valid package is copied and the 50 zero bytes are refused. Because
            // chkboxUnzipFolder is on, the zip is unpacked into a folder named after the archive.
            Assert.True(File.Exists(Path.Combine(mods, "Hair", "good.package")));
            Assert.False(File.Exists(Path.Combine(mods, "Hair", "bad.package")));
            Assert.Equal("mod", File.ReadAllText(Path.Combine(mods, "Hair", "Pack", "inside.package")));
        }

        [Fact]
        public void Install_CopiesScriptZipAndUnpacksThroughRegisteredWinrar()
        {
            string mods = TestUtil.NewModsFolder();
            string source = Directory.CreateDirectory(Path.Combine(frmMain.TS4ModPath, "download")).FullName;
            string script = Zip(source, "Script.zip", "script.py");
            // The WinRAR.exe built by the stubs/7z project, found four levels above the test
            // output folder.
            string winrar = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "7z", "bin", "WinRAR.exe"));
            const string key = @"Applications\WinRAR.exe\shell\open\command";
            RegistryKey command = Registry.ClassesRoot.CreateSubKey(key);
            // The previous default value is kept for the finally block. Null means the key had no
            // value before.
            object before = command.GetValue("");
            command.SetValue("", "\"" + winrar + "\" \"%1\"");
            try
            {
                frmMain.UnpackSoftware = 1;
                // With chkboxScriptMod on, the zip is copied as it is instead of being unpacked.
                Drop(mods, main => TestUtil.Get<CheckBox>(main, "chkboxScriptMod").Checked = true, script);
                Assert.True(File.Exists(Path.Combine(mods, "Hair", "Script.zip")));

                // 0 selects WinRAR, which is found through the registered open command. Without
                // chkboxUnzipFolder, the archive's entry lands directly in Hair.
                frmMain.UnpackSoftware = 0;
                Drop(mods, main => { }, Zip(source, "Rar.zip", "rar.package"));
                Assert.Equal("mod", File.ReadAllText(Path.Combine(mods, "Hair", "rar.package")));
            }
            finally
            {
                if (before == null)
                {
                    Registry.ClassesRoot.DeleteSubKeyTree(@"Applications\WinRAR.exe");
                }
                else
                {
                    command.SetValue("", before);
                }
                command.Close();
            }
        }

        [Fact]
        public void Statistics_CountsModsAndListsBadPackages()
        {
            string mods = TestUtil.NewModsFolder();
            Directory.CreateDirectory(Path.Combine(mods, "Hair", "Long"));
            File.WriteAllBytes(Path.Combine(mods, "a.package"), Package("DBPF", 2, 1));
            File.WriteAllBytes(Path.Combine(mods, "Hair", "Long", "old.package"), Package("DBPF", 2, 0));
            File.WriteAllText(Path.Combine(mods, "Hair", "s.ts4script"), "");
            File.WriteAllText(Path.Combine(mods, "Hair", "z.zip"), "");
            File.WriteAllText(Path.Combine(mods, "Hair", "b.package.disabled"), "");
            File.WriteAllText(Path.Combine(mods, "readme.txt"), "");
            // Six files in all: two .package files, one .ts4script, one .zip and one .disabled,
            // with readme.txt counted as other. Only old.package, whose minor version is 0, is
            // listed as bad.
            frmStatistical form = new frmStatistical();

            TestUtil.Call(form, "frmStatistical_Load", null, EventArgs.Empty);

            Assert.Equal("Package 文件: 2\r\n脚本文件(ts4script): 1\r\nZIP 压缩包: 1\r\n已禁用的MOD(disabled): 1\r\n其他文件: 1\r\n文件总数: 6",
                TestUtil.Get<Label>(form, "lblCount").Text);
            ListBox bad = TestUtil.Get<ListBox>(form, "lbBadPackage");
            Assert.Single(bad.Items);
            // The listed path may use backslashes, so it is converted to the platform separator
            // before the comparison.
            Assert.Equal(Path.Combine("Hair", "Long", "old.package"), bad.Items[0].ToString().Replace('\\', Path.DirectorySeparatorChar));
        }
    }
}
