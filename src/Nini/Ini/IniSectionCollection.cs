using System;
using System.Collections;

using Nini.Util;

namespace Nini.Ini
{
	/// <summary>
	/// A document's sections in order, looked up by index or by name. Enumerating it yields
	/// DictionaryEntry pairs of name and section.
	/// </summary>
	public class IniSectionCollection : IEnumerable
	{
		private OrderedList list = new OrderedList();

		public int Count
		{
			get { return list.Count; }
		}

		public IniSection this[int index]
		{
			get { return (IniSection)list[index]; }
		}

		/// <summary>
		/// Null when there is no section of that name.
		/// </summary>
		public IniSection this[string sectionName]
		{
			get { return (IniSection)list[sectionName]; }
		}

		/// <summary>
		/// A section of the same name is replaced, and the new one goes last.
		/// </summary>
		public void Add(IniSection section)
		{
			list.Remove(section.Name);
			list.Add(section.Name, section);
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}
