/*
 * Builds and maintains an auto-update list in XML. The generate button checks its inputs, then
 * WriterAUList writes the DeploymentSetting, Updater and Application sections and a Files section
 * with one hashed entry per file found under the entry program's folder. If chosen,
 * CreateDeploymentPage also writes publish.htm beside that list. LoadConfig fills the form back
 * from the element paths WriterAUList writes; it runs at startup when updatelist.xml sits beside
 * the tool, and from the menu. The single-file tab patches that startup-folder updatelist.xml with
 * dropped files and keeps timestamped copies under LisBackup. The history tab lists those copies
 * and rolls one back through m_mthUpdateAPPFile.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Xml;
using System.Security;

namespace AULWriter
{
    public partial class frmAULWriter : Form
    {
        public frmAULWriter()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Opens the picker in the current program folder. The chosen files are added by
        /// ofdExpt_FileOk, not here.
        /// </summary>
        private void btnSearExpt_Click(object sender, EventArgs e)
        {
            this.ofdExpt.InitialDirectory = this.txtAppDir.Text;
            ofdExpt.ShowDialog(this);
        }

        private void ofdExpt_FileOk(object sender, CancelEventArgs e)
        {
            string[] files = ofdExpt.FileNames;

            foreach (string file in files)
            {
                // Each path is appended with "\n\r;" after it. CheckExist splits on ';' and trims,
                // which turns "D:\App\a.dll\n\r" back into "D:\App\a.dll" before comparing.
                this.txtExptFile.Text = this.txtExptFile.Text + file + "\n\r;";
            }
        }

        private void btnSelectSourceAppDir_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = this.fbdAppDir.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                txtAppDir.Text = fbdAppDir.SelectedPath;
            }
        }

        private void frmAULWriter_Load(object sender, EventArgs e)
        {
            // Calls the TextChanged handler directly so the exclusion label shows the folder
            // before the user types anything. The saved list is then loaded, which changes
            // txtAppDir and fires the handler again.
            this.txtAppDir_TextChanged(null, EventArgs.Empty);
            if (File.Exists(Application.StartupPath + "\\updatelist.xml"))
                LoadConfig(Application.StartupPath + "\\updatelist.xml");
        }

        /// <summary>
        /// The checks run in order: entry program, first update URL, client install path, then the
        /// save dialog. Each failed check stops the run.
        /// </summary>
        private void btnProduce_Click(object sender, EventArgs e)
        {
            // Asks for the entry program, and goes on only once one is chosen.
            if (!File.Exists(this.txtMainApp.Text))
            {
                MessageBox.Show(this, "请选择主入口程序!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Opens the same picker as the select button. If the user cancels or picks
                // AutoUpdate.exe, txtMainApp keeps its old text, so the second File.Exists check
                // ends the click.
                this.btnSelectMainApp_Click(sender, e);
                if (!File.Exists(this.txtMainApp.Text))
                    return;
            }
            // Only the first URL box is required. WriteUpdateUrl skips the other three when they
            // are blank.
            if (this.txtServerUpdateUrl.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "请输入服务端更新网址!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtServerUpdateUrl.Focus();
            }
            else
            {
                if (txtClientInstallDir.Text.Trim() == string.Empty)
                {
                    MessageBox.Show(this, "请输入客户端安装路径!", "AutoUpdater", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    txtClientInstallDir.Focus();
                }
                else
                {
                    string configSavePath;
                    //生成自动更新列表
                    this.sfdSaveConfig.FileName = "UpdateList.xml";
                    bool bRetu = sfdSaveConfig.ShowDialog() == DialogResult.OK;
                    if (!bRetu)
                    {
                        return;
                    }
                    else
                    {
                        configSavePath = sfdSaveConfig.FileName;

                        WriterAUList(configSavePath);
                        if (chkCreatePubPage.Checked)
                        {
                            // publish.htm goes in the same folder as the saved list. That folder
                            // comes from the FileInfo's Directory converted to a string.
                            FileInfo fi = new FileInfo(configSavePath);
                            //生成部署页
                            CreateDeploymentPage(fi.Directory + "\\publish.htm");
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Writes the whole list by concatenating strings, and escapes text values with
        /// SecurityElement.Escape. The entry name is the text after the last separator of
        /// txtMainApp: "D:\App\bin\Main.exe" gives "Main.exe", and later applicationId "Main".
        /// </summary>
        private void WriterAUList(string configSavePath)
        {
            //入口程序文件名
            string strEntryFileName = txtMainApp.Text.Trim().Substring(txtMainApp.Text.Trim().LastIndexOf(Path.DirectorySeparatorChar) + 1,
                txtMainApp.Text.Trim().Length - txtMainApp.Text.Trim().LastIndexOf(Path.DirectorySeparatorChar) - 1);

            string InstallPath = txtClientInstallDir.Text.Trim();

            // FileMode.Create truncates any file already at the chosen path.
            FileStream myFileStream = new FileStream(configSavePath, FileMode.Create, FileAccess.ReadWrite,
               FileShare.ReadWrite);
            // The writer's encoding has to match the gb2312 declared in the prolog written next,
            // or readers would decode the text wrongly.
            StreamWriter myFileStreamWriter = new StreamWriter(myFileStream, Encoding.GetEncoding("gb2312"));

            myFileStreamWriter.Write("<?xml version=\"1.0\" encoding=\"gb2312\" ?>");
            myFileStreamWriter.Write("\r\n<AutoUpdater>\r\n");
            myFileStreamWriter.Write("\t<!--AULWriter程序配置项-->\r\n");

            myFileStreamWriter.Write("\t<DeploymentSetting>\r\n");
            myFileStreamWriter.Write("\r\n\t\t<!--程序发布端的需要发布程序的路径-->\r\n");
            myFileStreamWriter.Write("\t\t<Path>" + SecurityElement.Escape(txtAppDir.Text) + "</Path>\r\n");
            myFileStreamWriter.Write("\r\n\t\t<!--入口程序路径-->\r\n");
            myFileStreamWriter.Write("\t\t<EntryPointPath>" + SecurityElement.Escape(txtMainApp.Text) + "</EntryPointPath>\r\n");
            myFileStreamWriter.Write("\r\n\t\t<!--生成文件列表时需要排除的文件扩展名-->\r\n");
            myFileStreamWriter.Write("\t\t<ExcluExt>" + SecurityElement.Escape(txtExptExt.Text) + "</ExcluExt>\r\n");
            myFileStreamWriter.Write("\r\n\t\t<!--排除的文件-->\r\n");
            myFileStreamWriter.Write("\t\t<ExcluFile>" + SecurityElement.Escape(txtExptFile.Text) + "</ExcluFile>\r\n");
            myFileStreamWriter.Write("\r\n\t\t<!--排除的路径-->\r\n");
            myFileStreamWriter.Write("\t\t<ExcluPath>" + SecurityElement.Escape(txtExptDir.Text) + "</ExcluPath>\r\n");
            // All three Require elements are always written, even with empty names and URLs.
            // LoadConfig fills the three requirement pairs back in this order.
            myFileStreamWriter.Write(string.Format("\t\t<Require Name=\"{0}\" URL=\"{1}\"></Require>\r\n",
                SecurityElement.Escape(txtReq1Name.Text), SecurityElement.Escape(txtReq1URL.Text)));
            myFileStreamWriter.Write(string.Format("\t\t<Require Name=\"{0}\" URL=\"{1}\"></Require>\r\n",
                SecurityElement.Escape(txtReq2Name.Text), SecurityElement.Escape(txtReq2URL.Text)));
            myFileStreamWriter.Write(string.Format("\t\t<Require Name=\"{0}\" URL=\"{1}\"></Require>\r\n",
                SecurityElement.Escape(txtReq3Name.Text), SecurityElement.Escape(txtReq3URL.Text)));


            myFileStreamWriter.Write("\t</DeploymentSetting>\r\n");

            myFileStreamWriter.Write("\t<Updater>\r\n");
            myFileStreamWriter.Write("\t\t<Title>");
            myFileStreamWriter.Write(SecurityElement.Escape(txtUpdaterTitle.Text));
            myFileStreamWriter.Write("</Title>\r\n");
            myFileStreamWriter.Write("\t\t<Description>");
            myFileStreamWriter.Write(SecurityElement.Escape(txtUpdaterDescription.Text));
            myFileStreamWriter.Write("</Description>\r\n");
            // The URLs are written in box order and blank boxes are left out. LoadConfig maps Url
            // elements by position, so if box 2 is blank, box 3's URL comes back into box 2 on
            // reload.
            this.WriteUpdateUrl(myFileStreamWriter, txtServerUpdateUrl.Text, "Url");
            this.WriteUpdateUrl(myFileStreamWriter, txtServerUpdateUrl2.Text, "Url");
            this.WriteUpdateUrl(myFileStreamWriter, txtServerUpdateUrl3.Text, "Url");
            this.WriteUpdateUrl(myFileStreamWriter, txtServerUpdateUrl4.Text, "Url");
            myFileStreamWriter.Write("\t\t<LastUpdateTime>"); myFileStreamWriter.Write(DateTime.Now.AddDays(-15).ToString("yyyy-MM-dd"));
            //因为有时间判断，所以要让时间在15天前
            myFileStreamWriter.Write("</LastUpdateTime>\r\n");
            myFileStreamWriter.Write("\t</Updater>\r\n");

            // Cuts the entry name at its last dot. A name with no dot makes LastIndexOf return -1,
            // and Substring then throws.
            myFileStreamWriter.Write("\t<Application applicationId = \"" + SecurityElement.Escape(strEntryFileName.Substring(0,
                strEntryFileName.LastIndexOf("."))) + "\">\r\n");
            myFileStreamWriter.Write("\t\t<Title>" + SecurityElement.Escape(txtAppTitle.Text) + "</Title>\r\n");
            myFileStreamWriter.Write("\t\t<Description>" + SecurityElement.Escape(txtAppDescription.Text) + "</Description>\r\n");
            myFileStreamWriter.Write("\t\t<EntryPoint>");
            myFileStreamWriter.Write(SecurityElement.Escape(strEntryFileName));
            myFileStreamWriter.Write("</EntryPoint>\r\n");
            myFileStreamWriter.Write("\t\t<ForceClientPath>");
            // StreamWriter.Write(int) writes the digit, giving the same "1"/"0" form as the other
            // flags.
            myFileStreamWriter.Write(this.ckForceClientPath.Checked ? 1 : 0);
            myFileStreamWriter.Write("</ForceClientPath>\r\n");
            myFileStreamWriter.Write("\t\t<ClientInstallPath>");
            myFileStreamWriter.Write(SecurityElement.Escape(txtClientInstallDir.Text));
            myFileStreamWriter.Write("</ClientInstallPath>\r\n");
            myFileStreamWriter.Write("\t\t<CreateDesktop>");
            if (chkCreateDesktop.Checked)
            {
                myFileStreamWriter.Write("1");
            }
            else
            {
                myFileStreamWriter.Write("0");
            }
            myFileStreamWriter.Write("</CreateDesktop>\r\n");
            myFileStreamWriter.Write("\t\t<DesktopName>");
            myFileStreamWriter.Write(SecurityElement.Escape(txtDesktopName.Text));
            myFileStreamWriter.Write("</DesktopName>\r\n");
            myFileStreamWriter.Write("\t\t<CreateStartmenu>");
            if (this.chkCreateStartmenu.Checked)
            {
                myFileStreamWriter.Write("1");
            }
            else
            {
                myFileStreamWriter.Write("0");
            }
            myFileStreamWriter.Write("</CreateStartmenu>\r\n");
            myFileStreamWriter.Write("\t\t<StartmenuName>");
            myFileStreamWriter.Write(SecurityElement.Escape(this.txtStartmenuName.Text));
            myFileStreamWriter.Write("</StartmenuName>\r\n");

            myFileStreamWriter.Write("\t\t<CreateStartup>");
            if (this.chkStartup.Checked)
            {
                myFileStreamWriter.Write("1");
            }
            else
            {
                myFileStreamWriter.Write("0");
            }
            myFileStreamWriter.Write("</CreateStartup>\r\n");

            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(txtMainApp.Text);
            myFileStreamWriter.Write("\t\t<Version>");
            myFileStreamWriter.Write(string.Format("{0}.{1}.{2}.{3}", fvi.FileMajorPart, fvi.FileMinorPart, fvi.FileBuildPart, fvi.FilePrivatePart));
            myFileStreamWriter.Write("</Version>\r\n");

            myFileStreamWriter.Write("\t\t<NotDeleteFiles>");
            // WriteLine adds a line break after the text, so NotDeleteFiles content ends with a
            // newline before its closing tag.
            myFileStreamWriter.WriteLine(SecurityElement.Escape(this.txtNotDelFile.Text));
            myFileStreamWriter.Write("</NotDeleteFiles>\r\n");
            myFileStreamWriter.Write("\t</Application>\r\n");

            //生成文件列表
            myFileStreamWriter.Write("\t<Files>\r\n");

            // Empty entries are dropped. An empty extension would otherwise equal
            // FileInfo.Extension ("") and exclude every file that has no extension.
            string[] excluExts = txtExptExt.Text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            string[] excluDirs = txtExptDir.Text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            // The scan starts at the entry program's folder, while excluded folders are resolved
            // against txtAppDir. Both must point at the same tree for folder exclusion to apply.
            StringCollection myFiles = GetAllFiles(txtMainApp.Text.Substring(0, txtMainApp.Text.LastIndexOf(Path.DirectorySeparatorChar)),
                excluExts, excluDirs);
            prbProd.Visible = true;
            prbProd.Minimum = 0;
            // Value is set to the loop index, so the bar reaches Count-1 at most, then is reset
            // after the file is written.
            prbProd.Maximum = myFiles.Count;
            for (int i = 0; i < myFiles.Count; i++)
            {
                // Files named in txtExptFile are skipped only when their full path matches
                // exactly.
                if (!CheckExist(myFiles[i].Trim()))
                {
                    // The folder prefix ends with a separator, so Replace gives relative names:
                    // "D:\App\bin\x.dll" becomes "bin\x.dll". Rollback and single-file update rely
                    // on these relative Name values.
                    string strAppDir = txtMainApp.Text.Substring(0, txtMainApp.Text.LastIndexOf(Path.DirectorySeparatorChar)) + Path.DirectorySeparatorChar;
                    // The Hash attribute holds whatever string GenerateFileHash returns for the
                    // file. The single-file update and rollback overwrite it using the same call.
                    string strFileHash = GenerateFileHash.Instance.strGetHashValue(myFiles[i]);

                    myFileStreamWriter.Write("\t\t<File Name= \"" + SecurityElement.Escape(myFiles[i].Replace(strAppDir, "")) +
                    "\" Hash=\"" + strFileHash + "\" />\r\n");
                }
                prbProd.Value = i;
            }

            myFileStreamWriter.Write("\t</Files>\r\n");
            myFileStreamWriter.Write("</AutoUpdater>");

            // The writer is closed first so its buffered text reaches the stream before the stream
            // closes.
            myFileStreamWriter.Close();
            myFileStream.Close();
            // The success message is shown before the bar is hidden, so the bar stays visible
            // until the box is dismissed.
            MessageBox.Show(this, "自动更新文件生成成功:" + configSavePath, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            prbProd.Value = 0;
            prbProd.Visible = false;
        }

        /// <summary>
        /// Writes one element named node holding the trimmed, escaped URL. A URL that is only
        /// spaces writes nothing.
        /// </summary>
        private void WriteUpdateUrl(StreamWriter sw, string url, string node)
        {
            if (!string.IsNullOrEmpty(url.Trim()))
            {
                sw.Write(string.Format("\t\t<{0}>", node));
                sw.Write(SecurityElement.Escape(url.Trim()));
                sw.Write(string.Format("</{0}>\r\n", node));
            }
        }

        private void CreateDeploymentPage(string pagePath)
        {
            // The version string is built the same way as the Version element, so the page and the
            // list show the same number.
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(txtMainApp.Text);
            string strVersion = string.Format("{0}.{1}.{2}.{3}", fvi.FileMajorPart, fvi.FileMinorPart, fvi.FileBuildPart,
                 fvi.FilePrivatePart);
            // Passes the application title, version, publisher and the three requirement pairs.
            // CreateInstallPage then writes the page to pagePath.
            InstallPageCreater ipc = new InstallPageCreater(txtAppTitle.Text, strVersion, txtPublisher.Text);
            ipc.Require1Name = txtReq1Name.Text;
            ipc.Require1URL = txtReq1URL.Text;
            ipc.Require2Name = txtReq2Name.Text;
            ipc.Require2URL = txtReq2URL.Text;
            ipc.Require3Name = txtReq3Name.Text;
            ipc.Require3URL = txtReq3URL.Text;
            ipc.CreateInstallPage(pagePath);
        }

        /// <summary>
        /// Collects full paths by recursion. Each directory's subfolders are walked before its own
        /// files are added, so deeper files come first in the list and in the Files section.
        /// </summary>
        private StringCollection GetAllFiles(string rootdir, string[] excluExts, string[] excluDirs)
        {
            StringCollection strCollection = new StringCollection();
            GetAllFiles(rootdir, strCollection, excluExts, excluDirs);

            return strCollection;
        }

        private void GetAllFiles(string parentDir, StringCollection result, string[] excluExts, string[] excluDirs)
        {
            // A subfolder that matches an excluded folder is skipped along with everything below
            // it.
            string[] strDirs = Directory.GetDirectories(parentDir);
            for (int i = 0; i < strDirs.Length; i++)
            {
                string itemDir = strDirs[i];
                bool bExclu = false;
                foreach (string excluDir in excluDirs)
                {
                    string exludeDir;
                    // Each exclusion entry is appended to txtAppDir, adding a backslash only when
                    // the folder text lacks a trailing one.
                    if (txtAppDir.Text.EndsWith("\\") == true)
                    {
                        exludeDir = this.txtAppDir.Text + excluDir;
                    }
                    else
                    {
                        exludeDir = this.txtAppDir.Text + "\\" + excluDir;
                    }

                    DirectoryInfo di1 = new DirectoryInfo(exludeDir);
                    // An entry only excludes anything when that folder exists. Its FullName is
                    // then compared with the subfolder path, ignoring case.
                    if (di1.Exists)
                    {
                        if (itemDir.ToLower() == di1.FullName.ToLower())
                        {
                            bExclu = true;
                            break;
                        }
                    }
                }
                if (!bExclu)
                {
                    GetAllFiles(itemDir, result, excluExts, excluDirs);
                }
            }

            string[] strFiles = Directory.GetFiles(parentDir);
            for (int i = 0; i < strFiles.Length; i++)
            {
                string itemFile = strFiles[i];
                bool bExclu = false;
                FileInfo fi = new FileInfo(itemFile);
                string strFileExt = fi.Extension;
                // FileInfo.Extension includes the dot, so entries need one. ".PDB" matches ".pdb"
                // because both sides are lowercased.
                foreach (string exludeExt in excluExts)
                {
                    if (strFileExt.ToLower() == exludeExt.ToLower())
                    {
                        bExclu = true;
                        break;
                    }
                }
                if (!bExclu)
                {
                    result.Add(itemFile);
                }
            }
        }

        /// <summary>
        /// Returns true when the trimmed path equals a trimmed ';'-separated entry of txtExptFile.
        /// The comparison is case-sensitive. Empty segments never match, because the scanned paths
        /// are never empty.
        /// </summary>
        private bool CheckExist(string filePath)
        {
            bool bIsExt = false;
            string[] strExclusiveFiles = this.txtExptFile.Text.Split(';');

            foreach (string s in strExclusiveFiles)
            {
                if (filePath.Trim() == s.Trim())
                {
                    bIsExt = true;
                    break;
                }
            }

            return bIsExt;
        }

        private void btnSelectMainApp_Click(object sender, EventArgs e)
        {
            DialogResult dr = ofdMainApp.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                // Any chosen path containing "AutoUpdate.exe" is refused, with case-sensitive
                // matching. The text box keeps its old value.
                if (ofdMainApp.FileName.Contains("AutoUpdate.exe"))
                {
                    MessageBox.Show("不能选择AutoUpdate.exe作为人口程序！");
                }
                else
                {
                    txtMainApp.Text = ofdMainApp.FileName;

                }
            }
        }

        private void txtAppDir_TextChanged(object sender, EventArgs e)
        {
            // Keeps the exclusion label showing the base folder that txtExptDir entries are
            // appended to in GetAllFiles.
            lblExptDir.Text = "排除文件夹：" + txtAppDir.Text;
        }

        private void menuLoadSetting_Click(object sender, EventArgs e)
        {
            // The picker starts in the tool's own folder, where the startup load also looks for
            // updatelist.xml.
            ofdLoadSetting.InitialDirectory = Application.StartupPath;
            if (ofdLoadSetting.ShowDialog() == DialogResult.OK)
            {
                LoadConfig(ofdLoadSetting.FileName);
            }
        }

        /// <summary>
        /// Fills the form from a list written by WriterAUList. The ForceClientPath, publisher and
        /// publish-page controls are not read and keep their current values.
        /// </summary>
        private void LoadConfig(string path)
        {
            XmlFiles xmlconfig = new XmlFiles(path);

            this.txtAppDir.Text = xmlconfig.GetNodeValue("AutoUpdater//DeploymentSetting//Path");
            this.txtMainApp.Text = xmlconfig.GetNodeValue("AutoUpdater//DeploymentSetting//EntryPointPath");
            // Only the first four Url elements are used; any more are ignored. With fewer than
            // four, the remaining boxes keep their previous text.
            XmlNodeList xmlListUrl = xmlconfig.SelectNodes("AutoUpdater//Updater//Url");
            for (int i = 0; i < xmlListUrl.Count; i++)
            {
                if (i == 0)
                {
                    this.txtServerUpdateUrl.Text = xmlListUrl[i].InnerText;
                }
                else if (i == 1)
                {
                    this.txtServerUpdateUrl2.Text = xmlListUrl[i].InnerText;
                }
                else if (i == 2)
                {
                    this.txtServerUpdateUrl3.Text = xmlListUrl[i].InnerText;
                }
                else if (i == 3)
                {
                    this.txtServerUpdateUrl4.Text = xmlListUrl[i].InnerText;
                }
            }
            this.txtNotDelFile.Text = xmlconfig.GetNodeValue("AutoUpdater//Application//NotDeleteFiles");
            this.txtClientInstallDir.Text = xmlconfig.GetNodeValue("AutoUpdater//Application//ClientInstallPath");
            this.txtAppTitle.Text = xmlconfig.GetNodeValue("AutoUpdater//Application//Title");
            this.txtAppDescription.Text = xmlconfig.GetNodeValue("AutoUpdater//Application//Description");
            this.txtUpdaterTitle.Text = xmlconfig.GetNodeValue("AutoUpdater//Updater//Title");
            this.txtUpdaterDescription.Text = xmlconfig.GetNodeValue("AutoUpdater//Updater//Description");
            string val = xmlconfig.GetNodeValue("AutoUpdater//Application//CreateDesktop");
            // Any value other than exactly "1" unchecks the box. This includes a missing value.
            if (string.IsNullOrEmpty(val) || val != "1")
            {
                this.chkCreateDesktop.Checked = false;
            }
            else
            {
                this.chkCreateDesktop.Checked = true;
            }
            this.txtDesktopName.Text = xmlconfig.GetNodeValue("AutoUpdater//Application//DesktopName");
            val = xmlconfig.GetNodeValue("AutoUpdater//Application//CreateStartmenu");
            if (string.IsNullOrEmpty(val) || val != "1")
            {
                this.chkCreateStartmenu.Checked = false;
            }
            else
            {
                this.chkCreateStartmenu.Checked = true;
            }
            this.txtStartmenuName.Text = xmlconfig.GetNodeValue("AutoUpdater//Application//StartmenuName");
            val = xmlconfig.GetNodeValue("AutoUpdater//Application//CreateStartup");
            if (string.IsNullOrEmpty(val) || val != "1")
            {
                this.chkStartup.Checked = false;
            }
            else
            {
                this.chkStartup.Checked = true;
            }
            this.txtExptDir.Text = xmlconfig.GetNodeValue("AutoUpdater//DeploymentSetting//ExcluPath");
            this.txtExptExt.Text = xmlconfig.GetNodeValue("AutoUpdater//DeploymentSetting//ExcluExt");
            this.txtExptFile.Text = xmlconfig.GetNodeValue("AutoUpdater//DeploymentSetting//ExcluFile");

            // The first three Require elements fill the three requirement pairs in document order.
            // Each one must carry both Name and URL attributes, or reading Value fails.
            XmlNodeList nodeList = xmlconfig.GetElementsByTagName("Require");
            int i1 = 0;
            foreach (XmlNode xn in nodeList)
            {
                if (i1 == 0)
                {
                    txtReq1Name.Text = xn.Attributes["Name"].Value;
                    txtReq1URL.Text = xn.Attributes["URL"].Value;
                }
                else if (i1 == 1)
                {
                    txtReq2Name.Text = xn.Attributes["Name"].Value;
                    txtReq2URL.Text = xn.Attributes["URL"].Value;
                }
                else if (i1 == 2)
                {
                    txtReq3Name.Text = xn.Attributes["Name"].Value;
                    txtReq3URL.Text = xn.Attributes["URL"].Value;
                }
                else
                {
                    break;
                }
                i1++;
            }
        }

        /// <summary>
        /// Adds every dropped path, files and folders alike, as a row. GetData is called on each
        /// pass of the loop.
        /// </summary>
        private void listViewfile_DragDrop(object sender, DragEventArgs e)
        {
            for (int i = 0; i < ((Array)e.Data.GetData(DataFormats.FileDrop)).Length; i++)
            {
                this.listViewfile.Items.Add(((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(i).ToString());

            }
        }

        /// <summary>
        /// Accepts only file drops from Explorer and shows the link cursor. Any other data is
        /// refused.
        /// </summary>
        private void listViewfile_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        #region 回滚上一版本
        /// <summary>
        /// Rollback from one backup folder. For each file in it or its subfolders, the matching Files
        /// entry (by name relative to the folder) gets that file's hash, and the file is copied over
        /// the one in the startup folder. Any exception shows one generic message; files already
        /// copied and hashes already saved stay as they are.
        /// </summary>
        public void m_mthUpdateAPPFile(string p_strHistoryPath)
        {
            try
            {
                //修改xml-Files
                XmlFiles xmlFile = new XmlFiles(Application.StartupPath + "\\updatelist.xml");
                XmlNodeList Files = xmlFile.GetNodeList("AutoUpdater/Files");

                // AllDirectories includes files in subfolders of the backup, matching entries such
                // as "bin\a.dll".
                string[] backupFiles = Directory.GetFiles(p_strHistoryPath, "*", SearchOption.AllDirectories);
                String path = Application.StartupPath;

                for (int i = 0; i < backupFiles.Length; i++)
                {
                    String Hash = GenerateFileHash.Instance.strGetHashValue(backupFiles[i]);
                    for (int j = 0; j < Files.Count; j++)
                    {
                        // Backups keep each entry's subfolder, so the relative name matches its
                        // Name.
                        if (Files.Item(j).Attributes["Name"].Value == backupFiles[i].Replace(p_strHistoryPath + Path.DirectorySeparatorChar, ""))
                        {

                            Files.Item(j).Attributes["Hash"].Value = Hash;
                            // The list is saved after each matched entry. A backup file with no
                            // matching entry is still copied but leaves the list unchanged.
                            xmlFile.Save(Application.StartupPath + "\\updatelist.xml");
                            break;

                        }
                    }

                    // E.g. "<startup>\LisBackup\<stamp>\bin\a.dll" becomes "<startup>\bin\a.dll".
                    string NewFileName = backupFiles[i].Replace(p_strHistoryPath, path);
                    File.Copy(backupFiles[i], NewFileName, true);
                }
                MessageBox.Show("回滚成功！");

            }
            catch (Exception)
            {

                MessageBox.Show("回滚出错！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        #endregion

        /// <summary>
        /// Each dropped file is matched to the first list entry with the same bare file name,
        /// whatever its folder. Dropping "E:\new\a.dll" matches "bin\a.dll". If no entry matches,
        /// the last entry is cloned and added under the bare name. With an empty Files list the
        /// inner loop never runs, so a dropped file is neither added nor copied.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否更新以上文件?", "更新确认", MessageBoxButtons.YesNo,
                  MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {

                    XmlFiles xmlFile = new XmlFiles(Application.StartupPath + "\\updatelist.xml");
                    XmlNodeList Files = xmlFile.GetNodeList("AutoUpdater/Files");

                    if (listViewfile.Items.Count > 0)
                    {
                        // path receives the old copies and path2 the new ones. path2 is stamped
                        // two seconds later, so the two folders always differ and both appear in
                        // the history list. Rolling back to path restores the old files; rolling
                        // back to path2 reapplies the new ones.
                        string path = Application.StartupPath + "\\LisBackup\\" + DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                        string path2 = Application.StartupPath + "\\LisBackup\\" + DateTime.Now.AddSeconds(2.0).ToString("yyyy年MM月dd日HH时mm分ss秒");
                        Directory.CreateDirectory(path);
                        Directory.CreateDirectory(path2);

                        for (int i = 0; i < listViewfile.Items.Count; i++)
                        {
                            //文件路径
                            String strFileName = listViewfile.Items[i].Text;
                            // The last segment after splitting on the separator is the bare file
                            // name used for matching.
                            String[] Filesname = strFileName.Split(Path.DirectorySeparatorChar);
                            String FileName = Filesname[Filesname.Length - 1];

                            int length = Files.Count;
                            for (int j = 0; j < length; j++)
                            {

                                //列表文件名称
                                string XmlFilePath = Files.Item(j).Attributes["Name"].Value;
                                String[] XmlFilesname = XmlFilePath.Split(Path.DirectorySeparatorChar);
                                String XmlFileName = XmlFilesname[XmlFilesname.Length - 1];

                                if (FileName == XmlFileName)
                                {

                                    String Hash = GenerateFileHash.Instance.strGetHashValue(strFileName);
                                    Files.Item(j).Attributes["Hash"].Value = Hash;
                                    xmlFile.Save(Application.StartupPath + "\\updatelist.xml");

                                    //备份列表中应用程序旧文件
                                    // Backups keep the entry's subfolder, for the rollback.
                                    Directory.CreateDirectory(path + "\\" + Path.GetDirectoryName(XmlFilePath));
                                    Directory.CreateDirectory(path2 + "\\" + Path.GetDirectoryName(XmlFilePath));
                                    // The current file is backed up before being overwritten on
                                    // the next copy. This throws if the entry's file is not in the
                                    // startup folder.
                                    File.Copy(Application.StartupPath + "\\" + XmlFilePath, path + "\\" + XmlFilePath, true);

                                    //附加版本
                                    File.Copy(strFileName, Application.StartupPath + "\\" + XmlFilePath, true);


                                    File.Copy(strFileName, path2 + "\\" + XmlFilePath, true);
                                    break;
                                }
                                else if (j == (length - 1))
                                {
                                    String Hash = GenerateFileHash.Instance.strGetHashValue(strFileName);
                                    // The clone keeps any other attributes of the last entry; only
                                    // Name and Hash are replaced. The new entry is added at the
                                    // end of Files.
                                    XmlNode node = Files.Item(j).Clone();
                                    node.Attributes["Name"].Value = FileName;
                                    node.Attributes["Hash"].Value = Hash;
                                    xmlFile["AutoUpdater"]["Files"].AppendChild(node);
                                    xmlFile.Save(Application.StartupPath + "\\updatelist.xml");
                                    //附加版本
                                    File.Copy(strFileName, Application.StartupPath + "\\" + FileName, true);
                                    File.Copy(strFileName, path2 + "\\" + FileName, true);
                                    break;
                                }


                            }

                        }
                        // The list is cleared only after every file has succeeded. After an
                        // exception the message is shown, the list stays, and earlier files remain
                        // updated.
                        listViewfile.Items.Clear();
                        MessageBox.Show("更新成功！", "更新成功！");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "更新失败!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void btnloadHistory_Click(object sender, EventArgs e)
        {
            // Shows each subfolder of LisBackup by its full path. If LisBackup does not exist, the
            // list is simply left empty.
            listViewHistory.Items.Clear();
            string path = Application.StartupPath + "\\LisBackup";
            if (!Directory.Exists(path))
            {
                return;
            }
            string[] Directorys = Directory.GetDirectories(path);
            for (int i = 0; i < Directorys.Length; i++)
            {
                this.listViewHistory.Items.Add(Directorys[i]);
            }
        }

        private void btnGoBackHistory_Click(object sender, EventArgs e)
        {
            if (listViewHistory.SelectedItems.Count == 0)
            {
                return;
            }
            // The row text is the full backup-folder path, which the rollback uses as the folder
            // to copy from and as the prefix stripped from file names.
            string strSelectedItem = listViewHistory.SelectedItems[0].Text;
            if (MessageBox.Show("是否回滚此版本" + strSelectedItem, "历史版本回滚", MessageBoxButtons.YesNo,
                      MessageBoxIcon.Information) == DialogResult.Yes)
            {
                this.m_mthUpdateAPPFile(strSelectedItem);
            }
        }


    }
}
