using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace GsEditor.文件控制
{
	/// <summary>
	/// The command help: table intel (命令 = command, 描述 = description) in Data\gsedit, made
	/// the first time it is used.
	/// </summary>
	public static class dataParser
	{
		static dataParser()
		{
			SqliteHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS intel(命令 TEXT PRIMARY KEY, 描述 TEXT)");
		}

		public static DataSet getTipWords(string sql)
		{
			return GetDataSet(sql);
		}

		/// <summary>
		/// Runs the query into a DataSet whose table is named intel; null on failure.
		/// </summary>
		public static DataSet GetDataSet(string sql)
		{
			try
			{
				DataSet ds = new DataSet();
				new SQLiteDataAdapter(sql, new SQLiteConnection(SqliteHelper.connectionString)).Fill(ds, "intel");
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Writes the added, changed and deleted rows of the intel table back; returns how many,
		/// or -1 on failure.
		/// </summary>
		public static int UpdateDataSet(DataSet ds)
		{
			try
			{
				SQLiteDataAdapter adapter = new SQLiteDataAdapter("select 命令,描述 from intel", new SQLiteConnection(SqliteHelper.connectionString));
				new SQLiteCommandBuilder(adapter);
				return adapter.Update(ds, "intel");
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Each non-empty line of the box is one entry: its first word the command, the rest the
		/// description.
		/// </summary>
		public static int CreateIntel(RichTextBox richTextBox)
		{
			int count = 0;
			foreach (string line in richTextBox.Lines)
			{
				string[] parts = line.Trim().Split(new char[] { ' ', '\t' }, 2);
				if (parts[0] == "")
				{
					continue;
				}
				count += SqliteHelper.ExecuteNonQuery("INSERT OR REPLACE INTO intel(命令, 描述) VALUES(@command, @description)",
					SqliteHelper.AddParameter("@command", parts[0]),
					SqliteHelper.AddParameter("@description", parts.Length > 1 ? parts[1].Trim() : ""));
			}
			return count;
		}
	}
}
