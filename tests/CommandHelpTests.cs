using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GsEditor;
using GsEditor.文件控制;
using GsEditor.窗体控制;
using NUnit.Framework;

namespace Editor.Tests
{
    public class CommandHelpTests
    {
        private const string Query = "select 命令,描述 from intel";

        [SetUp]
        public void EmptyTheTable()
        {
            dataParser.GetDataSet(Query);
            SqliteHelper.ExecuteNonQuery("DELETE FROM intel");
        }

        private static string[] Stored()
        {
            return dataParser.GetDataSet(Query).Tables["intel"].Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]).OrderBy(s => s).ToArray();
        }

        [Test]
        public void GridRowsAreAddedEditedDeletedAndSaved()
        {
            using (Frm_updateIntel form = new Frm_updateIntel())
            {
                form.Show();
                ToolStripButton save = Ui.Get<ToolStripButton>(form, "tsbtn_save");
                DataTable table = Ui.Get<DataSet>(form, "ds").Tables["intel"];
                table.Rows.Add("set", "assign");
                table.Rows.Add("draw", "plot");
                table.Rows.Add("open", "file");
                Assert.That(Ui.MessageOf(() => save.PerformClick()), Is.EqualTo("更新成功！"));
                Assert.That(Stored(), Is.EqualTo(new[] { "draw=plot", "open=file", "set=assign" }));

                DataGridView grid = Ui.Get<DataGridView>(form, "dgv");
                DataGridViewRow open = grid.Rows.Cast<DataGridViewRow>().First(r => "open".Equals(r.Cells[0].Value));
                grid.CurrentCell = open.Cells[0];
                Ui.Get<ToolStripMenuItem>(form, "删除该行ToolStripMenuItem").PerformClick();
                Ui.Get<DataSet>(form, "ds").Tables["intel"].Rows.Cast<DataRow>().First(r => "set".Equals(r[0]))[1] = "assign a value";
                Assert.That(Ui.MessageOf(() => save.PerformClick()), Is.EqualTo("更新成功！"));
                Assert.That(Stored(), Is.EqualTo(new[] { "draw=plot", "set=assign a value" }));

                Ui.Get<DataSet>(form, "ds").Tables["intel"].Rows.Add("set", "twice");
                Assert.That(Ui.MessageOf(() => save.PerformClick()), Is.EqualTo("更新失败！"));
            }
        }

        [Test]
        public void SearchFindsByDescriptionOrExactCommandAndHighlightsTheKeyword()
        {
            dataParser.CreateIntel(new RichTextBox { Text = "set assign a variable|second line\n\ndraw plots a variable\nopen opens a file" });
            using (Frm_PopUp form = new Frm_PopUp("variable"))
            {
                form.Show();
                RichTextBox results = Ui.Get<RichTextBox>(form, "ser_out");
                Assert.That(results.Text, Does.Contain("set\n  描述：  assign a variable\n  second line\n"));
                Assert.That(results.Text, Does.Contain("draw\n  描述：  plots a variable\n"));
                Assert.That(results.Text, Does.Not.Contain("open"));
                results.Select(results.Text.LastIndexOf("variable") + 1, 1);
                Assert.That(results.SelectionBackColor.ToArgb(), Is.EqualTo(Color.Yellow.ToArgb()));

                TextBox keyword = Ui.Get<TextBox>(form, "textBox1");
                Ui.Get<CheckBox>(form, "chb_accu").Checked = true;
                keyword.Text = "open";
                Ui.Get<Button>(form, "btn_s").PerformClick();
                Assert.That(results.Text, Is.EqualTo("1、open\n  描述：  opens a file\n"));

                keyword.Text = "  ";
                Ui.Get<Button>(form, "btn_s").PerformClick();
                Assert.That(form.keyword, Is.EqualTo("open"));
                Assert.That(results.Text, Is.EqualTo("1、open\n  描述：  opens a file\n"));
            }
        }
    }
}
