using System;

namespace BiggerDigger
{
	/// <summary>
	/// One 'Coin name | miner path | parameters | pool URL | wallet path' line of a configuration's miners.txt.
	/// A line starting with '#' is not active.
	/// </summary>
	public class Miner
	{
		public string coin;
		public string path;
		public string param;
		public string pool;
		public string wallet;
		public bool active;
	}
}
