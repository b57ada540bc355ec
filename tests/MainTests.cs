using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GsEditor;
using GsEditor.窗体控制;
using NUnit.Framework;

namespace Editor.Tests
{
    public class MainTests
    {
        [Test]
        public void MainWindowHostsTheExplorerWhoseFilesOpenInTheEditorAndItsMenuOpensEachWindow()
        {
            // A fresh folder per run, so the explorer lists only this one file.
            string folder = Path.Combine(Path.GetTempPath(), "main" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "plot.gs"), "draw shaded");
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                explorer files = Ui.Get<explorer>(main, "explorer1");
                // The explorer is embedded as a visible child control of the main window, not a
                // top-level window.
                Assert.That(new object[] { files.TopLevel, files.Parent, files.Visible }, Is.EqualTo(new object[] { false, main, true }));
                ExplorerTests.Select(files, folder);
                Ui.Get<ListView>(files, "lv_file").Items[0].Selected = true;
                Ui.Call(files, "lv_file_ItemActivate", null, EventArgs.Empty);
                Assert.That(Ui.Get<RichTextBox>(main, "editor").Text, Is.EqualTo("draw shaded"));

                ToolStripItemCollection menu = Ui.Get<MenuStrip>(main, "menuStrip1").Items;
                string[] windows = { "FrmNew", "NewRainBow", "Frm_browser", "Frm_PopUp", "Frm_updateIntel" };
                for (int i = 0; i < windows.Length; i++)
                {
                    // menu[i] is read while Answer runs, before i moves on, so each item is
                    // clicked in the same order as the names in windows.
                    Ui.Answer(windows[i], window => window.Close(), () => menu[i].PerformClick());
                }
            }
        }
    }
}
