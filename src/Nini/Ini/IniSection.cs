/*
 * Keeps a named section's entries in an OrderedList keyed by entry name. Lookups go by key, while
 * GetItem and GetKeys walk the entries in insertion order. Set adds a key entry or updates one in
 * place. The comment-only and parameterless Set overloads append comment or blank entries under
 * generated names. GetKeys returns only entries of type Key, so those generated entries never
 * appear in it.
 */
using System;
using System.Collections;

using Nini.Config;
using Nini.Util;
namespace Nini.Ini
{
	public class IniSection {
	
		private string comment;
		/// <summary>
		/// Gives each comment entry a distinct name: the first is "#comment0", the next
		/// "#comment1", and so on.
		/// </summary>
		private int commentCount;
		OrderedList configList = new OrderedList();
		string name = "";
	
	    public IniSection(string name, string comment) {
			this.name = name;
			this.comment = comment;
		}
	
	    public IniSection(string name) : this(name,null) { }

	    public string Name {
	        get { return name; }
	    }
	
		public string Comment{
			get { return comment; }
		}
		
		public int ItemCount {
		    get { return configList.Count; }
		}
	
        /// <summary>
        /// Returns null for a missing key, and also for a present key whose stored value is null.
        /// The two-argument overload relies on that null to substitute its default.
        /// </summary>
        public string GetValue(string key) {
        	string retVal = null;
            if(Contains(key)) {
                IniItem item = (IniItem)configList[key];
                retVal = item.Value;
            }
            return retVal;
        }
		
	    public string GetValue(string key, string defaultValue) {
	    	string retVal = GetValue(key);
	        if(retVal == null) {
	            retVal = defaultValue;
	        }
	        return retVal;
	    }
		
		public IniItem GetItem(int index) {
		    return (IniItem)configList[index];
		}
		
		public string[] GetKeys() {
		    ArrayList list = new ArrayList();
		    IniItem item = null;
            for(int i = 0; i < configList.Count; i++) {
		        item = (IniItem)configList[i];
		        if(item.Type == IniType.Key) {
		            list.Add(item.Name);
		        }
		    }
		    string[] retVal = new string[list.Count];
		    list.CopyTo(retVal, 0);
		    return retVal;
		}
		
		public bool Contains(string key) {
		    // Presence is decided by looking the key up and checking the result for null.
		    return configList[key]!=null;
		}
		
		/// <summary>
		/// Updating an existing key keeps its position in the order. The comment is always
		/// overwritten, so passing null clears any earlier comment.
		/// </summary>
		public void Set(string key, string value, string comment) {
			IniItem item = null;
			if(Contains(key)) {
				item = (IniItem)configList[key];
				item.Value = value;
				item.Comment = comment;
			} else {
			    item = new IniItem(key, value, IniType.Key, comment);
			    configList.Add(key, item);
			}
		}

	    public void Set(string key, string value) {
	        Set(key, value, null);
	    }
		
		public void Set(string comment)
		{
			string name = "#comment" + commentCount;
			IniItem item = new IniItem(name, null, IniType.Empty, comment);
			configList.Add(name, item);
			commentCount++;
		}
		
		/// <summary>
		/// Appends a blank entry, which is a comment entry whose comment is null.
		/// </summary>
		public void Set()
		{
			Set(null);
		}
		
		public void Remove(string key)
		{
		    // Removing a key that is not present does nothing.
		    if(Contains(key)) {
		        configList.Remove(key);
		    }
		}
	}
}
