using System;

namespace BiggerDigger
{
	/// <summary>
	/// A coin of WhatToMine's list: its name and its data.
	/// </summary>
	public class Coin
	{
		public CoinClass data;
		public string name;
	}
}
