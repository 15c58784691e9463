using System;

namespace Nini.Ini
{
	/// <summary>
	/// The kind of a section line: a key/value pair, or an empty line that holds at most a comment.
	/// </summary>
	public enum IniType
	{
		Key,
		Empty
	}
}
