/*
 * Finds PNG images stored uncompressed inside a package file and shows them, or images from a
 * folder, in a PictureBox. getPngList reads the whole file into msPng and records each image's
 * offset and length in a PngList table added to the given DataSet; getListPng then copies one such
 * byte range out of a stream and decodes it, so the offsets are only meaningful for the stream
 * they were found in. Progress updates go through Invoke on the bar, so the scan may be called off
 * the UI thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Sims4ModManage
{
    /// <summary>
    /// 图片处理：查找并显示 Package 文件内的 PNG 图片、显示文件夹中的图片、图片另存为
    /// </summary>
    class ImageUtility
    {
        /// <summary>
        /// Replaced on every getPngList call; the offsets in the PngList table refer to this
        /// stream's contents.
        /// </summary>
        public MemoryStream msPng;                                                  // 最后扫描的文件内容

        // PNG 文件头，及 IEND 块的类型与 CRC（图片的最后 8 个字节）
        private static readonly byte[] PngHead = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
        private static readonly byte[] PngEnd = { 0x49, 0x45, 0x4E, 0x44, 0xAE, 0x42, 0x60, 0x82 };

        /// <summary>
        /// 查找 Package 文件中未压缩的 PNG 图片，生成 PngList 表(图片名称、图片头位置、图片长度)
        /// </summary>
        public void getPngList(string filepath, DataSet ds, ProgressBar pb)
        {
            SetProgress(pb, 0);
            byte[] data = File.ReadAllBytes(filepath);
            msPng = new MemoryStream(data);

            DataTable dt = new DataTable("PngList");
            dt.Columns.Add("ImageName", typeof(string));
            dt.Columns.Add("ImageHead", typeof(int));
            dt.Columns.Add("ImageLenght", typeof(int));

            int head = IndexOf(data, PngHead, 0);
            while (head >= 0)
            {
                // The search for the end starts after the header, so header bytes are never taken
                // as part of the end marker.
                int end = IndexOf(data, PngEnd, head + PngHead.Length);
                if (end < 0)
                {
                    // 没有 IEND 块的图片不完整，之后也不会再有完整的图片
                    break;
                }
                // Moves past the IEND type and CRC so the length covers the whole image; a header
                // at 100 with IEND found at 1092 gives end 1100 and length 1000.
                end += PngEnd.Length;
                dt.Rows.Add("图片" + (dt.Rows.Count + 1), head, end - head);
                // The long cast keeps end * 100 from overflowing int for files larger than about
                // 21 MB.
                SetProgress(pb, (int)((long)end * 100 / data.Length));
                // The next search starts after this image, so header bytes inside an image already
                // listed are not found again.
                head = IndexOf(data, PngHead, end);
            }
            // DataSet.Tables.Add throws if a table named PngList is already present, so the caller
            // must remove the previous one before scanning again.
            ds.Tables.Add(dt);
            SetProgress(pb, 100);
        }

        /// <summary>
        /// 显示 ms 中从 head 开始、长度为 length 的图片
        /// </summary>
        public void getListPng(MemoryStream ms, int head, int length, Color color, PictureBox pb)
        {
            byte[] png = new byte[length];
            ms.Position = head;
            ms.Read(png, 0, length);
            pb.BackColor = color;
            // The image is decoded from its own copy of the bytes, independent of the source
            // stream's later position.
            pb.Image = Image.FromStream(new MemoryStream(png));
        }

        /// <summary>
        /// 显示文件夹中的图片，读入内存后显示，不占用文件
        /// </summary>
        public void getImage(DataGridView dgv, string path, bool viewPic, bool viewPackagePng, PictureBox pb, Color color)
        {
            if (viewPic)
            {
                pb.BackColor = color;
                pb.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
            }
        }

        /// <summary>
        /// 图片另存为
        /// </summary>
        public static void ExportImage(PictureBox pb)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "图片另存为";
            sfd.Filter = "PNG 图片|*.png|JPEG 图片|*.jpg|BMP 图片|*.bmp";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1-based; index 1, and any other value, saves as PNG.
                switch (sfd.FilterIndex)
                {
                    case 2:
                        pb.Image.Save(sfd.FileName, ImageFormat.Jpeg);
                        break;
                    case 3:
                        pb.Image.Save(sfd.FileName, ImageFormat.Bmp);
                        break;
                    default:
                        pb.Image.Save(sfd.FileName, ImageFormat.Png);
                        break;
                }
            }
            sfd.Dispose();
        }

        // 进度条属于界面线程
        private static void SetProgress(ProgressBar pb, int value)
        {
            pb.Invoke((MethodInvoker)delegate { pb.Value = value; });
        }

        private static int IndexOf(byte[] data, byte[] find, int start)
        {
            // The bound keeps i + j inside the array; when the pattern is absent or start is past
            // the end, the result is -1.
            for (int i = start; i + find.Length <= data.Length; i++)
            {
                int j = 0;
                while (j < find.Length && data[i + j] == find[j])
                {
                    j++;
                }
                if (j == find.Length)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
