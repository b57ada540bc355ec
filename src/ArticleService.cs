/*
 * Stores and queries notes in a SQLite table named article, with every statement run through
 * SqliteHelper except one single-note category move. A note's body is the RTF that a RichTextBox
 * saves, kept as a byte blob, and its timestamps are text in the form "yyyy-MM-dd HH:mm:ss".
 * Categories are read only as DISTINCT category values of article rows, so renaming or deleting a
 * category means updating or deleting those rows. The search overloads escape LIKE wildcards in
 * the keyword and can also filter creationTime through SQLite's DATETIME.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;
namespace GsEditor
{
	/// <summary>
	/// ArticleService 的摘要说明。
	/// </summary>
	public class ArticleService
	{
		/// <summary>
		/// 类别标题是否存在
		/// </summary>
		/// <param name="category"></param>
		/// <param name="title"></param>
		/// <returns></returns>
		public bool IsArticleExist(string category, string title)
		{
			// Only whether a row comes back matters; the selected title value is never read, so
			// isExist stays false for zero rows.
			bool isExist = false;

			// Both category and title must match exactly, which is the pair the new-note dialog
			// checks before it adds a note.
			const string sqlString = "SELECT title FROM article WHERE category = @category and title = @title";
			SQLiteParameter[] dbParameter = new SQLiteParameter[]{
									SqliteHelper.AddParameter("@category", category),
									SqliteHelper.AddParameter("@title", title)};

			SQLiteDataReader dataReader = SqliteHelper.ExecuteReader(sqlString, dbParameter);
			if (dataReader.Read())
			{
				isExist = true;
			}
			// The reader is closed before returning so the query's result set is not left open.
			dataReader.Close();

			return isExist;
		}

		/// <summary>
		/// 插入文章
		/// </summary>
		public int AddArticle(string category, string title, RichTextBox richTextBox)
		{
			// The box's whole content, formatting included, is saved as RTF into memory, and those
			// bytes become the content blob that GetArticle later returns.
			MemoryStream ms = new MemoryStream();
			richTextBox.SaveFile(ms, RichTextBoxStreamType.RichText);
			byte[] content = ms.ToArray();
			ms.Close();

			string sqlString = "INSERT INTO article(category, title, content, creationTime, modificationTime) ";
			sqlString += "VALUES(@category, @title, @content, @creationTime, @modificationTime)";

			SQLiteParameter[] dbParameter = new SQLiteParameter[]{
									SqliteHelper.AddParameter("@category", category),
									SqliteHelper.AddParameter("@title", title),
									SqliteHelper.AddParameter("@content", content),
									SqliteHelper.AddParameter("@creationTime", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
									SqliteHelper.AddParameter("@modificationTime", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))
								};
			// The caller receives whatever SqliteHelper.ExecuteNonQuery returns for the insert.
			return SqliteHelper.ExecuteNonQuery(sqlString, dbParameter);
		}

		/// <summary>
		/// 获得文章
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public Article GetArticle(int id)
		{
			// Only content and the two timestamps are read. Id, Category and Title stay unset on
			// the result, and an unknown id returns an Article with nothing set.
			string sqlString = "SELECT content, creationTime, modificationTime FROM article WHERE id = @id";
			SQLiteParameter[] dbParameter = new SQLiteParameter[] { SqliteHelper.AddParameter("@id", id) };

			SQLiteDataReader dataReader = SqliteHelper.ExecuteReader(sqlString, dbParameter);
			Article article = new Article();
			if (dataReader.Read())
			{
				// The cast expects the column to hold a blob, which is what AddArticle and
				// UpdateArticle write.
				article.Content = (byte[])dataReader["content"];
				article.CreationTime = dataReader["creationTime"].ToString();
				article.ModificationTime = dataReader["modificationTime"].ToString();
			}
			dataReader.Close();

			return article;
		}

		/// <summary>
		/// 更新文章
		/// </summary>
		/// <param name="richTextBox"></param>
		/// <returns></returns>
		public int UpdateArticle(RichTextBox richTextBox)
		{
			// The caller must put the note's id in the box's Tag before calling. A null Tag
			// converts to 0 here.
			int id = Convert.ToInt32(richTextBox.Tag);

			MemoryStream ms = new MemoryStream();
			richTextBox.SaveFile(ms, RichTextBoxStreamType.RichText);
			byte[] content = ms.ToArray();
			ms.Close();

			// Only the body and modificationTime change; creationTime keeps the value AddArticle
			// wrote.
			string sqlString = "UPDATE article SET content = @content, modificationTime = @modificationTime WHERE id = @id";

			SQLiteParameter[] dbParameter = new SQLiteParameter[]{
									SqliteHelper.AddParameter("@content", content),
									SqliteHelper.AddParameter("@modificationTime", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
									SqliteHelper.AddParameter("@id", id)
								};

			return SqliteHelper.ExecuteNonQuery(sqlString, dbParameter);
		}

		/// <summary>
		/// 获得最后一次修改的文章
		/// </summary>
		/// <returns></returns>
		public Article GetLastArticle()
		{
			// The newest note is taken to be the one with the highest id. An empty table yields an
			// Article with nothing set.
			string sqlString = "SELECT id, category, title FROM article ORDER BY id DESC LIMIT 0, 1";
			// The query has no placeholders, so no parameters are passed.
			SQLiteDataReader dataReader = SqliteHelper.ExecuteReader(sqlString, null);
			Article article = new Article();
			if (dataReader.Read())
			{
				// The id goes through ToString and then Convert.ToInt32 rather than a direct cast.
				article.Id = Convert.ToInt32(dataReader["id"].ToString());
				article.Category = dataReader["category"].ToString();
				article.Title = dataReader["title"].ToString();
			}
			dataReader.Close();

			return article;
		}

		/// <summary>
		/// 更新标题
		/// </summary>
		/// <param name="category"></param>
		/// <param name="title"></param>
		/// <param name="newTitle"></param>
		/// <returns></returns>
		public int UpdateTitle(string category, string title, string newTitle)
		{
			// Every row matching both the old title and the category is renamed, and the result is
			// the affected-row count that ExecuteNonQuery reports.
			string sqlString = "UPDATE article SET title = @newTitle WHERE category = @category AND title = @title";

			SQLiteParameter[] dbParameter = new SQLiteParameter[]{
									SqliteHelper.AddParameter("@category", category),
									SqliteHelper.AddParameter("@title", title),
									SqliteHelper.AddParameter("@newTitle", newTitle) };

			return SqliteHelper.ExecuteNonQuery(sqlString, dbParameter);
		}

		/// <summary>
		/// 更新类别
		/// </summary>
		/// <param name="category"></param>
		/// <param name="newCategory"></param>
		/// <returns></returns>
		public int UpdateCategory(string category, string newCategory)
		{
			// Every note in the old category moves to the new name in one statement. Because
			// categories are only column values, this is the whole rename, and an existing
			// newCategory simply merges the two groups.
			string sqlString = "UPDATE article SET category = @newCategory WHERE category = @category";
			SQLiteParameter[] dbParameter = new SQLiteParameter[]{
									SqliteHelper.AddParameter("@category", category),
									SqliteHelper.AddParameter("@newCategory", newCategory) };

			return SqliteHelper.ExecuteNonQuery(sqlString, dbParameter);
		}
		//修改单个
		public void updatasinglecategory(string oldcategory,string newcategory,string title)
		{
			// The filter matches UpdateTitle's category-and-title pair, but only the category
			// changes, which moves a single note. Nothing is returned, so the caller cannot tell
			// whether a row matched.
			string sqlString = "UPDATE article SET category = @newCategory WHERE category = @oldCategory AND title = @title";

			// Opens its own connection to the notes database instead of going through SqliteHelper's
			// methods.
			SQLiteConnection sqlConnection = new SQLiteConnection(SqliteHelper.connectionString);
			// The connection is opened here and closed after the command runs.
			sqlConnection.Open();

			SQLiteCommand sqlCommand = sqlConnection.CreateCommand();
			sqlCommand.CommandType = System.Data.CommandType.Text;
			sqlCommand.CommandText = sqlString;
			// The parameters are bound by name, so their order does not have to follow the
			// placeholders in the SQL.
			sqlCommand.Parameters.AddWithValue("@newCategory", newcategory);
			sqlCommand.Parameters.AddWithValue("@oldCategory", oldcategory);
			sqlCommand.Parameters.AddWithValue("@title", title);
			sqlCommand.ExecuteNonQuery();

			sqlConnection.Close();
		}

		/// <summary>
		/// 删除文章
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public int DeleteArticle(int id)
		{
			// Only the row with this id is removed, and the affected-row count is returned.
			string sqlString = "DELETE FROM article WHERE id = @id";
			SQLiteParameter[] dbParameter = new SQLiteParameter[] { SqliteHelper.AddParameter("@id", id) };

			return SqliteHelper.ExecuteNonQuery(sqlString, dbParameter);
		}
		/// <summary>
		/// 删除类别
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public int DeleteCategory(string category)
		{
			// Removing a category deletes every note in it, since no category exists apart from
			// these rows.
			string sqlString = "DELETE FROM article WHERE category = @category";
			SQLiteParameter[] dbParameter = new SQLiteParameter[] { SqliteHelper.AddParameter("@category", category) };

			return SqliteHelper.ExecuteNonQuery(sqlString, dbParameter);
		}

		/// <summary>
		/// 获得类别名
		/// </summary>
		/// <returns></returns>
		public List<string> GetCategories()
		{
			List<string> list = new List<string>();
			// DISTINCT gives each category once. With no ORDER BY, the order of the list is
			// whatever SQLite returns.
			const string sqlString = "SELECT DISTINCT category FROM article";

			SQLiteDataReader dataReader = SqliteHelper.ExecuteReader(sqlString, null);
			while (dataReader.Read())
			{
				list.Add(dataReader["category"].ToString());
			}
			dataReader.Close();

			return list;
		}
		/// <summary>
		/// 获得所有文章的类别
		/// </summary>
		/// <param name="keyword"></param>
		/// <returns></returns>
		public List<string> GetCategories(string keyword)
		{
			// The backslash must be escaped first, or the backslashes added before % and _ would
			// be doubled. Worked through, 50%_a\b becomes 50%_a\\b, then 50\%_a\\b, then
			// 50\%\_a\\b.
			keyword = keyword.Replace("\\", "\\\\");
			keyword = keyword.Replace("%", "\\%");
			keyword = keyword.Replace("_", "\\_");

			List<string> list = new List<string>();
			// In the C# literal '\\' is one backslash, so ESCAPE makes LIKE treat \% and \_ as
			// literal characters.
			const string sqlString = "SELECT DISTINCT category FROM article WHERE title LIKE @keyword ESCAPE '\\'";
			// Wrapping the keyword in % turns it into a substring search. An empty keyword gives
			// %%, which matches every non-null title.
			SQLiteParameter[] dbParameter = new SQLiteParameter[] { SqliteHelper.AddParameter("@keyword", '%' + keyword + '%') };

			SQLiteDataReader dataReader = SqliteHelper.ExecuteReader(sqlString, dbParameter);
			while (dataReader.Read())
			{
				list.Add(dataReader["category"].ToString());
			}
			dataReader.Close();

			return list;
		}

		/// <summary>
		/// 获得所有文章的类别
		/// </summary>
		/// <param name="startTime"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		public List<string> GetCategories(string startTime, string endTime)
		{
			List<string> list = new List<string>();
			// BETWEEN includes both ends. DATETIME normalises the bounds to the stored text form,
			// so an end of "YYYY-MM-DD" means midnight and leaves out notes made later that day. A
			// bound that DATETIME cannot parse becomes NULL and no rows match.
			const string sqlString = "SELECT DISTINCT category FROM article WHERE creationTime BETWEEN DATETIME(@startTime) AND DATETIME(@endTime)";
			SQLiteParameter[] dbParameter = new SQLiteParameter[] {
									SqliteHelper.AddParameter("@startTime", startTime),
									SqliteHelper.AddParameter("@endTime", endTime)
								};

			SQLiteDataReader dataReader = SqliteHelper.ExecuteReader(sqlString, dbParameter);
			while (dataReader.Read())
			{
				list.Add(dataReader["category"].ToString());
			}
			dataReader.Close();

			return list;
		}

		/// <summary>
		/// 获得所有文章的类别
		/// </summary>
		/// <param name="startTime"></param>
		/// <param name="endTime"></param>
		/// <param name="keyword"></param>
		/// <returns></returns>
		public List<string> GetCategories(string startTime, string endTime, string keyword)
		{
			// The escaping works the same way as in the keyword-only overload.
			keyword = keyword.Replace("\\", "\\\\");
			keyword = keyword.Replace("%", "\\%");
			keyword = keyword.Replace("_", "\\_");

			List<string> list = new List<string>();
			// The time range and the escaped title search must both hold for a row to count.
			const string sqlString = "SELECT DISTINCT category FROM article WHERE creationTime BETWEEN DATETIME(@startTime) AND DATETIME(@endTime) AND title LIKE @keyword ESCAPE '\\'";
			SQLiteParameter[] dbParameter = new SQLiteParameter[] {
									SqliteHelper.AddParameter("@startTime", startTime),
									SqliteHelper.AddParameter("@endTime", endTime),
									SqliteHelper.AddParameter("@keyword", '%' + keyword + '%')
								};

			SQLiteDataReader dataReader = SqliteHelper.ExecuteReader(sqlString, dbParameter);
			while (dataReader.Read())
			{
				list.Add(dataReader["category"].ToString());
			}
			dataReader.Close();

			return list;
		}

		/// <summary>
		/// 获得文章列表
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public List<Article> GetArticles(string category)
		{
			List<Article> list = new List<Article>();
			// Only Id and Title are filled on each item; the body is loaded one note at a time
			// through GetArticle.
			const string sqlString = "SELECT id, title FROM article WHERE category = @category";
			SQLiteParameter[] dbParameter = new SQLiteParameter[] {	SqliteHelper.AddParameter("@category", category) };

			SQLiteDataReader dataReader = SqliteHelper.ExecuteReader(sqlString, dbParameter);
			while (dataReader.Read())
			{
				Article article = new Article();
				article.Id = Convert.ToInt32(dataReader["id"].ToString());
				article.Title = dataReader["title"].ToString();
				list.Add(article);
			}
			dataReader.Close();

			return list;
		}

		/// <summary>
		/// 获得文章列表
		/// </summary>
		/// <param name="category"></param>
		/// <param name="keyword"></param>
		/// <returns></returns>
		public List<Article> GetArticles(string category, string keyword)
		{
			keyword = keyword.Replace("\\", "\\\\");
			keyword = keyword.Replace("%", "\\%");
			keyword = keyword.Replace("_", "\\_");

			List<Article> list = new List<Article>();
			// This is the escaped substring search on title, limited to one category.
			const string sqlString = "SELECT id, title FROM article WHERE category = @category AND title LIKE @keyword ESCAPE '\\'";
			SQLiteParameter[] dbParameter = new SQLiteParameter[] {
									SqliteHelper.AddParameter("@category", category),
									SqliteHelper.AddParameter("@keyword", '%' + keyword + '%')
								};

			SQLiteDataReader dataReader = SqliteHelper.ExecuteReader(sqlString, dbParameter);
			while (dataReader.Read())
			{
				Article article = new Article();
				article.Id = Convert.ToInt32(dataReader["id"].ToString());
				article.Title = dataReader["title"].ToString();
				list.Add(article);
			}
			dataReader.Close();

			return list;
		}

		/// <summary>
		/// 获得文章列表
		/// </summary>
		/// <param name="category"></param>
		/// <param name="startTime"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		public List<Article> GetArticles(string category, string startTime, string endTime)
		{
			List<Article> list = new List<Article>();
			// The date range uses the same inclusive DATETIME bounds as GetCategories(startTime,
			// endTime).
			const string sqlString = "SELECT id, title FROM article WHERE category = @category AND creationTime BETWEEN DATETIME(@startTime) AND DATETIME(@endTime)";
			SQLiteParameter[] dbParameter = new SQLiteParameter[] {
									SqliteHelper.AddParameter("@category", category),
									SqliteHelper.AddParameter("@startTime", startTime),
									SqliteHelper.AddParameter("@endTime", endTime)
								};

			SQLiteDataReader dataReader = SqliteHelper.ExecuteReader(sqlString, dbParameter);
			while (dataReader.Read())
			{
				Article article = new Article();
				article.Id = Convert.ToInt32(dataReader["id"].ToString());
				article.Title = dataReader["title"].ToString();
				list.Add(article);
			}
			dataReader.Close();

			return list;
		}

		/// <summary>
		/// 获得文章列表
		/// </summary>
		/// <param name="category"></param>
		/// <param name="startTime"></param>
		/// <param name="endTime"></param>
		/// <param name="keyword"></param>
		public List<Article> GetArticles(string category, string startTime, string endTime, string keyword)
		{
			keyword = keyword.Replace("\\", "\\\\");
			keyword = keyword.Replace("%", "\\%");
			keyword = keyword.Replace("_", "\\_");

			List<Article> list = new List<Article>();
			// All three filters apply: category, inclusive creationTime range and escaped title
			// substring.
			const string sqlString = "SELECT id, title FROM article WHERE category = @category AND creationTime BETWEEN DATETIME(@startTime) AND DATETIME(@endTime) AND title LIKE @keyword ESCAPE '\\'";
			SQLiteParameter[] dbParameter = new SQLiteParameter[] {
									SqliteHelper.AddParameter("@category", category),
									SqliteHelper.AddParameter("@startTime", startTime),
									SqliteHelper.AddParameter("@endTime", endTime),
									SqliteHelper.AddParameter("@keyword", '%' + keyword + '%')
								};

			SQLiteDataReader dataReader = SqliteHelper.ExecuteReader(sqlString, dbParameter);
			while (dataReader.Read())
			{
				Article article = new Article();
				article.Id = Convert.ToInt32(dataReader["id"].ToString());
				article.Title = dataReader["title"].ToString();
				list.Add(article);
			}
			dataReader.Close();

			return list;
		}
	}

}
