/*
 * Computes an MD5 value for every file under the application's startup folder and returns a map
 * from full path to hash. m_dtnGetHash collects paths recursively through m_GetFileNames, then
 * hashes each file with strGetHashValue. A lazily created shared instance is offered through
 * Instance, though the public constructor also allows separate instances.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace AULWriter
{
    public class GenerateFileHash
    {
        private static GenerateFileHash _instance = null;

        public static GenerateFileHash Instance
        {
            get
            {
                // The instance is created on first access and reused after that.
                if (_instance == null)
                {
                    _instance = new GenerateFileHash();
                }
                return _instance;
            }
        }

        public GenerateFileHash()
        {
        }

        /// <summary>
        /// Returns null when the path does not name an existing file.
        /// </summary>
        public string strGetHashValue(string strSource_File_Path)
        {
            string strRetVal = null;
            byte[] fileData = null;

            if (File.Exists(strSource_File_Path))
            {
                FileStream fs = new FileStream(strSource_File_Path, FileMode.Open, FileAccess.Read);

                try
                {
                    int iLen = int.Parse(fs.Length.ToString());
                    fileData = new byte[iLen];

                    fs.Read(fileData, 0, iLen);
                }
                finally
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }

                // The whole file is read into memory before hashing.
                var md5_provider = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] byRet = md5_provider.ComputeHash(fileData);
                // Capacity allows three characters per byte, the most digits a byte value can
                // print in decimal.
                System.Text.StringBuilder sb = new System.Text.StringBuilder(byRet.Length * 3);

                for (int j = 0; j < byRet.Length; j++)
                {
                    // Each byte is appended as a decimal number with no separator or padding, so
                    // bytes 1 and 23 produce "123", and the length of the result varies.
                    sb.Append(byRet[j]);
                }
                byRet = null;
                strRetVal = sb.ToString().Trim();
                sb = null;
            }
            fileData = null;

            return strRetVal;
        }

        internal List<string> m_GetFileNames(string p_strDirectoryPath)
        {

            List<string> lstRetval = new List<string>();

            // Files are added in enumeration order, and each subfolder's files are inserted where
            // that subfolder appears.
            DirectoryInfo di = new DirectoryInfo(p_strDirectoryPath);
            //收集资料夹路径
            foreach (FileSystemInfo fsi in di.GetFileSystemInfos())
            {
                if (fsi is FileInfo)        //判断是否为文件
                {
                    lstRetval.Add(fsi.FullName);    //是文件则获取完整路径，添加到Lit<String>容器中
                }
                else
                {
                    lstRetval.AddRange(m_GetFileNames(fsi.FullName));   //递归
                }
            }
            return lstRetval;
        }

        public Dictionary<string, string> m_dtnGetHash()
        {
            Dictionary<string, string> dtnRetval = new Dictionary<string, string>();
            List<string> lstRetval = m_GetFileNames(Application.StartupPath);

            foreach (string s in lstRetval)
            {
                string strHash = strGetHashValue(s);
                // Keys are full paths, so each file gets one entry. A path that vanished after
                // listing gets a null hash.
                dtnRetval.Add(s, strHash);

            }
            return dtnRetval;
        }
    }
}
