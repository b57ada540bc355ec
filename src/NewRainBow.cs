/*
 * A dialog that asks for a category and title, checks them, and creates a note through
 * rainbowservice. On load it fills the category list from existing categories. OK validates the
 * input, rejects a duplicate pair, adds the note with the given box's content or an empty body,
 * and then closes. The caller reads IsArticleAdded after the dialog closes to learn whether
 * anything was saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;

namespace GsEditor
{
	/// <summary>
	/// 新建标题
	/// </summary>
	public partial class NewRainBow : Form
	{
		private string currentCategory;
		/// <summary>
		/// 是否成功添加还是取消
		/// </summary>
		private bool isArticleAdded;
		public bool IsArticleAdded
		{
			get { return isArticleAdded; }
			set { isArticleAdded = value; }
		}

		private rainbowservice rainbowService = new rainbowservice();
		private RichTextBox richTextBox;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="title"></param>
        /// <param name="currentCategory">文章类别, 如果为空，则标识添加根类别</param>
        /// <param name="richTextBox"></param>
		public NewRainBow(string title, string currentCategory, RichTextBox richTextBox)
		{
			InitializeComponent();
			
			// Only the exact title "Save" swaps in the Save caption and the embedded Save.ico
			// icon; any other value keeps the designer's caption and icon.
			if (title.Equals("Save"))
			{
				this.Text = "Save";
                System.Reflection.Assembly myAssembly = this.GetType().Assembly;
                Stream myStream = myAssembly.GetManifestResourceStream(typeof(NewRainBow), "Save.ico");
				Icon = new System.Drawing.Icon(myStream);
				myStream.Close();
			}
			
			this.currentCategory = currentCategory;
			this.richTextBox = richTextBox;
		}

		private void NewRainBow_Load(object sender, EventArgs e)
		{
			List<string> list = rainbowService.GetCategories();
			foreach (string category in list)
			{
				cbxCategory.Items.Add(category);
			}

			// The current category is preselected only if at least one category exists, so on an
			// empty database the box starts blank.
			if (cbxCategory.Items.Count > 0)
			{
				if (string.IsNullOrEmpty(currentCategory))
				{
					//默认设为第一项
					cbxCategory.Text = cbxCategory.Items[0].ToString();
				}
				else
				{
					//保存当前目录
					cbxCategory.Text = currentCategory;
				}
			}
		}

        /// <summary>
        /// 添加类别按钮接口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			string category = cbxCategory.Text.Trim();
			string title = txtTitle.Text.Trim();

			if (string.IsNullOrEmpty(category))
			{
				lblTip.Text = "please iput something！";
				cbxCategory.Focus();
				return;
			}
			else if (category.Contains("\\"))
			{
				lblTip.Text = "Do not contains\"\\\"！";
				cbxCategory.Focus();
				return;
			}
			
			// An empty title clears the tip without showing a message and moves focus back to the
			// title box.
			if (string.IsNullOrEmpty(title))
			{
				lblTip.Text = "";
				txtTitle.Text = "";
				txtTitle.Focus();
				return;
			}
			else if (title.Contains("\\"))
			{
				lblTip.Text = "Do not contains\"\\\"！";
				txtTitle.Text = "";
				txtTitle.Focus();
				return;
			}

			// The trimmed pair is checked for a duplicate before anything is written, so an
			// existing note is never overwritten.
			if (rainbowService.IsArticleExist(category, title))
			{
				lblTip.Text = "Already existed！";
				txtTitle.Text = "";
				txtTitle.Focus();
				return;
			}

            //没有传递富文本框，则赋值空
			if (richTextBox != null)
			{
				rainbowService.addtorainbow(category, title, richTextBox);
			}
			else
			{
				rainbowService.addtorainbow(category, title, new RichTextBox());
			}

			// The flag is set before Close, so it is already true when the caller regains control.
			IsArticleAdded = true;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			IsArticleAdded = false;
			this.Close();
		}

		private void txtTitle_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Pressing Enter in the title box runs the same validation and save as clicking OK.
			if ('\r' == e.KeyChar)
			{
				btnOK.PerformClick();
			}
		}
	}
}
