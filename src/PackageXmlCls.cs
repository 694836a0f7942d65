/*
 * Pulls embedded XML out of a package file and reads summary fields from an extracted XML file.
 * getXmlFile loads the whole package into memory and scans it for a five-byte start marker. For
 * each start marker it finds the first eleven-byte end marker after it and writes that span,
 * markers included, to an XML file under xmlPath. getXmlInfo then loads such an XML file and joins
 * four element values into a labelled, multi-line text. The two methods share no state; the caller
 * passes the extracted file's path to getXmlInfo.
 */
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace Sims4ModManage
{
    class PackageXmlCls
    {
        public bool getXmlFile(string PackagePath, string xmlPath)
        {
            FileStream SaveBinaryFile = new FileStream(PackagePath, FileMode.Open, FileAccess.Read);
            byte[] byte1 = new byte[SaveBinaryFile.Length];
            SaveBinaryFile.Read(byte1, 0, byte1.Length);
            byte _bin1 = 0x3C;
            byte _bin2 = 0x3F;
            byte _bin3 = 0x78;
            byte _bin4 = 0x6D;
            byte _bin5 = 0x6C;
            byte _bin6 = 0x3C;
            byte _bin7 = 0x2F;
            byte _bin8 = 0x6D;
            byte _bin9 = 0x61;
            byte _bin10 = 0x6E;
            byte _bin11 = 0x69;
            byte _bin12 = 0x66;
            byte _bin13 = 0x65;
            byte _bin14 = 0x73;
            byte _bin15 = 0x74;
            byte _bin16 = 0x3E;
            //获取文件长度
            int isize = (int)SaveBinaryFile.Length;
            int intSucceedNum = 0;
            bool IsBool = true;
            bool IsBool1 = false;
            int iSave = 0;
            // The bound ic + 4 < isize keeps the five-byte comparison inside the buffer; the inner
            // loop's ic1 + 10 < isize does the same for the eleven-byte end marker.
            for (int ic = 0; ic + 4 < isize; ic++)
            {
                if (_bin1 == byte1[ic] && _bin2 == byte1[ic + 1] && _bin3 == byte1[ic + 2] && _bin4 == byte1[ic + 3] && _bin5 == byte1[ic + 4])
                { //获取文件头
                    if (IsBool)
                    {
                        IsBool = false;
                    }
                    // IsBool1 lets only the first end marker after this start be written; it is
                    // cleared after the loop so the next start marker can match again.
                    for (int ic1 = ic; ic1 + 10 < isize; ic1++)
                    { //获取文件尾
                        if (!IsBool1 && _bin6 == byte1[ic1] && _bin7 == byte1[ic1 + 1] && _bin8 == byte1[ic1 + 2] && _bin9 == byte1[ic1 + 3] &&
                            _bin10 == byte1[ic1 + 4] && _bin11 == byte1[ic1 + 5] && _bin12 == byte1[ic1 + 6] && _bin13 == byte1[ic1 + 7] &&
                            _bin14 == byte1[ic1 + 8] && _bin15 == byte1[ic1 + 9] && _bin16 == byte1[ic1 + 10])
                        {
                            // Length counts from the start marker through the whole end marker,
                            // e.g. start at 100 and end marker at 400 gives 400 - 100 + 11 = 311
                            // bytes.
                            iSave = ic1 - ic + 11;
                            IsBool1 = true;

                            //获取文件发现代码
                            FileStream SaveBinaryFile1 = new FileStream(PackagePath, FileMode.Open, FileAccess.Read);
                            byte[] byte2 = new byte[iSave];
                            SaveBinaryFile1.Seek(ic, SeekOrigin.Begin);
                            SaveBinaryFile1.Read(byte2, 0, byte2.Length);
                            SaveBinaryFile1.Close();
                            SaveBinaryFile1.Dispose();
                            if (!Directory.Exists(xmlPath))
                            {
                                Directory.CreateDirectory(xmlPath);
                            }
                            // The name depends only on the package name (e.g. a.package gives
                            // S3_a.package.xml), so every later match writes to the same path and
                            // replaces the earlier file.
                            FileStream SaveBinaryFile2 = new FileStream(xmlPath + @"\S3_" + Path.GetFileName(PackagePath) + ".xml", FileMode.Create, FileAccess.Write);
                            SaveBinaryFile2.Write(byte2, 0, byte2.Length);
                            SaveBinaryFile2.Close();
                            SaveBinaryFile2.Dispose();

                            intSucceedNum++;
                            
                        }
                    }
                    IsBool1 = false;
                }
            }
            SaveBinaryFile.Dispose();
            SaveBinaryFile.Close();

            // True when at least one span was written; a file with no start or no matching end
            // marker returns false.
            if (intSucceedNum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 读取XML文件信息
        /// </summary>
        /// <param name="PackagePath"></param>
        /// <param name="XmlPath"></param>
        /// <returns></returns>
        public string getXmlInfo(string PackagePath, string XmlPath)
        {
            string strXmlInfo = "";
            XmlDocument xml = new XmlDocument();
            // With no resolver, external resources referenced by the document are not fetched
            // during Load.
            xml.XmlResolver = null;
            // Only XmlPath is read; PackagePath is not used by this method.
            xml.Load(XmlPath);

            // 读取游戏版本
            string XPath = "//gameversion";
            XmlNodeList GameVers = xml.SelectNodes(XPath);
            foreach (XmlNode xn in GameVers)
            {
                // This assigns rather than appends, so only the last gameversion node is kept and
                // it always starts the text.
                strXmlInfo = "文件版本: " + xn.InnerText + "\r\n";
            }
            XPath = "//packagedate";
            XmlNodeList packagedate = xml.SelectNodes(XPath);
            foreach (XmlNode xn in packagedate)
            {
                strXmlInfo = strXmlInfo + "创建日期: " + xn.InnerText + "\r\n";
            }
            XPath = "//packagetitle";
            XmlNodeList packagetitle = xml.SelectNodes(XPath);
            foreach (XmlNode xn in packagetitle)
            {
                strXmlInfo = strXmlInfo + "物件名称: " + xn.InnerText + "\r\n";
            }
            XPath = "//packagedesc";
            XmlNodeList packagedesc = xml.SelectNodes(XPath);
            foreach (XmlNode xn in packagedesc)
            {
                // No line break follows the description, so it ends the returned text; if none of
                // the four elements exist the result is an empty string.
                strXmlInfo = strXmlInfo + "物件说明: " + xn.InnerText;
            }
            return strXmlInfo;
        }
    }
}
