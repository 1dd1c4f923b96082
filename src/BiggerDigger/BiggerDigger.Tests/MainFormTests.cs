/*
 * Exercises MainForm end to end through Rig, which writes Configs/, serves the coin and rate data
 * from local stub servers, and starts the form in a temporary working folder. Each test sets the
 * data first, then drives the form by clicking its buttons, selecting grid rows or invoking its
 * timer handlers. It reads the results back from the form's controls, its log and its running
 * miner process. Miners are /bin/sleep with distinct arguments, so the arguments show which coin
 * is being mined.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace BiggerDigger.Tests
{
	/// <summary>
	/// What BiggerDigger does and the rules it rests on, each through MainForm as Program starts it.
	/// </summary>
	public class MainFormTests
	{
		/// <summary>
		/// Ethereum has a path, a pool and a wallet, and runs 'sleep 60'. Ravencoin has no miner
		/// path. Monero runs 'sleep 61' without a pool or wallet.
		/// </summary>
		const string Miners = "Ethereum | /bin/sleep | 60 | https://pool.example | wallet/eth\nRavencoin | \nMonero | /bin/sleep | 61\n";

		/// <summary>
		/// Rig writes the given settings ahead of its defaults (USD, rates every 60, smart_interval
		/// 1). The tests expect the given ones to take effect.
		/// </summary>
		static Rig StartRig(string miners = Miners, params string[] settings)
		{
			var rig = new Rig();
			rig.Coins("Monero", 0.0001, "Ethereum", 0.0003, "Ravencoin", 0.0002);
			rig.Config("Rig1", miners, settings);
			rig.Start();
			return rig;
		}

		/// <summary>
		/// Fails the test unless the process has ended within five seconds.
		/// </summary>
		static void WaitForExit(Process p)
		{
			Assert.True(p.WaitForExit(5000));
		}

		/// <summary>
		/// Four ticks are three restarts plus one more, after which the watchdog gives up on the
		/// miner. The half-second sleeps give each restarted /bin/false time to exit.
		/// </summary>
		static void TickTheWatchdogFourTimes(Rig rig)
		{
			for (int i = 0; i < 4; i++)
			{
				System.Threading.Thread.Sleep(500);
				rig.Fire("ProcessCheckTimer_Tick");
			}
		}

		[Fact]
		public void StartListsConfigsFillsTheGridAndGreets()
		{
			using (var rig = StartRig())
			{
				Assert.Equal("BiggerDigger (ver.b2)", rig.Form.Text);
				Assert.Equal(new[]{"Rig1"}, rig.Get<ToolStripComboBox>("Config").Items.Cast<string>());
				Assert.Equal(22, rig.Grid.Columns.Count);
				// The coins are served Monero first, yet the rows come out Ethereum, Ravencoin,
				// Monero.
				Assert.Equal(new[]{"Ethereum", "Ravencoin", "Monero"}, rig.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
				Assert.Equal(0.0003, rig.Row("Ethereum").Cells["BTC Revenue 24h"].Value);
				// Ravencoin's miners line has no path, so its row is black.
				Assert.Equal(Color.Black, rig.Row("Ravencoin").DefaultCellStyle.BackColor);
				Assert.NotEqual(Color.Black, rig.Row("Monero").DefaultCellStyle.BackColor);
				// 15.00 USD is Ethereum's 0.0003 BTC per day divided by the default rate of
				// 0.00002 BTC per USD.
				Assert.Equal("> Configuration set to 'Rig1'. Let's start mining Ethereum for 15.00 USD per day!", rig.Log.Last());
			}
		}

		[Fact]
		public void MissingMinersAreAppendedAndCommentedOnesCountAsPresent()
		{
			using (var rig = StartRig("Ethereum | /bin/sleep | 60\n#Monero | /bin/sleep | 61"))
			{
				var lines = File.ReadAllLines(Path.Combine("Configs", "Rig1", "miners.txt"));
				// Ravencoin is appended as an empty entry. The commented Monero line counts as
				// present, so it is not added again.
				Assert.Equal(new[]{"Ethereum | /bin/sleep | 60", "#Monero | /bin/sleep | 61", "Ravencoin | "}, lines);
			}
		}

		[Fact]
		public void HideDisabledMinersHidesCommentedAndAbsentCoins()
		{
			using (var rig = new Rig())
			{
				rig.Coins("Monero", 0.0004, "Ethereum", 0.0003, "Ravencoin", 0.0002);
				// Monero pays the most here, but its line is commented. It is hidden and passed
				// over when the greeting picks a coin, while the pathless Ravencoin stays visible.
				rig.Config("Rig1", "#Monero | /bin/sleep | 61\nEthereum | /bin/sleep | 60\nRavencoin | ", "hide_disabled_miners | true");
				rig.Start();
				Assert.False(rig.Row("Monero").Visible);
				Assert.True(rig.Row("Ethereum").Visible);
				Assert.True(rig.Row("Ravencoin").Visible);
				Assert.Equal("> Configuration set to 'Rig1'. Let's start mining Ethereum for 15.00 USD per day!", rig.Log.Last());
			}
		}

		[Fact]
		public void RevenueOfTheRunningMinerPerDayWeekAndMonth()
		{
			using (var rig = StartRig(Miners, "exchange_rates_interval | 30"))
			{
				rig.Click("SmartMiningBtn");
				// 15 per day gives 7 × 15 = 105 per week and 30 × 15 = 450 per month.
				Assert.Equal(new[]{"15.00", "105.00", "450.00"}, new[]{"ProfitDay_label", "ProfitWeek_label", "ProfitMonth_label"}.Select(l => rig.Get<Label>(l).Text));
				Assert.Equal("USD / DAY", rig.Get<Label>("ProfitDay2_label").Text);
				// The interval setting is in minutes: 30 × 60000 ms.
				Assert.Equal(30 * 60000, rig.Get<System.Windows.Forms.Timer>("RatesCheckTimer").Interval);
				rig.Rates(0.00003, 0.9);
				rig.Fire("RatesCheckTimer_Tick");
				rig.Fire("GraphTimer_Tick");
				// After the rates tick, 0.0003 / 0.00003 = 10 USD per day reaches the graph on its
				// next tick.
				Assert.Equal(10.0, rig.Get<Chart>("MainGraph").Series[0].Points.Last().YValues[0], 6);
			}
		}

		[Fact]
		public void RevenueInEuroUsesTheEuroRate()
		{
			using (var rig = StartRig(Miners, "base_currency | EUR"))
			{
				rig.Click("SmartMiningBtn");
				// 15 USD × 0.9 EUR per USD = 13.50.
				Assert.Equal("13.50", rig.Get<Label>("ProfitDay_label").Text);
				Assert.Equal("EUR / MONTH", rig.Get<Label>("ProfitMonth2_label").Text);
			}
		}

		[Fact]
		public void RefusedRatesShowTheRedPanel()
		{
			using (var rig = StartRig(Miners, "openexchangerates_app_id | "))
			{
				Assert.True(rig.Get<Panel>("RightErrorPanel").Visible);
				// Without rates, the greeting ends after the configuration name and gives no
				// revenue.
				Assert.Equal("> Configuration set to 'Rig1'.", rig.Log.Last());
			}
		}

		[Fact]
		public void SmartMiningStartsTheOptimumMinerAndASecondClickStopsIt()
		{
			using (var rig = StartRig())
			{
				rig.Click("SmartMiningBtn");
				Assert.Equal(Color.ForestGreen, rig.Get<ToolStripButton>("SmartMiningBtn").BackColor);
				var miner = rig.Miner;
				Assert.False(miner.HasExited);
				Assert.Equal("60", miner.StartInfo.Arguments);
				rig.Click("SmartMiningBtn");
				WaitForExit(miner);
				Assert.NotEqual(Color.ForestGreen, rig.Get<ToolStripButton>("SmartMiningBtn").BackColor);
			}
		}

		[Fact]
		public void SmartMiningWithNoMinerSetUpSaysSo()
		{
			// Ethereum has no path, and the coins the form appends have no path either.
			using (var rig = StartRig("Ethereum | \n"))
			{
				rig.Click("SmartMiningBtn");
				Assert.Equal("No miner is currently set up. Click 'Miners' button to enter needed data.", rig.Log.Last());
				Assert.NotEqual(Color.ForestGreen, rig.Get<ToolStripButton>("SmartMiningBtn").BackColor);
			}
		}

		[Fact]
		public void SmartRefreshSwitchesToTheNewOptimumCoin()
		{
			using (var rig = StartRig())
			{
				rig.Click("SmartMiningBtn");
				// Takes a separate Process object for the first miner, so it can still be waited
				// on after the form replaces RunningMinerProcess.
				var first = Process.GetProcessById(rig.Miner.Id);
				// Monero is now the best at 0.0005, so the refresh should swap to 'sleep 61'.
				rig.Coins("Ethereum", 0.0001, "Ravencoin", 0.0002, "Monero", 0.0005);
				rig.Fire("RefreshTimer_Tick");
				WaitForExit(first);
				Assert.Equal("61", rig.Miner.StartInfo.Arguments);
				Assert.False(rig.Miner.HasExited);
				Assert.Contains("> (Smart) Ethereum miner stopped.", rig.Log);
				// the running coin leaves the list: the next optimum one is mined
				var second = Process.GetProcessById(rig.Miner.Id);
				// With Monero gone, Ravencoin pays the most but has no miner, so Ethereum ('sleep
				// 60') is chosen.
				rig.Coins("Ethereum", 0.0001, "Ravencoin", 0.0002);
				rig.Fire("RefreshTimer_Tick");
				WaitForExit(second);
				Assert.Equal("60", rig.Miner.StartInfo.Arguments);
				// WhatToMine fails: the miner and the last data stay, and the log says so
				rig.Config("Rig1", Miners, "whattomine_url | http://127.0.0.1:" + rig.Port + "/down");
				rig.Fire("RefreshTimer_Tick");
				Assert.False(rig.Miner.HasExited);
				// The two rows of the last good list (Ethereum, Ravencoin) remain.
				Assert.Equal(2, rig.Grid.Rows.Count);
				Assert.StartsWith("> WhatToMine data error: ", rig.Log.Last());
			}
		}

		[Fact]
		public void StartSelectedStopsTheRunningMinerAndStartsTheSelectedOne()
		{
			using (var rig = StartRig())
			{
				rig.Click("SmartMiningBtn");
				var first = Process.GetProcessById(rig.Miner.Id);
				rig.Select("Monero");
				rig.Click("StartSelectedMinerBtn");
				WaitForExit(first);
				Assert.Equal("61", rig.Miner.StartInfo.Arguments);
				Assert.False(rig.Miner.HasExited);
				Assert.NotEqual(Color.ForestGreen, rig.Get<ToolStripButton>("SmartMiningBtn").BackColor);
				// A manual start ends smart mining. 5.00 USD is 0.0001 / 0.00002.
				Assert.StartsWith("> (Manual) Monero miner started (5.00 USD/day)", rig.Log.Last());
			}
		}

		[Fact]
		public void StopAndClosingTheWindowStopTheMiner()
		{
			using (var rig = StartRig())
			{
				rig.Select("Monero");
				rig.Click("StartSelectedMinerBtn");
				var miner = rig.Miner;
				rig.Click("StopRunningMinerBtn");
				WaitForExit(miner);
				Assert.Equal("> (Manual) Monero miner stopped.", rig.Log.Last());
				// The Stop button is disabled once no miner runs.
				Assert.False(rig.Get<ToolStripButton>("StopRunningMinerBtn").Enabled);
				// Monero is still the selected row.
				rig.Click("StartSelectedMinerBtn");
				miner = rig.Miner;
				rig.Form.Close();
				WaitForExit(miner);
			}
		}

		[Fact]
		public void WatchdogRestartsADeadMinerThreeTimesThenMovesOn()
		{
			// /bin/false exits at once, so the watchdog always finds Ethereum dead.
			const string DeadEthereum = "Ethereum | /bin/false | x\nMonero | /bin/sleep | 61\n";
			using (var rig = StartRig(DeadEthereum))
			{
				rig.Click("SmartMiningBtn");
				TickTheWatchdogFourTimes(rig);
				var log = rig.Log;
				for (int n = 1; n <= 3; n++)
					Assert.Contains("> Running miner (Ethereum) not found, restarting (" + n + "/3)...", log);
				Assert.Contains("> (Smart) Ethereum miner stopped.", log);
				// Tomato marks the coin the watchdog gave up on. Monero is next, because Ravencoin
				// has no miner.
				Assert.Equal(Color.Tomato, rig.Row("Ethereum").DefaultCellStyle.BackColor);
				Assert.Equal("61", rig.Miner.StartInfo.Arguments);
				Assert.False(rig.Miner.HasExited);
			}
			// a dead miner whose coin has left the list
			using (var rig = StartRig(DeadEthereum))
			{
				rig.Click("SmartMiningBtn");
				rig.Coins("Monero", 0.0001);
				// The refresh drops Ethereum from the grid while its dead miner is still the
				// running one.
				rig.Click("RefreshSetingsBtn");
				TickTheWatchdogFourTimes(rig);
				Assert.Contains("> (Smart) Ethereum miner stopped.", rig.Log);
				Assert.Equal("61", rig.Miner.StartInfo.Arguments);
			}
		}

		[Fact]
		public void TitleNamesTheRunningMiner()
		{
			using (var rig = StartRig())
			{
				rig.Click("SmartMiningBtn");
				rig.Fire("ProcessTitleTimer_Tick");
				// The title names the miner's executable, the coin and the configuration.
				Assert.Equal("BiggerDigger (ver.b2) - Sleep mining Ethereum using Rig1 ...", rig.Form.Text);
			}
		}

		[Fact]
		public void SwitchingConfigurationReloadsAndRestartsSmartMining()
		{
			using (var rig = new Rig())
			{
				rig.Coins("Ethereum", 0.0003, "Monero", 0.0001);
				rig.Config("Rig1", "Ethereum | /bin/sleep | 60\nMonero | /bin/sleep | 61");
				rig.Config("Rig2", "Ethereum | /bin/sleep | 62\nMonero | /bin/sleep | 63", "base_currency | EUR");
				rig.Start();
				rig.Click("SmartMiningBtn");
				var first = Process.GetProcessById(rig.Miner.Id);
				var config = rig.Get<ToolStripComboBox>("Config");
				// Takes whichever configuration is not current, since the test does not fix which
				// one the form opens with.
				var other = config.Items.Cast<string>().First(c => c != config.Text);
				config.SelectedItem = other;
				// The selection change is handled on the message loop, so the loop is pumped
				// before waiting.
				rig.Pump();
				WaitForExit(first);
				// Rig2 uses EUR, so 15 × 0.9 gives 13.50 EUR. Its Ethereum miner runs 'sleep 62'.
				Assert.Contains("> Configuration set to '" + other + "'. Let's start mining Ethereum for " + (other == "Rig2" ? "13.50 EUR" : "15.00 USD") + " per day!", rig.Log);
				Assert.Equal(other == "Rig2" ? "62" : "60", rig.Miner.StartInfo.Arguments);
				Assert.Equal(Color.ForestGreen, rig.Get<ToolStripButton>("SmartMiningBtn").BackColor);
			}
		}

		[Fact]
		public void RefreshShowsAnEditOfMiners()
		{
			using (var rig = StartRig())
			{
				// Gives Ravencoin a miner path on disk. The refresh has to re-read miners.txt for
				// the row to lose its black.
				File.WriteAllText(Path.Combine("Configs", "Rig1", "miners.txt"), Miners.Replace("Ravencoin | ", "Ravencoin | /bin/sleep | 64"));
				rig.Click("RefreshSetingsBtn");
				Assert.NotEqual(Color.Black, rig.Row("Ravencoin").DefaultCellStyle.BackColor);
			}
		}

		[Fact]
		public void PoolAndWalletAreEnabledOnlyForAMinerThatHasThem()
		{
			using (var rig = StartRig())
			{
				rig.Select("Ethereum");
				Assert.True(rig.Get<ToolStripButton>("ViewPoolBtn").Enabled);
				Assert.True(rig.Get<ToolStripButton>("ViewWalletBtn").Enabled);
				rig.Select("Monero");
				// Monero's line has only three fields, so it has no pool or wallet.
				Assert.False(rig.Get<ToolStripButton>("ViewPoolBtn").Enabled);
				Assert.False(rig.Get<ToolStripButton>("ViewWalletBtn").Enabled);
			}
		}

		[Fact]
		public void WalletRunsTheSelectedCoinsWalletApp()
		{
			using (var rig = StartRig())
			{
				// The script records its own path and arguments in wallet/eth.out, which Started
				// waits for.
				rig.Executable("wallet/eth");
				rig.Select("Ethereum");
				rig.Click("ViewWalletBtn");
				// The wallet is started with no arguments, so the record ends with its path.
				Assert.EndsWith("wallet/eth", rig.Started("wallet/eth"));
			}
		}

		[Fact]
		public void InfoOpensTheReadmeInNotepad()
		{
			using (var rig = StartRig())
			{
				rig.Executable("notepad.exe");
				rig.Click("HelpBtn");
				// The form starts notepad.exe, the fake one in the working folder, with README.md
				// as its argument.
				Assert.EndsWith("notepad.exe README.md", rig.Started("notepad.exe"));
			}
		}

		[Fact]
		public void ClearLogEmptiesTheLog()
		{
			using (var rig = StartRig())
			{
				rig.Click("ClearLogBtn");
				Assert.Empty(rig.Log);
			}
		}

		[Fact]
		public void LogPast1000LinesDropsTheOldest200()
		{
			using (var rig = StartRig())
			{
				// Clearing first keeps the greeting out of the count.
				rig.Click("ClearLogBtn");
				for (int i = 1; i <= 1002; i++)
					rig.Form.AddLog("line " + i);
				Assert.Equal(802, rig.Log.Count);
				Assert.Equal("line 201", rig.Log.First());
			}
		}

		[Fact]
		public void GraphAddsTheRevenuePerDayEveryTickUpTo1440Points()
		{
			using (var rig = StartRig())
			{
				var points = rig.Get<Chart>("MainGraph").Series[0].Points;
				// Before mining starts, the graph holds a single zero point.
				Assert.Equal(0.0, points.Single().YValues[0]);
				rig.Click("SmartMiningBtn");
				for (int i = 0; i < 1440; i++)
					rig.Fire("GraphTimer_Tick");
				Assert.Equal(1440, points.Count);
				// 1 + 1440 points exceed the cap by one, so the initial zero is dropped and the
				// first point is a 15 USD tick.
				Assert.Equal(15.0, points.First().YValues[0], 6);
			}
		}
	}
}
