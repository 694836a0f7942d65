/*
 * Checks whether a file starts with a Sims 4 package header by reading its first 12 bytes: the
 * ASCII bytes DBPF, then a major and a minor version that must be 2 and 1.
 */
using System.IO;

namespace Sims4ModManage
{
    /// <summary>
    /// Package 文件格式验证
    /// </summary>
    class DBPF
    {
        /// <summary>
        /// 判断文件是否为《模拟人生4》所用的 Package 格式：以 "DBPF" 开头，主版本 2，次版本 1
        /// </summary>
        public static bool isSims4DBPF(string path)
        {
            try
            {
                using (BinaryReader br = new BinaryReader(new FileStream(path, FileMode.Open, FileAccess.Read)))
                {
                    // Twelve bytes hold the magic and both version numbers, so a shorter file is
                    // rejected before any read.
                    if (br.BaseStream.Length < 12)
                    {
                        return false;
                    }
                    byte[] magic = br.ReadBytes(4);
                    if (magic[0] != 'D' || magic[1] != 'B' || magic[2] != 'P' || magic[3] != 'F')
                    {
                        return false;
                    }
                    // 版本号为小端 UInt32，位于第 4 和第 8 字节
                    uint major = br.ReadUInt32();
                    uint minor = br.ReadUInt32();
                    return major == 2 && minor == 1;
                }
            }
            catch
            {
                // Any failure to open or read the file, such as a missing or locked file, counts
                // as not a package.
                return false;
            }
        }
    }
}
