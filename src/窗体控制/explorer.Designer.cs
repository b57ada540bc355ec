#pragma warning disable 108, 114
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace GsEditor.窗体控制
{
    public partial class explorer : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private System.Windows.Forms.SplitContainer spc_explorer;
		private System.Windows.Forms.ListView lv_file;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ContextMenuStrip cms_fav;
		private System.Windows.Forms.ContextMenuStrip cms_all;
		private System.Windows.Forms.ToolStripMenuItem 移除ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 添加到常用ToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip cms_attrib;
		private System.Windows.Forms.ToolStripMenuItem 属性ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 修改过滤后缀类型ToolStripMenuItem;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TreeView tv_floder;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TreeView tv_often;
		private System.Windows.Forms.TabControl tb_;
		private System.Windows.Forms.TabPage tabPage3;
		private System.ComponentModel.BackgroundWorker bkw_status;
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(explorer));
			this.cms_all = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.添加到常用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.cms_attrib = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.属性ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.修改过滤后缀类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cms_fav = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.移除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.spc_explorer = new System.Windows.Forms.SplitContainer();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tv_floder = new System.Windows.Forms.TreeView();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tv_often = new System.Windows.Forms.TreeView();
			this.tb_ = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.lv_file = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.bkw_status = new System.ComponentModel.BackgroundWorker();
			this.cms_all.SuspendLayout();
			this.cms_attrib.SuspendLayout();
			this.cms_fav.SuspendLayout();
			this.spc_explorer.Panel1.SuspendLayout();
			this.spc_explorer.Panel2.SuspendLayout();
			this.spc_explorer.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tb_.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// cms_all
			// 
			this.cms_all.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.添加到常用ToolStripMenuItem});
			this.cms_all.Name = "cms_all";
			this.cms_all.Size = new System.Drawing.Size(162, 26);
			// 
			// 添加到常用ToolStripMenuItem
			// 
			this.添加到常用ToolStripMenuItem.Name = "添加到常用ToolStripMenuItem";
			this.添加到常用ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.添加到常用ToolStripMenuItem.Text = "AddToFavorite";
			this.添加到常用ToolStripMenuItem.Click += new System.EventHandler(this.添加到常用ToolStripMenuItem_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "hand_driver.ico");
			this.imageList1.Images.SetKeyName(2, "hand_driver.ico");
			this.imageList1.Images.SetKeyName(3, "hand_driver.ico");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "");
			this.imageList1.Images.SetKeyName(8, "");
			this.imageList1.Images.SetKeyName(9, "");
			this.imageList1.Images.SetKeyName(10, "");
			this.imageList1.Images.SetKeyName(11, "");
			this.imageList1.Images.SetKeyName(12, "");
			this.imageList1.Images.SetKeyName(13, "favorite.ico");
			this.imageList1.Images.SetKeyName(14, "favorites.ico");
			this.imageList1.Images.SetKeyName(15, "favorite.png");
			this.imageList1.Images.SetKeyName(16, "favorite_add.ico");
			// 
			// cms_attrib
			// 
			this.cms_attrib.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.属性ToolStripMenuItem,
									this.修改过滤后缀类型ToolStripMenuItem});
			this.cms_attrib.Name = "cms_all";
			this.cms_attrib.Size = new System.Drawing.Size(154, 48);
			// 
			// 属性ToolStripMenuItem
			// 
			this.属性ToolStripMenuItem.Name = "属性ToolStripMenuItem";
			this.属性ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.属性ToolStripMenuItem.Text = "属性";
			this.属性ToolStripMenuItem.Visible = false;
			// 
			// 修改过滤后缀类型ToolStripMenuItem
			// 
			this.修改过滤后缀类型ToolStripMenuItem.Name = "修改过滤后缀类型ToolStripMenuItem";
			this.修改过滤后缀类型ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.修改过滤后缀类型ToolStripMenuItem.Text = "EditExtension";
			this.修改过滤后缀类型ToolStripMenuItem.Click += new System.EventHandler(this.修改过滤后缀类型ToolStripMenuItem_Click);
			// 
			// cms_fav
			// 
			this.cms_fav.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.移除ToolStripMenuItem});
			this.cms_fav.Name = "cms_all";
			this.cms_fav.Size = new System.Drawing.Size(124, 26);
			// 
			// 移除ToolStripMenuItem
			// 
			this.移除ToolStripMenuItem.Name = "移除ToolStripMenuItem";
			this.移除ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.移除ToolStripMenuItem.Text = "Remove";
			this.移除ToolStripMenuItem.Click += new System.EventHandler(this.移除ToolStripMenuItem_Click);
			// 
			// spc_explorer
			// 
			this.spc_explorer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.spc_explorer.Location = new System.Drawing.Point(0, 0);
			this.spc_explorer.Name = "spc_explorer";
			this.spc_explorer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// spc_explorer.Panel1
			// 
			this.spc_explorer.Panel1.Controls.Add(this.tabControl1);
			// 
			// spc_explorer.Panel2
			// 
			this.spc_explorer.Panel2.Controls.Add(this.tb_);
			this.spc_explorer.Size = new System.Drawing.Size(191, 560);
			this.spc_explorer.SplitterDistance = 326;
			this.spc_explorer.TabIndex = 0;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(191, 326);
			this.tabControl1.TabIndex = 1;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.tv_floder);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(183, 300);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Folder";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tv_floder
			// 
			this.tv_floder.ContextMenuStrip = this.cms_all;
			this.tv_floder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tv_floder.ImageIndex = 0;
			this.tv_floder.ImageList = this.imageList1;
			this.tv_floder.Location = new System.Drawing.Point(3, 3);
			this.tv_floder.Name = "tv_floder";
			this.tv_floder.SelectedImageIndex = 0;
			this.tv_floder.Size = new System.Drawing.Size(177, 294);
			this.tv_floder.TabIndex = 3;
			this.tv_floder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_floder_AfterSelect_1);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.tv_often);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(183, 300);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Favorite";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tv_often
			// 
			this.tv_often.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tv_often.ImageIndex = 0;
			this.tv_often.ImageList = this.imageList1;
			this.tv_often.Location = new System.Drawing.Point(3, 3);
			this.tv_often.Name = "tv_often";
			this.tv_often.SelectedImageIndex = 0;
			this.tv_often.Size = new System.Drawing.Size(177, 294);
			this.tv_often.TabIndex = 4;
			this.tv_often.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_often_AfterSelect);
			this.tv_often.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tv_often_MouseDown);
			// 
			// tb_
			// 
			this.tb_.Controls.Add(this.tabPage3);
			this.tb_.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_.Location = new System.Drawing.Point(0, 0);
			this.tb_.Name = "tb_";
			this.tb_.SelectedIndex = 0;
			this.tb_.Size = new System.Drawing.Size(191, 230);
			this.tb_.TabIndex = 1;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.lv_file);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(183, 204);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "FileList";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// lv_file
			// 
			this.lv_file.AllowColumnReorder = true;
			this.lv_file.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnHeader1});
			this.lv_file.ContextMenuStrip = this.cms_attrib;
			this.lv_file.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv_file.FullRowSelect = true;
			this.lv_file.Location = new System.Drawing.Point(3, 3);
			this.lv_file.MultiSelect = false;
			this.lv_file.Name = "lv_file";
			this.lv_file.ShowItemToolTips = true;
			this.lv_file.Size = new System.Drawing.Size(177, 198);
			this.lv_file.TabIndex = 0;
			this.lv_file.UseCompatibleStateImageBehavior = false;
			this.lv_file.View = System.Windows.Forms.View.Details;
			this.lv_file.ItemActivate += new System.EventHandler(this.lv_file_ItemActivate);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "FileName";
			this.columnHeader1.Width = 168;
			// 
			// bkw_status
			// 
			this.bkw_status.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkw_status_DoWork);
			this.bkw_status.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkw_status_RunWorkerCompleted);
			// 
			// explorer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(191, 560);
			this.Controls.Add(this.spc_explorer);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "explorer";
			this.Text = "Explorer";
			this.Load += new System.EventHandler(this.explorer_Load);
			this.cms_all.ResumeLayout(false);
			this.cms_attrib.ResumeLayout(false);
			this.cms_fav.ResumeLayout(false);
			this.spc_explorer.Panel1.ResumeLayout(false);
			this.spc_explorer.Panel2.ResumeLayout(false);
			this.spc_explorer.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tb_.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
