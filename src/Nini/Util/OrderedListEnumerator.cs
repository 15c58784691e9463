/*
 * Steps through an ArrayList of DictionaryEntry items by position. It starts before the first
 * item, so MoveNext must be called before anything is read. Current, Entry, Key and Value all read
 * the item at the current index. They throw InvalidOperationException when the index is before the
 * start or past the end.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Nini.Util
{
	public class OrderedListEnumerator : IDictionaryEnumerator
	{
		private ArrayList list;
		/// <summary>
		/// -1 means "before the first item"; Reset sets the index back to this value.
		/// </summary>
		private int index = -1;

		internal OrderedListEnumerator(ArrayList arrayList)
		{
			list = arrayList;
		}

        object IEnumerator.Current
        {
            get
            {
                if (index < 0 || index >= list.Count)
                {
                    throw new InvalidOperationException();
                }

                return list[index];
            }
        }

		public DictionaryEntry Current
		{
			get
			{
				if (index < 0 || index >= list.Count)
				{
					throw new InvalidOperationException();
				}

				return (DictionaryEntry)list[index];
			}
		}

		public DictionaryEntry Entry
		{
			get
			{
				return Current;
			}
		}

		public object Key
		{
			get
			{
				return Entry.Key;
			}
		}

		public object Value
		{
			get
			{
				return Entry.Value;
			}
		}

		public bool MoveNext()
		{
			index++;
			// Returns false once the index reaches the list's count. For an empty list the first
			// call returns false.
			if (index >= list.Count)
			{
				return false;
			}
			return true;
		}

		public void Reset()
		{
			index = -1;
		}
	}
}
