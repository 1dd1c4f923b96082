/*
 * Maps one coin object of coins.json onto typed properties for Json.NET, which matches each JSON
 * field to the property by the name in its JsonProperty attribute rather than by the C# name.
 * Fields absent from the JSON keep their default values, such as 0, false or null. The public
 * setters are what let Json.NET fill an instance it creates.
 */
using System;
using Newtonsoft.Json;

namespace BiggerDigger
{
	/// <summary>
	/// One coin of WhatToMine's coins.json.
	/// </summary>
	public class CoinClass
	{
		[JsonProperty("tag")]
		public string Tag { get; set; }

		[JsonProperty("algorithm")]
		public string Algorithm { get; set; }

		[JsonProperty("block_time")]
		public double BlockTime { get; set; }

		[JsonProperty("block_reward")]
		public double BlockReward { get; set; }

		[JsonProperty("block_reward24")]
		public double BlockReward24 { get; set; }

		/// <summary>
		/// Held as long, so block heights above the int range still read.
		/// </summary>
		[JsonProperty("last_block")]
		public long LastBlock { get; set; }

		[JsonProperty("difficulty")]
		public double Difficulty { get; set; }

		[JsonProperty("difficulty24")]
		public double Difficulty24 { get; set; }

		[JsonProperty("nethash")]
		public double NetHash { get; set; }

		[JsonProperty("exchange_rate")]
		public double ExchangeRate { get; set; }

		[JsonProperty("exchange_rate24")]
		public double ExchangeRate24 { get; set; }

		[JsonProperty("exchange_rate_vol")]
		public double ExchangeRateVolume { get; set; }

		[JsonProperty("exchange_rate_curr")]
		public string ExchangeRateCurrency { get; set; }

		/// <summary>
		/// The market cap and both estimated-rewards fields are read as strings, so they must be
		/// parsed before any arithmetic, unlike the double fields around them.
		/// </summary>
		[JsonProperty("market_cap")]
		public string MarketCapUsd { get; set; }

		[JsonProperty("estimated_rewards")]
		public string EstimatedRewards { get; set; }

		[JsonProperty("estimated_rewards24")]
		public string EstimatedRewards24 { get; set; }

		[JsonProperty("btc_revenue")]
		public double BtcRevenue { get; set; }

		[JsonProperty("btc_revenue24")]
		public double BtcRevenue24 { get; set; }

		/// <summary>
		/// Profitability values are ints here, while the revenue fields beside them are doubles.
		/// </summary>
		[JsonProperty("profitability")]
		public int Profitability { get; set; }

		[JsonProperty("profitability24")]
		public int Profitability24 { get; set; }

		[JsonProperty("lagging")]
		public bool IsLagging { get; set; }

		[JsonProperty("timestamp")]
		public long TimeStamp { get; set; }
	}
}
