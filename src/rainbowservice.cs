/*
 * Reads and writes rows of the rainbow table through rainbowhelper. Each row holds a category, a
 * title, the box's RTF as bytes and two text timestamps. Queries close their reader after reading,
 * and the insert and rename methods return the number of rows changed. The insert does not look
 * for an existing category and title itself; IsArticleExist answers that separately.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
namespace GsEditor
{
	/// <summary>
	/// The colour tables ("rainbows"), stored like the notes in ArticleService but through
	/// rainbowhelper: a type (category) and a name (title) with the box's RTF.
	/// </summary>
	public class rainbowservice
	{
		/// <summary>
		/// 获得类别名
		/// </summary>
		public List<string> GetCategories()
		{
			List<string> list = new List<string>();
			// DISTINCT lists each category once, in whatever order SQLite returns them.
			SQLiteDataReader dataReader = rainbowhelper.ExecuteReader("SELECT DISTINCT category FROM rainbow");
			while (dataReader.Read())
			{
				list.Add(dataReader["category"].ToString());
			}
			dataReader.Close();

			return list;
		}

		/// <summary>
		/// 类别名称是否存在
		/// </summary>
		public bool IsArticleExist(string category, string title)
		{
			SQLiteDataReader dataReader = rainbowhelper.ExecuteReader("SELECT title FROM rainbow WHERE category = @category AND title = @title",
				rainbowhelper.AddParameter("@category", category),
				rainbowhelper.AddParameter("@title", title));
			// True as soon as one row matches; the title value itself is never read.
			bool isExist = dataReader.Read();
			dataReader.Close();

			return isExist;
		}

		/// <summary>
		/// 插入色表
		/// </summary>
		public int addtorainbow(string category, string title, RichTextBox richTextBox)
		{
			MemoryStream ms = new MemoryStream();
			// The full RTF, formatting included, becomes the bytes stored in the content column.
			richTextBox.SaveFile(ms, RichTextBoxStreamType.RichText);
			byte[] content = ms.ToArray();
			ms.Close();

			// Both timestamps get the same local time, in a form that sorts correctly as text.
			string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			return rainbowhelper.ExecuteNonQuery("INSERT INTO rainbow(category, title, content, creationTime, modificationTime) VALUES(@category, @title, @content, @creationTime, @modificationTime)",
				rainbowhelper.AddParameter("@category", category),
				rainbowhelper.AddParameter("@title", title),
				rainbowhelper.AddParameter("@content", content),
				rainbowhelper.AddParameter("@creationTime", now),
				rainbowhelper.AddParameter("@modificationTime", now));
		}

		/// <summary>
		/// 更新类别
		/// </summary>
		public int UpdaterainbowCategory(string category, string newCategory)
		{
			// Moves every row of the old category at once; rows merge into newCategory if it
			// already exists, and the result is 0 when no row had the old name.
			return rainbowhelper.ExecuteNonQuery("UPDATE rainbow SET category = @newCategory WHERE category = @category",
				rainbowhelper.AddParameter("@category", category),
				rainbowhelper.AddParameter("@newCategory", newCategory));
		}

		/// <summary>
		/// 更新名称
		/// </summary>
		public int UpdaterainbowTitle(string category, string title, string newTitle)
		{
			// Only the matching title inside the given category is renamed; 0 when none matches.
			return rainbowhelper.ExecuteNonQuery("UPDATE rainbow SET title = @newTitle WHERE category = @category AND title = @title",
				rainbowhelper.AddParameter("@category", category),
				rainbowhelper.AddParameter("@title", title),
				rainbowhelper.AddParameter("@newTitle", newTitle));
		}
	}
}
