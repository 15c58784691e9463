using System;
using System.Collections;

namespace Nini.Util
{
	/// <summary>
	/// Keyed list that keeps its entries in the order they were added. A missing key reads as null.
	/// </summary>
	public class OrderedList : IEnumerable
	{
		private Hashtable table = new Hashtable();
		private ArrayList list = new ArrayList();

		public int Count
		{
			get { return list.Count; }
		}

		public object this[object key]
		{
			get { return table[key]; }
		}

		public object this[int index]
		{
			get { return ((DictionaryEntry)list[index]).Value; }
		}

		/// <summary>
		/// Throws ArgumentException when the key is already present.
		/// </summary>
		public void Add(object key, object value)
		{
			table.Add(key, value);
			list.Add(new DictionaryEntry(key, value));
		}

		public void Remove(object key)
		{
			if (table.Contains(key))
			{
				table.Remove(key);
				for (int i = 0; i < list.Count; i++)
				{
					if (((DictionaryEntry)list[i]).Key.Equals(key))
					{
						list.RemoveAt(i);
						break;
					}
				}
			}
		}

		public IEnumerator GetEnumerator()
		{
			return new OrderedListEnumerator(list);
		}
	}
}
