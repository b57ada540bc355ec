using System;
using System.Data;
using System.Windows.Forms;
using GsEditor.文件控制;

namespace GsEditor.窗体控制
{
	public partial class Frm_updateIntel : Form
	{
		private DataSet ds;

		public Frm_updateIntel()
		{
			InitializeComponent();
			getData();
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			dataParser.CreateIntel(richTextBox1);
		}

		/// <summary>
		/// Any non-negative result counts as success, even when no rows changed; the reload then
		/// replaces the edited set with stored data.
		/// </summary>
		private void tsbtn_save_Click(object sender, EventArgs e)
		{
			if (ds != null)
			{
				if (dataParser.UpdateDataSet(ds) >= 0)
				{
					getData();
					dgv.Refresh();
					MessageBox.Show("更新成功！", "GsEditor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show("更新失败！", "GsEditor", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void getData()
		{
			ds = dataParser.GetDataSet("select 命令,描述 from intel");
			if (ds != null)
			{
				dgv.DataSource = ds.Tables["intel"];
			}
		}

		private void 删除该行ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The grid's placeholder row for new entries cannot be removed, so it is skipped.
			// Deletion stays local until the next save. The bound row is deleted, with the current
			// cell cleared first, and the grid follows it; on Mono, RemoveAt on a bound grid adds
			// an empty row instead, and a deleted current row breaks the next rebinding.
			if (dgv.CurrentCell != null && !dgv.Rows[dgv.CurrentCell.RowIndex].IsNewRow)
			{
				DataRowView row = (DataRowView)dgv.Rows[dgv.CurrentCell.RowIndex].DataBoundItem;
				dgv.CurrentCell = null;
				row.Delete();
			}
		}
	}
}
