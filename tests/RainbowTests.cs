using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using GsEditor;
using NUnit.Framework;

namespace Editor.Tests
{
    public class RainbowTests
    {
        private readonly rainbowservice service = new rainbowservice();

        [SetUp]
        public void EmptyTheStore()
        {
            // Each test starts with an empty rainbow table.
            rainbowhelper.ExecuteNonQuery("DELETE FROM rainbow");
        }

        private static NewRainBow Save(string category, string title)
        {
            return Ui.Save(new NewRainBow("Save", "", new RichTextBox { Text = "0 0 255" }), category, title);
        }

        [Test]
        public void SaveDialogStoresAColourTableAndRefusesANameInUse()
        {
            Assert.That(Save("blues", "sea").IsArticleAdded, Is.True);
            Assert.That(service.IsArticleExist("blues", "sea"), Is.True);
            NewRainBow again = Save("blues", "sea");
            Assert.That(again.IsArticleAdded, Is.False);
            Assert.That(Ui.Get<Label>(again, "lblTip").Text, Is.EqualTo("Already existed！"));
            Assert.That(service.GetCategories(), Is.EqualTo(new[] { "blues" }));
        }

        [DllImport("libc")]
        private static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>
        /// The files of the Data folder that this process holds open.
        /// </summary>
        private static int OpenDatabaseFiles()
        {
            // Counts this process's Linux descriptors whose link target contains "/Data/".
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                byte[] target = new byte[4096];
                // readlink does not end the text with a null and returns -1 on failure, so only
                // the returned length is decoded. A descriptor that fails to resolve is not
                // counted.
                int length = readlink(fd, target, target.Length);
                return length > 0 && Encoding.UTF8.GetString(target, 0, length).Contains("/Data/");
            });
        }

        [Test]
        public void AFailingStatementLeavesNoDatabaseOpen()
        {
            // Calls into SqliteHelper before the baseline, so its first-use setup has already run
            // when the files are counted.
            SqliteHelper.AddParameter("@table", "article is made");
            // Finalises connections abandoned by earlier tests, so their files are closed before
            // counting.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            int open = OpenDatabaseFiles();
            // Throws requires exactly Exception from rainbowhelper. SqliteHelper may throw any
            // exception type, which Catch allows.
            Assert.Throws<Exception>(() => rainbowhelper.ExecuteNonQuery("INSERT INTO rainbow(nosuchcolumn) VALUES(1)"));
            Assert.Throws<Exception>(() => rainbowhelper.ExecuteReader("SELECT nosuchcolumn FROM rainbow"));
            Assert.Catch(() => SqliteHelper.ExecuteReader("SELECT nosuchcolumn FROM article"));
            Assert.That(OpenDatabaseFiles(), Is.EqualTo(open));
        }

        private static RenRainBow Rename(string nodeType, string category, string title, string input)
        {
            RenRainBow form = new RenRainBow(nodeType, category, title);
            form.Show();
            Ui.Get<TextBox>(form, "txtInput").Text = input;
            Ui.Get<Button>(form, "btnOK").PerformClick();
            return form;
        }

        [Test]
        public void TypesAndNamesAreRenamedUnlessInUse()
        {
            Save("blues", "sea");
            Save("blues", "sky");
            Save("reds", "fire");

            // A type cannot take the name of another existing type.
            RenRainBow refused = Rename("Parent", "blues", "", "reds");
            Assert.That(refused.IsRenamed, Is.False);
            Assert.That(Ui.Get<Label>(refused, "lblTip").Text, Is.EqualTo("Already existed！"));
            RenRainBow renamed = Rename("Parent", "blues", "", "cools");
            Assert.That(new object[] { renamed.IsRenamed, renamed.NewName }, Is.EqualTo(new object[] { true, "cools" }));
            Assert.That(service.GetCategories(), Is.EquivalentTo(new[] { "cools", "reds" }));

            // A name cannot be reused within the same type. "fire" exists only under "reds", so it
            // is allowed under "cools".
            Assert.That(Rename("Child", "cools", "sea", "sky").IsRenamed, Is.False);
            Assert.That(Rename("Child", "cools", "sea", "fire").IsRenamed, Is.True);
            Assert.That(service.IsArticleExist("cools", "sea"), Is.False);
            Assert.That(service.IsArticleExist("cools", "fire"), Is.True);
            Assert.That(service.IsArticleExist("cools", "sky"), Is.True);
        }
    }
}
