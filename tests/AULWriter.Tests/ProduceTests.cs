/*
 * Checks what clicking btnProduce writes: the update list, the refusals when settings are missing,
 * the publish page, and a list loaded back into a fresh window. xUnit builds a new instance for
 * each test, so each test gets its own program and output folders from the constructor. Produce
 * fills the base settings, applies the test's changes, points the save dialog at the output folder
 * and clicks, while Ui's timer accepts each message and dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace AULWriter.Tests
{
    public class ProduceTests
    {
        private readonly string _app = Ui.NewFolder(), _output = Ui.NewFolder();

        /// <summary>
        /// A published program: the entry program (a copy of this test assembly, file version
        /// 2.3.4.5), a file in a subfolder, named with an '&', a .pdb, a file in the excluded folder
        /// log, and skip.txt.
        /// </summary>
        public ProduceTests()
        {
            // Copying the test assembly gives the entry program a real file version to read.
            File.Copy(typeof(ProduceTests).Assembly.Location, Path.Combine(_app, "Main.exe"));
            Directory.CreateDirectory(Path.Combine(_app, "sub"));
            Directory.CreateDirectory(Path.Combine(_app, "log"));
            // Each file holds its own name, so no two of them share a hash.
            foreach (string name in new[] { Path.Combine("sub", "R&D.dll"), "Main.pdb", Path.Combine("log", "l.txt"), "skip.txt" })
                File.WriteAllText(Path.Combine(_app, name), name);
        }

        /// <summary>Fills the base settings, lets the test set the rest, and clicks 生成.</summary>
        private List<string> Produce(Action<frmAULWriter> settings)
        {
            return Ui.Run(form =>
            {
                Ui.Set(form, "txtAppDir", _app);
                Ui.Set(form, "txtMainApp", Path.Combine(_app, "Main.exe"));
                Ui.Set(form, "txtServerUpdateUrl", "http://127.0.0.1/app/");
                settings(form);
                Ui.Get<SaveFileDialog>(form, "sfdSaveConfig").InitialDirectory = _output;
                Ui.Click(form, "btnProduce");
            });
        }

        /// <summary>
        /// This path assumes that the accepted save dialog writes UpdateList.xml into the output
        /// folder.
        /// </summary>
        private string ListPath => Path.Combine(_output, "UpdateList.xml");

        [Fact]
        public void Produce_lists_the_files_relative_to_the_entry_program_with_their_hashes()
        {
            var messages = Produce(form =>
            {
                Ui.Get<OpenFileDialog>(form, "ofdExpt").FileName = "skip.txt";
                Ui.Click(form, "btnExpt");
            });

            Assert.Equal(new[] { "自动更新文件生成成功:" + ListPath }, messages);
            XmlDocument list = new XmlDocument();
            list.Load(ListPath);
            var entries = list.SelectNodes("AutoUpdater/Files/File").Cast<XmlElement>()
                .ToDictionary(e => e.GetAttribute("Name"), e => e.GetAttribute("Hash"));
            // Only these two may be listed: the .pdb, the file in log and the excluded skip.txt
            // are left out, and the '&' must come back intact from the attribute.
            var expected = new[] { "Main.exe", Path.Combine("sub", "R&D.dll") }
                .ToDictionary(n => n, n => GenerateFileHash.Instance.strGetHashValue(Path.Combine(_app, n)));
            Assert.Equal(expected, entries);
            // The version comes from the entry program's file version, and applicationId from its
            // name without the extension.
            Assert.Equal("2.3.4.5", list.SelectSingleNode("AutoUpdater/Application/Version").InnerText);
            Assert.Equal("Main.exe", list.SelectSingleNode("AutoUpdater/Application/EntryPoint").InnerText);
            Assert.Equal("Main", list.SelectSingleNode("AutoUpdater/Application/@applicationId").Value);
        }

        [Fact]
        public void Produce_without_an_entry_program_asks_for_one_and_goes_on_only_with_it()
        {
            // AutoUpdate.exe must exist so that the open dialog can return it.
            File.WriteAllText(Path.Combine(_app, "AutoUpdate.exe"), "");
            var messages = Produce(form =>
            {
                // With the entry box cleared, this click prompts, the dialog returns
                // AutoUpdate.exe, which is refused, and nothing may be written yet.
                Ui.Set(form, "txtMainApp", "");
                OpenFileDialog dialog = Ui.Get<OpenFileDialog>(form, "ofdMainApp");
                dialog.FileName = Path.Combine(_app, "AutoUpdate.exe");
                Ui.Click(form, "btnProduce");
                Assert.Empty(Directory.GetFileSystemEntries(_output));
                // Produce's own click then prompts again, and the dialog returns Main.exe, which
                // goes on to write the list.
                dialog.FileName = Path.Combine(_app, "Main.exe");
            });

            Assert.Equal(new[] { "请选择主入口程序!", "不能选择AutoUpdate.exe作为人口程序！", "请选择主入口程序!",
                "自动更新文件生成成功:" + ListPath }, messages);
            XmlDocument list = new XmlDocument();
            list.Load(ListPath);
            Assert.Equal("Main.exe", list.SelectSingleNode("AutoUpdater/Application/EntryPoint").InnerText);
        }

        [Fact]
        public void Produce_without_a_server_url_writes_nothing()
        {
            // A box holding only a space counts as empty: one message, and the output folder stays
            // empty.
            var messages = Produce(form => Ui.Set(form, "txtServerUpdateUrl", " "));

            Assert.Equal(new[] { "请输入服务端更新网址!" }, messages);
            Assert.Empty(Directory.GetFileSystemEntries(_output));
        }

        [Fact]
        public void Produce_writes_the_publish_page_beside_the_list()
        {
            Produce(form =>
            {
                Ui.Set(form, "txtAppTitle", "客户管理系统");
                Ui.Set(form, "txtPublisher", "某某 & 子公司");
                Ui.Set(form, "txtReq1Name", ".NET Framework 4.8");
                Ui.Set(form, "txtReq1URL", "http://127.0.0.1/ndp48.exe");
                // With the second prerequisite's name blank, that entry must not appear; the third
                // is never set.
                Ui.Set(form, "txtReq2Name", "");
                Ui.Get<CheckBox>(form, "chkCreatePubPage").Checked = true;
            });

            string page = File.ReadAllText(Path.Combine(_output, "publish.htm"));
            Assert.Contains("客户管理系统", page);
            Assert.Contains("2.3.4.5", page);
            // The '&' in the publisher must be escaped in the page.
            Assert.Contains("某某 &amp; 子公司", page);
            Assert.Contains("<a href=\"http://127.0.0.1/ndp48.exe\">.NET Framework 4.8</a>", page);
            // Splitting on "<a " and dropping the first piece leaves one piece per link, so
            // exactly one link must exist.
            Assert.Single(page.Split(new[] { "<a " }, StringSplitOptions.None).Skip(1));
        }

        [Fact]
        public void A_produced_list_loads_back_into_a_new_window()
        {
            // These are the boxes saved to the list. The texts include '&', '<', '>' and quotes,
            // so the round trip also checks escaping.
            string[] boxes = { "txtAppTitle", "txtAppDescription", "txtUpdaterTitle", "txtUpdaterDescription", "txtMainApp",
                "txtServerUpdateUrl", "txtServerUpdateUrl2", "txtReq1Name", "txtReq1URL", "txtReq3Name", "txtReq3URL" };
            Dictionary<string, string> produced = null, loaded = null;
            Produce(form =>
            {
                Ui.Set(form, "txtAppTitle", "客户管理系统");
                Ui.Set(form, "txtAppDescription", "客户资料 & <合同>");
                Ui.Set(form, "txtUpdaterTitle", "客户管理更新");
                Ui.Set(form, "txtUpdaterDescription", "更新客户管理系统");
                Ui.Set(form, "txtServerUpdateUrl2", "http://127.0.0.1/mirror/");
                Ui.Set(form, "txtReq3Name", "报表组件");
                Ui.Set(form, "txtReq3URL", "http://127.0.0.1/get?name=\"report\"&type=exe");
                // Captured here, before Produce clicks btnProduce, so the values include the base
                // settings Produce filled first.
                produced = boxes.ToDictionary(b => b, b => Ui.Get<TextBox>(form, b).Text);
            });

            // A second Ui.Run starts a fresh window, and every box must come back with the
            // produced text.
            Ui.Run(form =>
            {
                Ui.Get<OpenFileDialog>(form, "ofdLoadSetting").FileName = ListPath;
                // The menu item is clicked directly, and Ui's timer accepts the open dialog it
                // shows.
                Ui.Get<ToolStripMenuItem>(form, "menuLoadSetting").PerformClick();
                loaded = boxes.ToDictionary(b => b, b => Ui.Get<TextBox>(form, b).Text);
            });
            Assert.Equal(produced, loaded);
        }
    }
}
