using System;

namespace Nini.Ini
{
	/// <summary>
	/// How a document is written: WindowsStyle writes "Key=Value" lines and ";" comments.
	/// </summary>
	public enum IniFileType
	{
		WindowsStyle
	}
}
