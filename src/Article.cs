namespace GsEditor
{
	/// <summary>
	/// 文章: one row of the article table.
	/// </summary>
	public class Article
	{
		public int Id { get; set; }

		public string Category { get; set; }

		public string Title { get; set; }

		/// <summary>
		/// The note as RTF bytes.
		/// </summary>
		public byte[] Content { get; set; }

		public string CreationTime { get; set; }

		public string ModificationTime { get; set; }
	}
}
