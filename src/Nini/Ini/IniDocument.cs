using System;
using System.Collections;
using System.IO;

namespace Nini.Ini
{
	/// <summary>
	/// An INI file's sections in memory. It reads "[Section]" headers, "Key=Value" lines and ";"
	/// comments, and writes them back in the same order.
	/// </summary>
	public class IniDocument
	{
		private IniSectionCollection sections = new IniSectionCollection();
		private IniFileType fileType = IniFileType.WindowsStyle;

		public IniDocument()
		{
		}

		public IniDocument(string filePath)
		{
			IniSection section = null;
			foreach (string rawLine in File.ReadAllLines(filePath))
			{
				string line = rawLine.Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					section = new IniSection(line.Substring(1, line.Length - 2).Trim());
					sections.Add(section);
				}
				else if (section == null)
				{
					// Lines before the first section header belong to no section.
				}
				else if (line.Length == 0)
				{
					section.Set();
				}
				else if (line.StartsWith(";"))
				{
					section.Set(line.Substring(1));
				}
				else if (line.IndexOf('=') > 0)
				{
					// Only the first '=' splits, so the value may hold '=' and ';'.
					int split = line.IndexOf('=');
					section.Set(line.Substring(0, split).Trim(), line.Substring(split + 1).Trim());
				}
			}
		}

		public IniSectionCollection Sections
		{
			get { return sections; }
		}

		public IniFileType FileType
		{
			get { return fileType; }
			set { fileType = value; }
		}

		/// <summary>
		/// The default is returned when the section or the key is missing.
		/// </summary>
		public string GetValue(string sectionName, string key, string defaultValue)
		{
			IniSection section = sections[sectionName];
			if (section == null)
			{
				return defaultValue;
			}
			return section.GetValue(key, defaultValue);
		}

		/// <summary>
		/// A missing section is added first.
		/// </summary>
		public void SetValue(string sectionName, string key, string value)
		{
			IniSection section = sections[sectionName];
			if (section == null)
			{
				section = new IniSection(sectionName);
				sections.Add(section);
			}
			section.Set(key, value);
		}

		public void Save(string filePath)
		{
			using (StreamWriter writer = new StreamWriter(filePath))
			{
				foreach (DictionaryEntry entry in sections)
				{
					IniSection section = (IniSection)entry.Value;
					writer.WriteLine("[" + section.Name + "]");
					for (int i = 0; i < section.ItemCount; i++)
					{
						IniItem item = section.GetItem(i);
						if (item.Type == IniType.Key)
						{
							writer.WriteLine(item.Name + "=" + item.Value);
						}
						else
						{
							writer.WriteLine(item.Comment == null ? "" : ";" + item.Comment);
						}
					}
				}
			}
		}
	}
}
