using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GsEditor;
using NUnit.Framework;

namespace Editor.Tests
{
    public class NotesTests
    {
        private readonly ArticleService service = new ArticleService();

        [SetUp]
        public void EmptyTheStore()
        {
            // Each test starts with an empty article table, because the tests count rows and look
            // for the newest one.
            SqliteHelper.ExecuteNonQuery("DELETE FROM article");
        }

        private int Add(string category, string title, string text)
        {
            service.AddArticle(category, title, new RichTextBox { Text = text });
            // The id is taken from the newest row, which is the note just added while the table
            // holds no other writers.
            return service.GetLastArticle().Id;
        }

        private string TextOf(int id)
        {
            RichTextBox box = new RichTextBox();
            box.LoadFile(new MemoryStream(service.GetArticle(id).Content), RichTextBoxStreamType.RichText);
            // The rich-text round trip can end with extra newlines, so they are trimmed before
            // comparing.
            return box.Text.TrimEnd('\n');
        }

        private static FrmNew Save(RichTextBox editor, string category, string title)
        {
            return Ui.Save(new FrmNew("Save", "", editor), category, title);
        }

        [Test]
        public void SaveDialogStoresTheEditorsTextAsANote()
        {
            FrmNew form = Save(new RichTextBox { Text = "first note" }, "scripts", "plot");
            Assert.That(form.IsArticleAdded, Is.True);
            Assert.That(form.Text, Is.EqualTo("保存文章"));
            List<Article> notes = service.GetArticles("scripts");
            Assert.That(notes.Select(a => a.Title), Is.EqualTo(new[] { "plot" }));
            Assert.That(TextOf(notes[0].Id), Is.EqualTo("first note"));
        }

        [Test]
        public void SaveDialogRefusesEmptyOrBackslashedCategoryAndATitleInUse()
        {
            Save(new RichTextBox(), "scripts", "plot");
            FrmNew form = new FrmNew("Save", "", new RichTextBox());
            form.Show();
            ComboBox category = Ui.Get<ComboBox>(form, "cbxCategory");
            TextBox title = Ui.Get<TextBox>(form, "txtTitle");
            Label tip = Ui.Get<Label>(form, "lblTip");
            // The category box offers the category saved just above.
            Assert.That(category.Text, Is.EqualTo("scripts"));
            // Read in pairs: the category to type, then the tip expected. A blank category, one
            // with a backslash, and a title already used in its category are all refused.
            string[] cases = { " ", "please input something！", "a\\b", "Do not contains \"\\\"！", "scripts", "This title has already existed！" };
            for (int i = 0; i < cases.Length; i += 2)
            {
                category.Text = cases[i];
                title.Text = "plot";
                Ui.Get<Button>(form, "btnOK").PerformClick();
                Assert.That(tip.Text, Is.EqualTo(cases[i + 1]));
            }
            Assert.That(form.IsArticleAdded, Is.False);
            Assert.That(service.GetArticles("scripts").Count, Is.EqualTo(1));
        }

        [Test]
        public void NotesAreReadUpdatedThroughTheTagAndTheNewestIsFound()
        {
            int first = Add("c1", "a", "one");
            int second = Add("c2", "b", "two");
            Article newest = service.GetLastArticle();
            Assert.That(new object[] { newest.Id, newest.Category, newest.Title }, Is.EqualTo(new object[] { second, "c2", "b" }));
            Assert.That(first, Is.LessThan(second));

            // The note to change is chosen by the box's Tag. One row is changed.
            Assert.That(service.UpdateArticle(new RichTextBox { Text = "changed", Tag = first }), Is.EqualTo(1));
            Assert.That(TextOf(first), Is.EqualTo("changed"));
            Assert.That(TextOf(second), Is.EqualTo("two"));
            // An unknown id gives an article whose Content is null, not an exception.
            Assert.That(service.GetArticle(second + 1).Content, Is.Null);
        }

        [Test]
        public void TitlesAndCategoriesAreRenamedMovedAndDeleted()
        {
            Add("c1", "a", "");
            Add("c1", "b", "");
            int c = Add("c2", "c", "");
            service.UpdateTitle("c1", "a", "a2");
            service.UpdateCategory("c1", "c3");
            // After c1 becomes c3, this moves only "b" from c3 to c2, which leaves "a2" alone in
            // c3.
            service.updatasinglecategory("c3", "c2", "b");
            Assert.That(service.GetArticles("c3").Select(x => x.Title), Is.EqualTo(new[] { "a2" }));
            Assert.That(service.GetArticles("c2").Select(x => x.Title), Is.EquivalentTo(new[] { "b", "c" }));

            service.DeleteArticle(c);
            Assert.That(service.GetArticles("c2").Select(x => x.Title), Is.EqualTo(new[] { "b" }));
            service.DeleteCategory("c2");
            // Deleting c2 removes its last note, so only c3 remains as a category.
            Assert.That(service.GetCategories(), Is.EqualTo(new[] { "c3" }));
        }

        [Test]
        public void KeywordsAreTakenLiterallyAndCreationTimesBoundTheLists()
        {
            Add("lit", "5%_a\\b", "");
            Add("lit", "plain", "");
            int old = Add("wild", "5xya\\b", "");
            Add("wild", "plain old", "");
            // Backdates one note, so a date range can pick it out from the notes just created.
            SqliteHelper.ExecuteNonQuery("UPDATE article SET creationTime = @time WHERE id = @id",
                SqliteHelper.AddParameter("@time", "2020-01-01 10:00:00"), SqliteHelper.AddParameter("@id", old));

            Assert.That(service.GetCategories("%_a\\"), Is.EqualTo(new[] { "lit" }));
            // "_" is taken literally, so it matches no title in "wild". As a wildcard it would
            // match every title.
            Assert.That(service.GetArticles("wild", "_").Count, Is.EqualTo(0));
            // "%" matches only the title that really contains a percent sign.
            Assert.That(service.GetArticles("lit", "%").Select(x => x.Title), Is.EqualTo(new[] { "5%_a\\b" }));

            Assert.That(service.GetCategories("2020-01-01", "2020-01-02"), Is.EqualTo(new[] { "wild" }));
            Assert.That(service.GetArticles("wild", "2020-01-01", "2020-01-02").Select(x => x.Id), Is.EqualTo(new[] { old }));
            Assert.That(service.GetCategories("2020-01-01", "2099-01-01", "plain"), Is.EquivalentTo(new[] { "lit", "wild" }));
            // The backdated note has no "plain" in its title, and the "plain" notes fall outside
            // the range, so nothing is found.
            Assert.That(service.GetCategories("2020-01-01", "2020-01-02", "plain"), Is.Empty);
            Assert.That(service.GetArticles("wild", "2020-01-01", "2020-01-02", "a\\").Select(x => x.Id), Is.EqualTo(new[] { old }));
        }
    }
}
