/*
 * Collects a category and a title, checks them, and adds an article through ArticleService, taking
 * its content from the supplied RichTextBox or from an empty one. Load fills the category list, OK
 * validates and saves, and IsArticleAdded reports whether an article was added once the dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GsEditor
{
	public partial class FrmNew : Form
	{
		private ArticleService articleService = new ArticleService();

		private string currentCategory;

		private RichTextBox richTextBox;

		private bool isArticleAdded;

		public bool IsArticleAdded
		{
			get
			{
				return isArticleAdded;
			}
			set
			{
				isArticleAdded = value;
			}
		}

		public FrmNew(string title, string currentCategory, RichTextBox richTextBox)
		{
			InitializeComponent();
			// Only the exact string "Save" changes the caption and swaps in an embedded icon; any
			// other value keeps the designer's "New" caption.
			if (title.Equals("Save"))
			{
				Text = "保存文章";
				global::System.Reflection.Assembly executingAssembly = GetType().Assembly;
				global::System.IO.Stream stream = executingAssembly.GetManifestResourceStream("GsEditor.Save.ico");
				Icon = new global::System.Drawing.Icon(stream);
				stream.Close();
			}
			this.currentCategory = currentCategory;
			this.richTextBox = richTextBox;
		}

		private void FrmNew_Load(object sender, EventArgs e)
		{
			List<string> categories = articleService.GetCategories();
			foreach (string category in categories)
			{
				cbxCategory.Items.Add(category);
			}
			// The combo box stays editable, so a currentCategory missing from the list can still
			// be shown or typed as a new category.
			if (cbxCategory.Items.Count > 0)
			{
				if (string.IsNullOrEmpty(currentCategory))
				{
					cbxCategory.Text = cbxCategory.Items[0].ToString();
				}
				else
				{
					cbxCategory.Text = currentCategory;
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string category = cbxCategory.Text.Trim();
			string title = txtTitle.Text.Trim();
			if (string.IsNullOrEmpty(category))
			{
				lblTip.Text = "please input something！";
				cbxCategory.Focus();
				return;
			}
			if (category.Contains("\\"))
			{
				lblTip.Text = "Do not contains \"\\\"！";
				cbxCategory.Focus();
				return;
			}
			// An empty title clears the tip and refocuses without a message.
			if (string.IsNullOrEmpty(title))
			{
				lblTip.Text = "";
				txtTitle.Text = "";
				txtTitle.Focus();
				return;
			}
			if (title.Contains("\\"))
			{
				lblTip.Text = "Do not contains\"\\\"！";
				txtTitle.Text = "";
				txtTitle.Focus();
				return;
			}
			if (articleService.IsArticleExist(category, title))
			{
				lblTip.Text = "This title has already existed！";
				txtTitle.Text = "";
				txtTitle.Focus();
				return;
			}
			// With no RichTextBox, the article is added with empty content.
			if (richTextBox != null)
			{
				articleService.AddArticle(category, title, richTextBox);
			}
			else
			{
				articleService.AddArticle(category, title, new RichTextBox());
			}
			// Reached only after every check passes.
			IsArticleAdded = true;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			IsArticleAdded = false;
			Close();
		}
	}
}
