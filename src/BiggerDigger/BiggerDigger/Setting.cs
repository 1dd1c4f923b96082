using System;

namespace BiggerDigger
{
	/// <summary>
	/// One 'key | value' line of a configuration's settings.txt.
	/// </summary>
	public struct Setting
	{
		public string key;
		public string value;
	}
}
