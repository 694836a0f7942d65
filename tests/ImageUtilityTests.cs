/*
 * Tests that PNG pictures inside a package file are found, listed with their offset and length,
 * and shown in the main window's picture box, and that a folder's picture is previewed only when
 * the view option is on. The test files are built in memory: Png makes a small picture with one
 * red pixel, and Join concatenates byte blocks so that each picture's offset is known in advance.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Sims4ModManage.Tests
{
    public class ImageUtilityTests
    {
        /// <summary>
        /// Each call gets its own width and height, and the tests tell which picture is on screen
        /// by its Image.Size.
        /// </summary>
        static byte[] Png(int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.SetPixel(0, 0, Color.Red);
                bitmap.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        static byte[] Join(params byte[][] parts)
        {
            MemoryStream ms = new MemoryStream();
            foreach (byte[] part in parts)
            {
                ms.Write(part, 0, part.Length);
            }
            return ms.ToArray();
        }

        [Fact]
        public void PackagePreview_ListsEveryPngAndShowsTheClickedOne()
        {
            byte[] first = Png(7, 5), second = Png(3, 9);
            // The offsets follow from the block lengths. Nine leading bytes plus 100 zero bytes
            // put the first picture at 109, and the second at 109 + first.Length + 33.
            byte[] package = Join(new byte[] { 0x44, 0x42, 0x50, 0x46, 2, 0, 0, 0, 1 }, new byte[100], first, new byte[33], second, new byte[20]);
            string file = Path.Combine(TestUtil.NewModsFolder(), "pictures.package");
            File.WriteAllBytes(file, package);
            frmMain main = TestUtil.NewMainWindow();
            TestUtil.Set(main, "filepath", file);

            // The worker's handlers run directly on this thread, DoWork and then
            // RunWorkerCompleted. The table is therefore filled and the first picture shown before
            // the asserts run.
            TestUtil.Call(main, "bwPngList_DoWork", null, null);
            TestUtil.Call(main, "bwPngList_RunWorkerCompleted", null, null);

            DataTable table = TestUtil.Get<DataSet>(main, "dsPngList").Tables["PngList"];
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(109, (int)table.Rows[0]["ImageHead"]);
            Assert.Equal(first.Length, (int)table.Rows[0]["ImageLenght"]);
            Assert.Equal(109 + first.Length + 33, (int)table.Rows[1]["ImageHead"]);
            Assert.Equal(second.Length, (int)table.Rows[1]["ImageLenght"]);
            Assert.Equal("图片数: 2", TestUtil.Get<Label>(main, "lblMsn").Text);
            PictureBox picture = TestUtil.Get<PictureBox>(main, "pbPic");
            Assert.Equal(new Size(7, 5), picture.Image.Size);

            DataGridView grid = TestUtil.Get<DataGridView>(main, "dgvPngList");
            // Moving the grid's current cell to row 1 switches the preview to the second picture,
            // which is 3 by 9.
            grid.CurrentCell = grid[0, 1];
            Assert.Equal(new Size(3, 9), picture.Image.Size);
        }

        [Fact]
        public void PngWithoutIend_IsNotListed()
        {
            string file = Path.Combine(TestUtil.NewModsFolder(), "broken.package");
            // The second picture loses its last 12 bytes. Only the first, complete picture may be
            // listed.
            File.WriteAllBytes(file, Join(new byte[16], Png(2, 2), new byte[8], CutEnd(Png(4, 4)), new byte[8]));
            DataSet ds = new DataSet();
            ProgressBar progress = new ProgressBar();
            // Reading Handle creates the progress bar's window handle before getPngList sets its
            // value.
            IntPtr handle = progress.Handle;

            new ImageUtility().getPngList(file, ds, progress);

            Assert.Equal(1, ds.Tables["PngList"].Rows.Count);
            // The bar still ends at 100 although one picture was skipped.
            Assert.Equal(100, progress.Value);
        }

        // The picture without its IEND chunk (the last 12 bytes).
        static byte[] CutEnd(byte[] png)
        {
            byte[] cut = new byte[png.Length - 12];
            Array.Copy(png, cut, cut.Length);
            return cut;
        }

        [Fact]
        public void FolderPicture_ShownOnlyWhenViewPicIsChecked()
        {
            string mods = TestUtil.NewModsFolder();
            Directory.CreateDirectory(Path.Combine(mods, "Pics"));
            File.WriteAllBytes(Path.Combine(mods, "Pics", "shot.png"), Png(6, 2));
            frmMain main = TestUtil.MainWindowOn("Pics");
            ListView list = TestUtil.Get<ListView>(main, "lvSims4Package");
            PictureBox picture = TestUtil.Get<PictureBox>(main, "pbPic");

            // With chkboxViewPic checked, selecting the folder's first list item shows shot.png at
            // 6 by 2.
            TestUtil.Get<CheckBox>(main, "chkboxViewPic").Checked = true;
            list.Items[0].Selected = true;
            Assert.Equal(new Size(6, 2), picture.Image.Size);
            File.Delete(Path.Combine(mods, "Pics", "shot.png"));

            // The file is written again and the item is deselected, so reselecting it with the box
            // unchecked is a fresh selection. The assert only rules out the 6 by 2 size.
            File.WriteAllBytes(Path.Combine(mods, "Pics", "shot.png"), Png(6, 2));
            list.Items[0].Selected = false;
            TestUtil.Get<CheckBox>(main, "chkboxViewPic").Checked = false;
            list.Items[0].Selected = true;
            Assert.NotEqual(new Size(6, 2), picture.Image.Size);
        }
    }
}
