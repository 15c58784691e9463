/*
 * Event data carrying one key's name and value; both are set in the constructor and can then only
 * be read.
 */
using System;

namespace Nini.Config 
{
	public class ConfigKeyEventArgs : EventArgs 
	{
		private string keyName;
		private string keyValue;

		public ConfigKeyEventArgs(string keyName, string keyValue) 
		{
			this.keyName = keyName;
			this.keyValue = keyValue;
		}

		public string KeyName 
		{
			get
			{
				return keyName;
			}
		}

		public string KeyValue 
		{
			get
			{
				return keyValue;
			}
		}

	}
}
