/*
 * Checks the main window on its own: filling itself from the list beside the program at start,
 * choosing the program folder and entry program, adding excluded files, and exiting. Each test
 * runs one window through Ui.Run and asserts inside its steps, so a failure is rethrown by Run.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AULWriter.Tests
{
    public class WindowTests
    {
        [Fact]
        public void Start_opens_the_window_filled_from_the_list_beside_the_program()
        {
            // Beside removes the list afterwards; the window reads it when it starts, before the
            // steps run.
            using (Beside beside = new Beside("updatelist.xml"))
            {
                File.WriteAllText(beside["updatelist.xml"], "<?xml version=\"1.0\" encoding=\"utf-8\"?><AutoUpdater>" +
                    "<DeploymentSetting><Path>/srv/app</Path><EntryPointPath>/srv/app/Main.exe</EntryPointPath></DeploymentSetting>" +
                    "<Updater><Url>http://127.0.0.1/a/</Url><Url>http://127.0.0.1/b/</Url></Updater>" +
                    "<Application><Title>客户管理</Title></Application><Files /></AutoUpdater>");
                Ui.Run(form =>
                {
                    Assert.Equal("更新程序配置 1.3", form.Text);
                    Assert.Equal("/srv/app/Main.exe", Ui.Get<TextBox>(form, "txtMainApp").Text);
                    // Of the two Url elements, the second fills the second server box.
                    Assert.Equal("http://127.0.0.1/b/", Ui.Get<TextBox>(form, "txtServerUpdateUrl2").Text);
                    Assert.Equal("客户管理", Ui.Get<TextBox>(form, "txtAppTitle").Text);
                });
            }
        }

        [Fact]
        public void Choosing_the_program_folder_fills_it_and_the_exclusion_label()
        {
            string dir = Ui.NewFolder();
            Ui.Run(form =>
            {
                // The preset path is what the accepted folder dialog returns.
                Ui.Get<FolderBrowserDialog>(form, "fbdAppDir").SelectedPath = dir;
                Ui.Click(form, "btnSelectSourceAppDir");
                Assert.Equal(dir, Ui.Get<TextBox>(form, "txtAppDir").Text);
                Assert.Equal("排除文件夹：" + dir, Ui.Get<Label>(form, "lblExptDir").Text);
            });
        }

        [Fact]
        public void Choosing_the_entry_program_takes_it_and_refuses_AutoUpdate_exe()
        {
            string dir = Ui.NewFolder();
            string main = Path.Combine(dir, "Main.exe"), updater = Path.Combine(dir, "AutoUpdate.exe");
            File.WriteAllText(main, "");
            File.WriteAllText(updater, "");
            var messages = Ui.Run(form =>
            {
                OpenFileDialog dialog = Ui.Get<OpenFileDialog>(form, "ofdMainApp");
                dialog.FileName = main;
                Ui.Click(form, "btnSelectMainApp");
                Assert.Equal(main, Ui.Get<TextBox>(form, "txtMainApp").Text);
                // The first choice is taken; the second, AutoUpdate.exe, is refused with one
                // message and leaves the first in place.
                dialog.FileName = updater;
                Ui.Click(form, "btnSelectMainApp");
                Assert.Equal(main, Ui.Get<TextBox>(form, "txtMainApp").Text);
            });
            Assert.Equal(new[] { "不能选择AutoUpdate.exe作为人口程序！" }, messages);
        }

        [Fact]
        public void Files_chosen_together_are_appended_to_the_excluded_files()
        {
            string dir = Ui.NewFolder();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "");
            Ui.Run(form =>
            {
                Ui.Set(form, "txtAppDir", dir);
                Ui.Set(form, "txtExptFile", "x.txt;");
                // A quoted, space-separated FileName returns both files.
                Ui.Get<OpenFileDialog>(form, "ofdExpt").FileName = "\"a.txt\" \"b.txt\"";
                Ui.Click(form, "btnExpt");
                // Each chosen file is joined to txtAppDir and appended after the existing text,
                // followed by \n\r and a semicolon.
                Assert.Equal("x.txt;" + Path.Combine(dir, "a.txt") + "\n\r;" + Path.Combine(dir, "b.txt") + "\n\r;",
                    Ui.Get<TextBox>(form, "txtExptFile").Text);
            });
        }

        [Fact]
        public void Exit_closes_the_window()
        {
            Ui.Run(form =>
            {
                Ui.Click(form, "btnExit");
                // Exit disposes the window while the steps are still running, so Ui skips its own
                // close after the steps.
                Assert.True(form.IsDisposed);
            });
        }
    }
}
