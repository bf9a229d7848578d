using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace AULWriter.Tests
{
    /// <summary>The jobs that work on the updatelist.xml beside the program.</summary>
    public class BesideProgramTests
    {
        private static void WriteList(Beside beside, string name, string hash)
        {
            File.WriteAllText(beside["updatelist.xml"], "<?xml version=\"1.0\" encoding=\"utf-8\"?><AutoUpdater><Files>" +
                "<File Name=\"" + name + "\" Hash=\"" + hash + "\" /></Files></AutoUpdater>");
        }

        private static string HashInList(Beside beside, string name)
        {
            XmlDocument list = new XmlDocument();
            list.Load(beside["updatelist.xml"]);
            return ((XmlElement)list.SelectSingleNode("AutoUpdater/Files/File[@Name='" + name + "']")).GetAttribute("Hash");
        }

        private static string Hash(string path) => GenerateFileHash.Instance.strGetHashValue(path);

        [Fact]
        public void Update_sets_the_dropped_files_hashes_backs_them_up_and_copies_them_in()
        {
            using (Beside beside = new Beside("updatelist.xml", "a.dll", "b.dll", "LisBackup"))
            {
                File.WriteAllText(beside["a.dll"], "old");
                WriteList(beside, "a.dll", "0");
                string drop = Ui.NewFolder(), a = Path.Combine(drop, "a.dll"), b = Path.Combine(drop, "b.dll");
                File.WriteAllText(a, "new");
                File.WriteAllText(b, "added");

                var messages = Ui.Run(form =>
                {
                    ListView files = Ui.Get<ListView>(form, "listViewfile");
                    DragEventArgs drag = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { a, b }), 0, 0, 0,
                        DragDropEffects.All, DragDropEffects.None);
                    Ui.Call(form, "listViewfile_DragEnter", files, drag);
                    Assert.Equal(DragDropEffects.Link, drag.Effect);
                    Ui.Call(form, "listViewfile_DragDrop", files, drag);
                    Ui.Click(form, "button1");
                });

                Assert.Equal(new[] { "是否更新以上文件?", "更新成功！" }, messages);
                Assert.Equal(Hash(a), HashInList(beside, "a.dll"));
                Assert.Equal(Hash(b), HashInList(beside, "b.dll"));
                Assert.Equal("new", File.ReadAllText(beside["a.dll"]));
                Assert.Equal("added", File.ReadAllText(beside["b.dll"]));
                string[] backups = Directory.GetDirectories(beside["LisBackup"]).OrderBy(d => d).ToArray();
                Assert.Equal(2, backups.Length);
                Assert.Equal(new[] { "old" }, Directory.GetFiles(backups[0]).Select(File.ReadAllText));
                Assert.Equal(new[] { "new", "added" }, Directory.GetFiles(backups[1]).OrderBy(f => f).Select(File.ReadAllText));
            }
        }

        [Fact]
        public void History_lists_the_backups_and_rolls_one_back()
        {
            using (Beside beside = new Beside("updatelist.xml", "a.dll", "LisBackup"))
            {
                File.WriteAllText(beside["a.dll"], "new");
                WriteList(beside, "a.dll", Hash(beside["a.dll"]));
                string backup = Path.Combine(beside["LisBackup"], "2026年12月01日10时00分00秒");
                Directory.CreateDirectory(backup);
                File.WriteAllText(Path.Combine(backup, "a.dll"), "old");

                var messages = Ui.Run(form =>
                {
                    Ui.Click(form, "btnloadHistory");
                    ListView history = Ui.Get<ListView>(form, "listViewHistory");
                    Assert.EndsWith("2026年12月01日10时00分00秒", Assert.Single(history.Items.Cast<ListViewItem>()).Text);
                    history.Items[0].Selected = true;
                    Ui.Click(form, "btnGoBackHistory");
                });

                Assert.Equal("回滚成功！", messages.Last());
                Assert.Equal("old", File.ReadAllText(beside["a.dll"]));
                Assert.Equal(Hash(beside["a.dll"]), HashInList(beside, "a.dll"));
            }
        }

        [Fact]
        public void Fingerprints_cover_every_file_under_the_program_folder()
        {
            using (Beside beside = new Beside("hashed"))
            {
                string file = Path.Combine(beside["hashed"], "x.dll");
                Directory.CreateDirectory(beside["hashed"]);
                File.WriteAllText(file, "x");

                // MD5 of "x", each byte as a decimal number.
                Assert.Equal("15721222897381401285224520086782192103166", GenerateFileHash.Instance.m_dtnGetHash()[file]);
                Assert.Null(GenerateFileHash.Instance.strGetHashValue(file + ".missing"));
            }
        }
    }
}
