using System;
using System.Drawing;
using System.Windows.Forms;
using GsEditor.文件控制;

namespace GsEditor.窗体控制
{
	public partial class Frm_updateIntel : Form
	{
		private System.ComponentModel.IContainer components;

		private ToolStrip toolStrip1;

		private DataGridView dgv;

		private RichTextBox richTextBox1;

		private ToolStripButton toolStripButton1;

		private ToolStripButton tsbtn_save;

		private ContextMenuStrip cms_dgv;

		private ToolStripMenuItem 删除该行ToolStripMenuItem;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GsEditor.窗体控制.Frm_updateIntel));
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			tsbtn_save = new System.Windows.Forms.ToolStripButton();
			dgv = new System.Windows.Forms.DataGridView();
			richTextBox1 = new System.Windows.Forms.RichTextBox();
			cms_dgv = new System.Windows.Forms.ContextMenuStrip(components);
			删除该行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
			cms_dgv.SuspendLayout();
			SuspendLayout();
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { toolStripButton1, tsbtn_save });
			toolStrip1.Location = new System.Drawing.Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(532, 25);
			toolStrip1.TabIndex = 0;
			toolStrip1.Text = "toolStrip1";
			toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new System.Drawing.Size(23, 22);
			toolStripButton1.Text = "toolStripButton1";
			toolStripButton1.Visible = false;
			toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
			tsbtn_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			tsbtn_save.Image = GsEditor.Properties.Resources.save;
			tsbtn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsbtn_save.Name = "tsbtn_save";
			tsbtn_save.Size = new System.Drawing.Size(23, 22);
			tsbtn_save.Text = "toolStripButton2";
			tsbtn_save.Click += new System.EventHandler(tsbtn_save_Click);
			dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dgv.BackgroundColor = System.Drawing.Color.White;
			dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgv.ContextMenuStrip = cms_dgv;
			dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			dgv.Location = new System.Drawing.Point(0, 25);
			dgv.Name = "dgv";
			dgv.RowTemplate.Height = 23;
			dgv.Size = new System.Drawing.Size(532, 448);
			dgv.TabIndex = 2;
			richTextBox1.Location = new System.Drawing.Point(12, 39);
			richTextBox1.Name = "richTextBox1";
			richTextBox1.Size = new System.Drawing.Size(459, 398);
			richTextBox1.TabIndex = 3;
			richTextBox1.Text = "";
			richTextBox1.Visible = false;
			cms_dgv.Items.AddRange(new System.Windows.Forms.ToolStripItem[1] { 删除该行ToolStripMenuItem });
			cms_dgv.Name = "cms_dgv";
			cms_dgv.Size = new System.Drawing.Size(153, 48);
			删除该行ToolStripMenuItem.Name = "删除该行ToolStripMenuItem";
			删除该行ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			删除该行ToolStripMenuItem.Text = "删除该行";
			删除该行ToolStripMenuItem.Click += new System.EventHandler(删除该行ToolStripMenuItem_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(532, 473);
			Controls.Add(dgv);
			Controls.Add(toolStrip1);
			Controls.Add(richTextBox1);
			Name = "Frm_updateIntel";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Frm_updateIntel";
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dgv).EndInit();
			cms_dgv.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
