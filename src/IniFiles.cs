using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;

namespace GsEditor
{
	/// <summary>
	/// An ini file ([section] and key=value lines), read and written in managed code. Section and
	/// key names are matched without regard to case; a missing file reads as empty.
	/// </summary>
	public class IniFiles
	{
		private readonly string fileName;

		/// <summary>
		/// Set by Read: the line numbers of the section's key=value lines, the one of the key
		/// (-1 if none), and the line after the section's last entry, where a new key goes (-1
		/// when the section is missing).
		/// </summary>
		private List<int> entries = new List<int>();

		private int found;

		private int end;

		public IniFiles(string fileName)
		{
			this.fileName = fileName;
		}

		/// <summary>
		/// Fills keys with the key names of the section, in file order.
		/// </summary>
		public void ReadSection(string section, StringCollection keys)
		{
			List<string> lines = Read(section, null);
			keys.Clear();
			foreach (int i in entries)
			{
				keys.Add(KeyOf(lines[i]));
			}
		}

		public string ReadString(string section, string key, string defaultValue)
		{
			List<string> lines = Read(section, key);
			return found < 0 ? defaultValue : lines[found].Substring(lines[found].IndexOf('=') + 1).Trim();
		}

		public void WriteString(string section, string key, string value)
		{
			List<string> lines = Read(section, key);
			if (found >= 0)
			{
				lines[found] = key + "=" + value;
			}
			else if (end >= 0)
			{
				lines.Insert(end, key + "=" + value);
			}
			else
			{
				lines.Add("[" + section + "]");
				lines.Add(key + "=" + value);
			}
			File.WriteAllLines(fileName, lines.ToArray());
		}

		public void DeleteKey(string section, string key)
		{
			List<string> lines = Read(section, key);
			if (found >= 0)
			{
				lines.RemoveAt(found);
				File.WriteAllLines(fileName, lines.ToArray());
			}
		}

		/// <summary>
		/// Reads the file's lines and sets entries, found and end for the section and key.
		/// </summary>
		private List<string> Read(string section, string key)
		{
			List<string> lines = File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName)) : new List<string>();
			entries.Clear();
			found = -1;
			end = -1;
			bool inSection = false;
			for (int i = 0; i < lines.Count; i++)
			{
				string line = lines[i].Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
					if (inSection)
					{
						end = i + 1;
					}
				}
				else if (inSection && line.IndexOf('=') > 0)
				{
					entries.Add(i);
					end = i + 1;
					if (found < 0 && string.Equals(KeyOf(line), key, StringComparison.OrdinalIgnoreCase))
					{
						found = i;
					}
				}
			}
			return lines;
		}

		private static string KeyOf(string line)
		{
			return line.Substring(0, line.IndexOf('=')).Trim();
		}
	}
}
