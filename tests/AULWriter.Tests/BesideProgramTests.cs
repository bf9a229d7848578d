/*
 * Checks the jobs that read and rewrite updatelist.xml in Application.StartupPath: updating from
 * dropped files, rolling back a backup, and hashing the program folder. Each test names in a
 * Beside every file or folder it will create there, so Dispose removes them even when an assertion
 * fails. The window is driven through Ui.Run, and the message texts it collects are compared
 * afterwards.
 */
using System.Collections.Generic;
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
        /// <summary>
        /// Writes a list whose entries carry the given relative names with Hash 0, so a later match
        /// with the computed hash shows that the entry was rewritten.
        /// </summary>
        private static void WriteList(Beside beside, params string[] names)
        {
            File.WriteAllText(beside["updatelist.xml"], "<?xml version=\"1.0\" encoding=\"utf-8\"?><AutoUpdater><Files>" +
                string.Concat(names.Select(name => "<File Name=\"" + name + "\" Hash=\"0\" />")) + "</Files></AutoUpdater>");
        }

        /// <summary>Each file under the folder, by its name relative to the folder, with its text.</summary>
        private static Dictionary<string, string> Contents(string dir)
        {
            // Dropping the folder and its separator makes each key relative: for folder D, the
            // file D\sub\c.dll gets the key sub\c.dll, the same form Path.Combine gives the
            // expected keys.
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories).ToDictionary(f => f.Substring(dir.Length + 1), File.ReadAllText);
        }

        private static string HashInList(Beside beside, string name)
        {
            XmlDocument list = new XmlDocument();
            list.Load(beside["updatelist.xml"]);
            // If no entry has that name, the cast yields null and GetAttribute throws, which fails
            // the test.
            return ((XmlElement)list.SelectSingleNode("AutoUpdater/Files/File[@Name='" + name + "']")).GetAttribute("Hash");
        }

        private static string Hash(string path) => GenerateFileHash.Instance.strGetHashValue(path);

        [Fact]
        public void Update_sets_the_dropped_files_hashes_backs_them_up_and_copies_them_in()
        {
            string c = Path.Combine("sub", "c.dll");
            // b.dll and LisBackup do not exist yet; they are listed so that the copy the update
            // adds and the backups it makes are removed afterwards.
            using (Beside beside = new Beside("updatelist.xml", "a.dll", "b.dll", "sub", "LisBackup"))
            {
                Directory.CreateDirectory(beside["sub"]);
                File.WriteAllText(beside["a.dll"], "old");
                File.WriteAllText(beside[c], "old c");
                WriteList(beside, "a.dll", c);
                string drop = Ui.NewFolder();
                // The list keeps c.dll under sub while the dropped copy lies flat in the drop
                // folder, so the drop must be matched to its entry by file name.
                string[] dropped = { Path.Combine(drop, "a.dll"), Path.Combine(drop, "b.dll"), Path.Combine(drop, "c.dll") };
                File.WriteAllText(dropped[0], "new");
                File.WriteAllText(dropped[1], "added");
                File.WriteAllText(dropped[2], "new c");

                var messages = Ui.Run(form =>
                {
                    ListView files = Ui.Get<ListView>(form, "listViewfile");
                    DragEventArgs drag = new DragEventArgs(new DataObject(DataFormats.FileDrop, dropped), 0, 0, 0,
                        DragDropEffects.All, DragDropEffects.None);
                    Ui.Call(form, "listViewfile_DragEnter", files, drag);
                    // The form must accept the drag as a link; DragDrop is then called with the
                    // same arguments.
                    Assert.Equal(DragDropEffects.Link, drag.Effect);
                    Ui.Call(form, "listViewfile_DragDrop", files, drag);
                    Ui.Click(form, "btnUpdate");
                });

                // Ui's timer answers the confirmation with Yes, so the success message follows it.
                Assert.Equal(new[] { "是否更新以上文件?", "更新成功！" }, messages);
                Assert.Equal(Hash(dropped[0]), HashInList(beside, "a.dll"));
                Assert.Equal(Hash(dropped[1]), HashInList(beside, "b.dll"));
                Assert.Equal(Hash(dropped[2]), HashInList(beside, c));
                // Copied in beside the program, in the entry's own subfolder, whatever the current folder.
                Assert.Equal("new", File.ReadAllText(beside["a.dll"]));
                Assert.Equal("added", File.ReadAllText(beside["b.dll"]));
                Assert.Equal("new c", File.ReadAllText(beside[c]));
                // Sorted by name, the first backup must hold the listed files as they were before
                // the update (b.dll had none), and the second the new versions of all three, each
                // under its list-relative path.
                string[] backups = Directory.GetDirectories(beside["LisBackup"]).OrderBy(d => d).ToArray();
                Assert.Equal(2, backups.Length);
                Assert.Equal(new Dictionary<string, string> { { "a.dll", "old" }, { c, "old c" } }, Contents(backups[0]));
                Assert.Equal(new Dictionary<string, string> { { "a.dll", "new" }, { "b.dll", "added" }, { c, "new c" } },
                    Contents(backups[1]));
            }
        }

        [Fact]
        public void History_lists_the_backups_and_rolls_one_back()
        {
            string c = Path.Combine("sub", "c.dll");
            // a.dll and sub\c.dll start as the new versions, and one backup folder beside them
            // holds the old ones in the same layout.
            using (Beside beside = new Beside("updatelist.xml", "a.dll", "sub", "LisBackup"))
            {
                Directory.CreateDirectory(beside["sub"]);
                File.WriteAllText(beside["a.dll"], "new");
                File.WriteAllText(beside[c], "new c");
                WriteList(beside, "a.dll", c);
                string backup = Path.Combine(beside["LisBackup"], "2026年12月01日10时00分00秒");
                Directory.CreateDirectory(Path.Combine(backup, "sub"));
                File.WriteAllText(Path.Combine(backup, "a.dll"), "old");
                File.WriteAllText(Path.Combine(backup, c), "old c");

                var messages = Ui.Run(form =>
                {
                    Ui.Click(form, "btnloadHistory");
                    ListView history = Ui.Get<ListView>(form, "listViewHistory");
                    // The history must show exactly that one backup; only the end of the item's
                    // text is checked.
                    Assert.EndsWith("2026年12月01日10时00分00秒", Assert.Single(history.Items.Cast<ListViewItem>()).Text);
                    history.Items[0].Selected = true;
                    Ui.Click(form, "btnGoBackHistory");
                });

                // Only the last message is checked, so any earlier confirmation is left out of the
                // assertion.
                Assert.Equal("回滚成功！", messages.Last());
                Assert.Equal("old", File.ReadAllText(beside["a.dll"]));
                Assert.Equal("old c", File.ReadAllText(beside[c]));
                // After the restore, the list's hashes must match the restored files.
                Assert.Equal(Hash(beside["a.dll"]), HashInList(beside, "a.dll"));
                Assert.Equal(Hash(beside[c]), HashInList(beside, c));
            }
        }

        [Fact]
        public void Fingerprints_cover_every_file_under_the_program_folder()
        {
            // m_dtnGetHash must reach a file inside a subfolder of the program folder, keyed by
            // its full path, and a missing file must hash to null.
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
