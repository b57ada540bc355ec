using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GsEditor.窗体控制;
using NUnit.Framework;

namespace Editor.Tests
{
    public class ExplorerTests
    {
        private static readonly string SetGe = AppDomain.CurrentDomain.BaseDirectory + "set.ge";
        private string folder;

        [SetUp]
        public void NewFolderAndNoSettings()
        {
            File.Delete(SetGe);
            folder = Path.Combine(Path.GetTempPath(), "explore" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            foreach (string name in new[] { "a.txt", "b.gs", "c.ctl", "d.png" })
            {
                File.WriteAllText(Path.Combine(folder, name), "text of " + name);
            }
        }

        public static explorer Open()
        {
            explorer form = new explorer();
            form.Show();
            return form;
        }

        /// <summary>
        /// Selects path in the folder tree, one level at a time from the root, as a user clicks.
        /// </summary>
        public static void Select(explorer form, string path)
        {
            TreeView tree = Ui.Get<TreeView>(form, "tv_floder");
            TreeNode node = tree.Nodes[0];
            tree.SelectedNode = node;
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == part);
                tree.SelectedNode = node;
            }
        }

        public static string[] Files(explorer form)
        {
            return Ui.Get<ListView>(form, "lv_file").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s).ToArray();
        }

        private static TreeNodeCollection Favourites(explorer form)
        {
            return Ui.Get<TreeView>(form, "tv_often").Nodes[0].Nodes;
        }

        private static void AddFavourite(explorer form, params string[] names)
        {
            Ui.Answer("frm_setFavName", dialog =>
            {
                foreach (string name in names)
                {
                    Ui.Get<TextBox>(dialog, "txtInput").Text = name;
                    Ui.Get<Button>(dialog, "btnOK").PerformClick();
                }
                if (dialog.Visible)
                {
                    Assert.That(Ui.Get<Label>(dialog, "lblTip").Text, Is.EqualTo("Already existed！"));
                    Ui.Get<Button>(dialog, "btnCancel").PerformClick();
                }
            }, () => Ui.Call(form, "添加到常用ToolStripMenuItem_Click", null, EventArgs.Empty));
        }

        private static void Remove(explorer form, int index)
        {
            Ui.Get<TreeView>(form, "tv_often").SelectedNode = Favourites(form)[index];
            Ui.Call(form, "移除ToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        [Test]
        public void FavouritesAreReadAddedAndRemovedWithSetGe()
        {
            File.WriteAllText(SetGe, "[exp]\nwork=" + folder + "\n");
            using (explorer form = Open())
            {
                Assert.That(Favourites(form)[0].Text, Is.EqualTo("work(" + Path.GetFileName(folder) + ")"));
                Select(form, folder);
                AddFavourite(form, "work", "mine");
                AddFavourite(form, "mine");
                Assert.That(Favourites(form).Cast<TreeNode>().Select(n => n.Text), Is.EqualTo(new[] { "work(" + Path.GetFileName(folder) + ")", "mine" }));
                Assert.That(File.ReadAllText(SetGe), Does.Contain("mine="));

                Remove(form, 1);
                Assert.That(Favourites(form).Count, Is.EqualTo(1));
                Assert.That(File.ReadAllText(SetGe), Does.Not.Contain("mine=").And.Contain("work="));
            }
        }

        [Test]
        public void StartupFolderRemovedDeletesNoKeyAndAnAddedOneIsRemovedByItsOwn()
        {
            using (explorer form = Open())
            {
                Assert.That(Favourites(form)[0].ToolTipText, Is.EqualTo(new DirectoryInfo(Application.StartupPath).FullName));
                Select(form, folder);
                AddFavourite(form, "mine");
                AddFavourite(form, "also");
                Remove(form, 0);
                Assert.That(File.ReadAllText(SetGe), Does.Contain("mine=").And.Contain("also="));
                Remove(form, 0);
                Assert.That(File.ReadAllText(SetGe), Does.Not.Contain("mine=").And.Contain("also="));
                Assert.That(Favourites(form).Cast<TreeNode>().Select(n => n.Text), Is.EqualTo(new[] { "also" }));
            }
        }

        [Test]
        public void FileListFollowsTheFilterAndActivatingAFileRaisesLFile()
        {
            using (explorer form = Open())
            {
                string loaded = null;
                form.LFile += name => loaded = name;
                Select(form, folder);
                Assert.That(Files(form), Is.EqualTo(new[] { "a.txt", "b.gs", "c.ctl" }));

                Ui.Answer("frm_modifilter", dialog =>
                {
                    Assert.That(Ui.Get<TextBox>(dialog, "txtFilter").Text, Is.EqualTo(".txt|.gs|.ctl"));
                    Ui.Get<TextBox>(dialog, "txtFilter").Text = ".*";
                    Ui.Get<Button>(dialog, "btnOK").PerformClick();
                }, () => Ui.Call(form, "修改过滤后缀类型ToolStripMenuItem_Click", null, EventArgs.Empty));
                Ui.PumpUntil(() => Application.OpenForms.Cast<Form>().All(f => f.GetType().Name != "frm_modifilter"));
                Select(form, folder + "/sub");
                Select(form, folder);
                Assert.That(Files(form), Is.EqualTo(new[] { "a.txt", "b.gs", "c.ctl", "d.png" }));
                Assert.That(File.ReadAllText(SetGe), Does.Contain("ListView=.*"));

                ListView list = Ui.Get<ListView>(form, "lv_file");
                list.Items.Cast<ListViewItem>().First(i => i.Text == "b.gs").Selected = true;
                Ui.Call(form, "lv_file_ItemActivate", null, EventArgs.Empty);
                Assert.That(File.ReadAllText(loaded), Is.EqualTo("text of b.gs"));

                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Assert.That(list.Items.Count, Is.EqualTo(0));
            }
        }
    }
}
