/*
 * Holds one entry of an INI section. Its name is fixed when the entry is built. Its type, value
 * and comment can be changed afterwards.
 */
using System;

namespace Nini.Ini 
{
	public class IniItem 
	{
		private IniType iniType = IniType.Empty;
		private string iniName = "";
		private string iniValue = "";
		private string iniComment;

        /// <summary>
        /// These assignments replace the field initializers, so a null name or value passed in
        /// stays null.
        /// </summary>
        protected internal IniItem(string name, string value, IniType type, string comment) 
		{
			iniName = name;
			iniValue = value;
			iniType = type;
			iniComment = comment;
		}
		
		public IniType Type 
			{
			get { return iniType; }
			set { iniType = value; }
			}
		
		public string Value
			{
			get { return iniValue; }
			set { iniValue = value; }
			}

		public string Name 
			{
			get { return iniName; }
			}
		
		public string Comment
			{
			get { return iniComment; }
			set { iniComment = value; }
			}
	}
}
