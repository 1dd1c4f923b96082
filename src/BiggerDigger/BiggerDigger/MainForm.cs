/*
 * Runs the main window of a miner launcher that downloads coin profitability data and exchange
 * rates and starts one external miner process at a time. RefreshData pulls coin JSON into the
 * Coins list, rebuilds MainGrid with one row per coin, and colours each row from the per-config
 * miners.txt and settings.txt files. Those row background colours double as shared state:
 * StartMiner, StopRunningMiner, GetOptimumMinerRow, NoMinerSetup and UpdateUI all read them to
 * tell disabled, running and failed miners apart. Timers drive the rest: ProcessCheckTimer
 * restarts a vanished miner, RefreshTimer re-ranks coins in smart mode, RatesCheckTimer reloads
 * rates and GraphTimer samples the running miner's daily revenue into the chart.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Net;
using Newtonsoft.Json;
using System.Windows.Forms.DataVisualization.Charting;

namespace BiggerDigger
{	
	public partial class MainForm : Form
	{
		public string ver = "(ver.b2)";

		/// <summary>
		/// Row colours are compared by value to read miner state back out of the grid, so each back
		/// colour must stay distinct from the others; the enabled back colour also matches the
		/// grid's default row colour.
		/// </summary>
		Color RunningMinerForeColor = Color.White;
		Color RunningMinerBackColor = Color.ForestGreen;
		Color EnabledMinerForeColor = Color.White;
		Color EnabledMinerBackColor = Color.FromArgb(64, 64, 64);
		Color DisabledMinerForeColor = Color.DimGray;
		Color DisabledMinerBackColor = Color.Black;
		Color ErrorForeColor = Color.White;
		Color ErrorBackColor = Color.Tomato;

		/// <summary>
		/// Column names as well as header texts; CalcRevenues looks cells up by "BTC Revenue 24h",
		/// and DisplayWtmData adds cell values in exactly this order.
		/// </summary>
		string[] CoinFields = new[]{"Symbol","Alogrithm","Block Time (s)","Block Reward","Block Reward 24h","Last Block",
										"Difficulty","Difficulty 24h","NetHash","Exchange Rate","Exchange Rate 24h",
										"Exchange Rate Volume","Exchange Rate Currency","Market Cap","Estimated Rewards",
										"Estimated Rewards 24h","BTC Revenue","BTC Revenue 24h","Profitability %",
										"Profitablity % 24h","Lagging","Timestamp"};

		/// <summary>
		/// Settings and Miners are reloaded from the folder named by the Config combo box; Coins is
		/// rebuilt on each data download.
		/// </summary>
		List<Setting> Settings = new List<Setting> {};
		List<Miner> Miners = new List<Miner> {};
		List<Coin> Coins = new List<Coin> {};
		/// <summary>
		/// One Process object is reused for every miner start; RunningCurrencyName holds the row
		/// header of the coin it was started for, or empty when none is tracked.
		/// </summary>
		Process RunningMinerProcess = new Process();
		string RunningCurrencyName = string.Empty;
		DateTime fake_time = DateTime.Now;
		/// <summary>
		/// Counts automatic restarts of a vanished miner; ProcessCheckTimer stops retrying after 3,
		/// and manual or smart starts reset it to 0.
		/// </summary>
		int process_restart_count = 0;
		/// <summary>
		/// Units of each currency per one US dollar, parsed from rates.txt; they stay 0 until a
		/// download succeeds.
		/// </summary>
		double rate_BTC = 0;
		double rate_EUR = 0;

		public MainForm()
		{
			InitializeComponent();

			// Grid setup must follow InitializeComponent, which creates MainGrid.
			BoostDataGridView(MainGrid);

			InitMainGrid();				
		}		
				
		/// <summary>
		/// Clearing the columns also drops every existing row, so calling this is how the grid is
		/// emptied before a redraw.
		/// </summary>
		private void InitMainGrid()
		{
			MainGrid.Columns.Clear();			
			for (int i = 0; i < CoinFields.Length; i++)
				MainGrid.Columns.Add(CoinFields[i], CoinFields[i]);
		}		
		
		/// <summary>
		/// DoubleBuffered is protected on DataGridView, so it is switched on through reflection to
		/// cut repaint flicker.
		/// </summary>
		private void BoostDataGridView(DataGridView grid)
		{
			typeof(DataGridView).InvokeMember("DoubleBuffered",
				BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty,
				null,
				grid,
				new object [] {true});
		}		
		
		/// <summary>
		/// Order matters: coins must be downloaded before display, and CheckForMissingMiners
		/// compares the new Coins against Miners. Both interval settings are whole minutes and must
		/// parse as integers; for example "10" becomes 600000 ms.
		/// </summary>
		private void RefreshData(bool AutoAlignCols)
		{
			this.Cursor = Cursors.WaitCursor;
			AquireWtmData();
			DisplayWtmData(AutoAlignCols);
			CheckForMissingMiners();
			RefreshTimeText.Text = GetSettingValue("smart_interval");
			RefreshTimer.Interval = int.Parse(RefreshTimeText.Text) * 60000;
			RatesCheckTimer.Interval = int.Parse(GetSettingValue("exchange_rates_interval")) * 60000;
			MainGrid.Select();
			this.Cursor = Cursors.Default;
		}		

		/// <summary>
		/// GraphTimer calls this every 60000 ms, so the 1440-point cap keeps about one day of
		/// samples, dropping the oldest first.
		/// </summary>
		private void AddToGraph(double perDayValue)
		{
			MainGraph.Series[0].Points.AddXY(DateTime.Now, perDayValue);
			if(MainGraph.Series[0].Points.Count > 1440)
				MainGraph.Series[0].Points.RemoveAt(0);
			MainGraph.ResetAutoValues();
			MainGraph.Invalidate();
		}
		
		/// <summary>
		/// Converts the row's 24h BTC revenue into the base currency: BTC divided by BTC-per-USD
		/// gives USD, then times EUR-per-USD for any base other than "USD". Example: 0.001 BTC at
		/// rate_BTC 0.00002 gives 50.00 per day, 350.00 per week, 1500.00 per month. With a null
		/// row or no rates.txt the labels show "0.00" and 0 is returned.
		/// </summary>
		private double CalcRevenues(DataGridViewRow r, bool display)
		{
			var profitD = "0.00";
			var profitW = "0.00";
			var profitM = "0.00";
			var pDayX = 0.0;
			var pWeekX = 0.0;
			var pMonthX = 0.0;
			var base_currency = GetSettingValue("base_currency");

			if (System.IO.File.Exists("rates.txt") && r != null)
			{				
				double d = (double)r.Cells["BTC Revenue 24h"].Value;				
				if (base_currency == "USD")
					pDayX = d / rate_BTC;
				else
					pDayX = d / rate_BTC * rate_EUR;
				pWeekX = pDayX * 7;
				pMonthX = pDayX * 30;
				// The "000.00" format plus TrimStart('0') strips leading zeros: 50 becomes
				// "050.00" then "50.00", and 0.5 becomes ".50".
				profitD = pDayX.ToString("000.00").TrimStart('0');
				profitW = pWeekX.ToString("000.00").TrimStart('0');
				profitM = pMonthX.ToString("000.00").TrimStart('0');
			}

			if (display)
			{
				ProfitDay_label.Text = profitD;
				ProfitWeek_label.Text = profitW;
				ProfitMonth_label.Text = profitM;
				ProfitDay2_label.Text = base_currency + " / DAY";
				ProfitWeek2_label.Text = base_currency + " / WEEK";
				ProfitMonth2_label.Text = base_currency + " / MONTH";
			}
			return pDayX;
		}

		/// <summary>
		/// Appends a "name | " line to miners.txt for each coin with no miner entry; such a line
		/// splits into two fields with an empty path, so the reloaded coin shows as disabled. An
		/// entry commented out with '#' still counts as present.
		/// </summary>
		private void CheckForMissingMiners()
		{
			var missing_miners = string.Empty;
			foreach (Coin c in Coins)
			{
				bool found = false;
				foreach (Miner m in Miners)
				{
					if (c.name.Trim() == m.coin.Trim() || c.name.Trim() == m.coin.TrimStart('#').Trim())
					{
						found = true;
						break;
					}
				}
				if (!found)
					missing_miners += Environment.NewLine + c.name.Trim() + " | ";								
			}
			if (missing_miners != string.Empty)
			{
				System.IO.File.AppendAllText("Configs\\" + Config.Text + "\\miners.txt", missing_miners);
				LoadMiners();
			}
		}
		
		/// <summary>
		/// On a download error this logs and returns without touching Coins, so the previous list
		/// is redisplayed.
		/// </summary>
		private void AquireWtmData()
		{
			var currencies = new List<string>(){};

			string json = string.Empty;
			try
			{
				using (var webClient = new System.Net.WebClient())
				{
					// The configured page address is turned into its JSON endpoint by inserting
					// ".json" after "whattomine.com/coins".
					json = webClient.DownloadString(GetSettingValue("whattomine_url").Replace("whattomine.com/coins","whattomine.com/coins.json"));
				}
			}
			catch(WebException ex)
			{
				AddLog(string.Empty, "> WhatToMine data error: " + ex.Message, ErrorBackColor);
				return;
			}

			// Collects every quoted key that opens an object, in text order, because the typed
			// deserialization below loses the coin names that serve as row headers.
			var currencyMatches = Regex.Matches(json, @"""(?<Identifier>[a-zA-Z0-9" + Regex.Escape("(") + Regex.Escape(")") + Regex.Escape(" ") + Regex.Escape("-") + @"]*)"":{");
			foreach (Match match in currencyMatches)
			{
				currencies.Add(match.Groups["Identifier"].Value);
			}			

			Dictionary<string,Dictionary<string,CoinClass>> res = JsonConvert.DeserializeObject<Dictionary<string,Dictionary<string,CoinClass>>>(json);
			
			Coins.Clear();			
			// Starts at 1 because the first key-opening-an-object in the text is the outer
			// dictionary's key rather than a coin; this pairs names with values by position.
			int i = 1;
			foreach (CoinClass CC in res.Values.ElementAt(0).Values)
			{
				Coin c = new Coin(){data = CC, name = currencies[i++]};
				Coins.Add(c);
			}
		}		


		/// <summary>
		/// Downloads openexchangerates data with USD as the base into rates.txt; deleting the old
		/// file first means a failed download leaves no file, which CalcRevenues checks. The error
		/// panel is shown on failure and hidden on success.
		/// </summary>
		private bool AquireRates()
		{
			this.Cursor = Cursors.WaitCursor;
			string url = GetSettingValue("openexchangerates_url") + "?app_id=" + GetSettingValue("openexchangerates_app_id") + " & base=USD";
			File.Delete("rates.txt");
			try
			{
				using (WebClient client = new WebClient())
					client.DownloadFile(url, "rates.txt");
			}
			catch
			{
				RightErrorPanel.Visible = true;
				this.Cursor = Cursors.Default;
				return false;
			}

			if (!File.Exists("rates.txt"))
			{
				RightErrorPanel.Visible = true;
				this.Cursor = Cursors.Default;
				return false;
			}
			else
			{
				RightErrorPanel.Visible = false;
				var rates = File.ReadAllLines("rates.txt");
				foreach (string r in rates)
				{
					// Parses line by line and needs one rate per line: Substring(7) skips the
					// seven characters of "\"BTC\": " so a line like "\"BTC\": 0.0000234," yields
					// 0.0000234 once the trailing comma is trimmed.
					if (r.Trim().StartsWith("\"BTC\""))
						rate_BTC = double.Parse(r.Trim().Substring(7, r.Trim().Length - 7).TrimEnd(','), System.Globalization.CultureInfo.InvariantCulture);
					else if (r.Trim().StartsWith("\"EUR\""))
						rate_EUR = double.Parse(r.Trim().Substring(7, r.Trim().Length - 7).TrimEnd(','), System.Globalization.CultureInfo.InvariantCulture);
				}
			}
			this.Cursor = Cursors.Default;
			return true;
		}
		
		
		/// <summary>
		/// Each row's header cell carries the coin name, which is the key used by GetMiner,
		/// GetRunningMinerRow and StartMiner. Grid order follows the coin order of the downloaded
		/// JSON, and that order is what GetOptimumMinerRow ranks by.
		/// </summary>
		private void DisplayWtmData(bool AutoAlignCols)
		{		
			InitMainGrid();
			foreach (Coin C in Coins)
			{
				MainGrid.Rows.Add(C.data.Tag,
				                  C.data.Algorithm,
				                  Math.Round(C.data.BlockTime,2),
				                  Math.Round(C.data.BlockReward,2),
				                  Math.Round(C.data.BlockReward24,2),
				                  Math.Round((double)C.data.LastBlock),
				                  Math.Round(C.data.Difficulty),
				                  Math.Round(C.data.Difficulty24),
				                  C.data.NetHash,
				                  Math.Round(C.data.ExchangeRate,8),
				                  Math.Round(C.data.ExchangeRate24,8),
				                  Math.Round(C.data.ExchangeRateVolume,2),
				                  C.data.ExchangeRateCurrency,
				                  Math.Round(double.Parse(C.data.MarketCapUsd.TrimStart('$'), new System.Globalization.CultureInfo("en"))),
				                  Math.Round(double.Parse(C.data.EstimatedRewards, new System.Globalization.CultureInfo("en")),4),
				                  Math.Round(double.Parse(C.data.EstimatedRewards24, new System.Globalization.CultureInfo("en")),4),
				                  Math.Round(C.data.BtcRevenue,5),
				                  Math.Round(C.data.BtcRevenue24,5),
				                  C.data.Profitability,
				                  C.data.Profitability24,
				                  C.data.IsLagging,
				                  UnixTimeStampToDateTime(C.data.TimeStamp));					  
				MainGrid.Rows[MainGrid.Rows.Count - 1].HeaderCell.Value = C.name;
			}
			foreach (DataGridViewRow row in MainGrid.Rows)
			{
				// GetMiner matches the coin exactly, so a '#'-prefixed miner line is not found
				// here and yields an empty-path miner that is shown disabled.
				Miner m = GetMiner(row.HeaderCell.Value.ToString());
				if ((GetSettingValue("hide_disabled_miners").ToUpper() == "TRUE") && !m.active)
				{
					row.Visible = false;
				}
				// Rows with no miner path get the disabled colour, and the running coin gets the
				// running colour; all others keep the grid default, which equals the enabled
				// colour.
				if (m.path == string.Empty)
				{
					row.DefaultCellStyle.BackColor = DisabledMinerBackColor;
					row.DefaultCellStyle.ForeColor = DisabledMinerForeColor;
				}
				else if (RunningCurrencyName == row.HeaderCell.Value.ToString())
				{
					row.DefaultCellStyle.BackColor = RunningMinerBackColor;
					row.DefaultCellStyle.ForeColor = RunningMinerForeColor;					
				}

			}
			MainGrid.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
			if (AutoAlignCols)
				MainGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
			SelectRunningMinerRow();
			UpdateUI();
		}
		
		private void SelectRunningMinerRow()
		{
			MainGrid.ClearSelection();
			if (GetRunningMinerRow() != null)
				GetRunningMinerRow().Cells[0].Selected = true;
		}			
		
		private DataGridViewRow GetRunningMinerRow()
		{
			if (RunningCurrencyName != string.Empty)
			{
				foreach (DataGridViewRow r in MainGrid.Rows)
				{
					if (r.HeaderCell.Value.ToString() == RunningCurrencyName)
					{
						return r;
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// The "[HIDE]" owner suppresses the timestamp prefix.
		/// </summary>
		public void AddLog(string txt)
		{
			AddLog("[HIDE]",txt,LogBox.BackColor);
		}
		
		public void AddLog(string owner, string txt)
		{
			AddLog(owner,txt,LogBox.BackColor);
		}

		public void AddLog(string owner, string txt, Color color)
		{
			try
			{
				var prefix = string.Empty;
				if (txt != string.Empty && owner != "[HIDE]")
					prefix = "[" + DateTime.Now + "] ";

				LogBox.BeginUpdate();
				// Once the log passes 1000 entries the 200 oldest are dropped in one batch, inside
				// BeginUpdate so the list repaints once.
				if (LogBox.Items.Count > 1000)
				{
					for (int i = 0; i < 200; i++)
						LogBox.Items[0].Remove();
				}				
				LogBox.Items.Add(prefix + txt);
				LogBox.Items[LogBox.Items.Count - 1].BackColor = color;
				LogBox.EnsureVisible(LogBox.Items.Count - 1);				
				LogBox.EndUpdate();
			}
			catch {}
		}

		/// <summary>
		/// Used to retitle the miner's own window from ProcessTitleTimer_Tick.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SetWindowText")]
		private static extern bool SetWindowText(IntPtr hWnd, string text);
		
		void MainForm_Load(object sender, EventArgs e)
		{
			this.Text = "BiggerDigger " + ver;
			// The loading label is docked to fill the form over MainPanel, and Refresh forces it
			// to paint because the loading below blocks the UI thread.
			Loading_label.Dock = DockStyle.Fill;
			this.Refresh();
			LogBox.Columns[0].Width = LogBox.Width - 20;

			LoadConfigs();
			LoadSettings();
			LoadMiners();
			AquireRates();
			// Called with a null row so the labels show zeros and the currency captions before any
			// mining data exists.
			CalcRevenues(null,true);
			AddToGraph(0);
			GraphTimer.Start();
			Loading_label.Text = "Loading mining data, please wait...";
			this.Refresh();

			RefreshData(true);
			var v = CalcRevenues(GetOptimumMinerRow(),false);
			var p = v.ToString("000.00").TrimStart('0');
			var msg = "> Configuration set to '" + Config.Text + "'.";
			if (p != "NaN" && v != 0)
				msg = msg + " Let's start mining " + GetOptimumMinerRow().HeaderCell.Value + " for " + p + " " + GetSettingValue("base_currency") + " per day!";				
			AddLog(string.Empty, msg);
			// Attached only after the first load, so setting Config.Text in LoadConfigs does not
			// trigger a reload during startup.
			Config.SelectedIndexChanged += new EventHandler(this.Config_SelectedIndexChanged);

			Loading_label.Visible = false;
		}
		
		/// <summary>
		/// Every subfolder of Configs is one configuration; the first becomes current. Settings and
		/// miners are read from the current one's folder.
		/// </summary>
		void LoadConfigs()
		{
			foreach (string dir in Directory.GetDirectories("Configs", "*", SearchOption.TopDirectoryOnly))
				Config.Items.Add(Path.GetFileName(dir));	
			if (Config.Items.Count > 0)
				Config.Text = Config.Items[0].ToString();
		}
		
		/// <summary>
		/// Reads "key | value" lines; lines starting with '#' or lacking a '|' are skipped, and
		/// fields after the second are ignored.
		/// </summary>
		void LoadSettings()
		{
			var lines = File.ReadAllLines("Configs\\" + Config.Text + "\\settings.txt");
			Settings.Clear();
			foreach (string line in lines)
			{
				if (!line.Trim().StartsWith("#"))
				{
					Setting s;
					var fields = line.Split('|');
					if (fields.Length > 1)
					{
						s.key = fields[0].Trim();
						s.value = fields[1].Trim();
						Settings.Add(s);
					}
				}
			}
		}
		
		/// <summary>
		/// Reads "coin | path | params | pool | wallet" lines; trailing fields are optional and
		/// default to empty. A line starting with '#' is kept but marked inactive with the '#' left
		/// in its coin name.
		/// </summary>
		void LoadMiners()
		{
			var lines = File.ReadAllLines("Configs\\" + Config.Text + "\\miners.txt");
			Miners.Clear();
			foreach (string line in lines)
			{
				Miner m = new Miner(){coin = string.Empty,path = string.Empty, param = string.Empty, pool = string.Empty, wallet = string.Empty};
				m.active = !line.Trim().StartsWith("#");
				var fields = line.Split('|');
				if (fields.Length > 1)
				{
					m.coin = fields[0].Trim();
					m.path = fields[1].Trim();
					if (fields.Length > 2)
						m.param = fields[2].Trim();					
					if (fields.Length > 3)
						m.pool = fields[3].Trim();						
					if (fields.Length > 4)
						m.wallet = fields[4].Trim();						
					Miners.Add(m);
				}
			}
		}
		
		/// <summary>
		/// Case-insensitive; with duplicate keys the first one wins, and a missing key returns an
		/// empty string.
		/// </summary>
		string GetSettingValue(string key)
		{
			foreach (Setting s in Settings)
			{
				if (s.key.ToUpper() == key.ToUpper())
					return s.value;
			}
			return string.Empty;
		}
		
		Miner GetMiner(string coin_name)
		{
			foreach (Miner m in Miners)
			{
				if (m.coin == coin_name)
					return m;
			}
			// A coin with no miner line gets an empty path, which callers treat as not set up.
			return new Miner(){path = string.Empty, param = string.Empty, pool = string.Empty, wallet = string.Empty};
		}
		
		/// <summary>
		/// Smart mode has no separate flag; its on/off state is the button's back colour.
		/// </summary>
		bool SmartMiningBtn_Checked()
		{
			return (SmartMiningBtn.BackColor == RunningMinerBackColor);
		}
		
		void SmartMiningBtn_Check(bool state)
		{			
			if (state)
				SmartMiningBtn.BackColor = RunningMinerBackColor;
			else
				SmartMiningBtn.BackColor = EnabledMinerBackColor;
		}
		
		void StartSelectedMinerBtn_Click(object sender, EventArgs e)
		{
			if (MinerIsRunning())
				StopRunningMiner(false,true,true);
			SmartMiningBtn_Check(false);
			process_restart_count = 0;
			StartSelectedMiner();
			UpdateUI();
		}
		
		/// <summary>
		/// RunningCurrencyName is set before any check, so it stays set even when the path is empty
		/// or Start throws; ProcessCheckTimer then sees a tracked coin with no live process.
		/// </summary>
		void StartMiner(string CurrencyName, bool smart)
		{
			RunningCurrencyName = CurrencyName;
			Miner m = GetMiner(CurrencyName);
			if (m.path != string.Empty)
			{
				RunningMinerProcess.StartInfo.WorkingDirectory = Path.GetDirectoryName(m.path);
				RunningMinerProcess.StartInfo.FileName = m.path;
				RunningMinerProcess.StartInfo.Arguments = m.param;				
				try
				{
					RunningMinerProcess.Start();
					// Renaming the windows is deferred 5 seconds so the miner has time to create
					// its main window.
					ProcessTitleTimer.Start();
				}
				catch(Exception ex)
				{
					AddLog(string.Empty, "> " + CurrencyName + " miner error: " + ex.Message, ErrorBackColor);
					return;
				}
				foreach (DataGridViewRow r in MainGrid.Rows)
				{
					if (r.HeaderCell.Value.ToString() == CurrencyName)
					{
						r.DefaultCellStyle.BackColor = RunningMinerBackColor;
						r.DefaultCellStyle.ForeColor = RunningMinerForeColor;
						break;
					}
				}
				CalcRevenues(GetRunningMinerRow(),true);
				AddLog(string.Empty,"> " + (smart ? "(Smart) " : "(Manual) ") + CurrencyName + " miner started (" + this.ProfitDay_label.Text + " " + GetSettingValue("base_currency") + "/day) : " + m.path + " " + m.param);												
				SelectRunningMinerRow();
			}
		}
		
		void StartSelectedMiner()
		{
			StartMiner(MainGrid.Rows[MainGrid.SelectedCells[0].RowIndex].HeaderCell.Value.ToString(), false);
		}
		
		/// <summary>
		/// GetProcessById, and reading Id on a never-started Process, throw, which counts as not
		/// running.
		/// </summary>
		bool ProcessIsRunning(Process process)
		{
			try
			{
				Process.GetProcessById(process.Id);
			}
			catch
			{
				return false;
			}
			return !process.HasExited;
		}
				
		bool MinerIsRunning()
		{
			return ProcessIsRunning(RunningMinerProcess);
		}		
		
		void RefreshSetingsBtn_Click(object sender, EventArgs e)
		{
			LoadSettings();
			LoadMiners();
			RefreshData(true);
		}
		
		void StopRunningMinerBtn_Click(object sender, EventArgs e)
		{
			StopRunningMiner(false,true,true);
			UpdateUI();
			StopRunningMinerBtn.Enabled = false;
		}
		
		/// <summary>
		/// CloseMainWindow asks the miner to close and returns false when it has no main window. If
		/// no miner was running, success stays true and the normal stop path runs.
		/// RunningCurrencyName is cleared on every path, so the final CalcRevenues gets a null row
		/// and resets the labels to zero.
		/// </summary>
		void StopRunningMiner(bool smart, bool uncheck_smart, bool stop_timer)
		{
			try
			{
				if (stop_timer)
					RefreshTimer.Stop();
				process_restart_count = 0;
				var success = true;
				if (MinerIsRunning())
					success = RunningMinerProcess.CloseMainWindow();
				if (success)
				{
					AddLog(string.Empty,"> " + (smart ? "(Smart) " : "(Manual) ") + RunningCurrencyName + " miner stopped.");
					if (uncheck_smart)
						SmartMiningBtn_Check(false);
					foreach (DataGridViewRow r in MainGrid.Rows)
					{
						// Only one row carries the running colour at a time, so the loop stops at
						// the first.
						if (r.DefaultCellStyle.BackColor == RunningMinerBackColor)
						{
							r.DefaultCellStyle.BackColor = EnabledMinerBackColor;
							r.DefaultCellStyle.ForeColor = EnabledMinerForeColor;
							break;
						}
					}
					UpdateUI();
				}
				else
				{
					if (MinerIsRunning())
					{
						AddLog(string.Empty,"> " + (smart ? "(Smart) " : "(Manual) ") + "Could not close " + RunningCurrencyName + " miner!", ErrorBackColor);
					}
					else if (SmartMiningBtn_Checked())
					{
						StopSmartMining(true,true);
					}
				}
				RunningCurrencyName = string.Empty;
			}
			catch { }
			this.Text = "BiggerDigger " + ver;
			CalcRevenues(GetRunningMinerRow(),true);
		}
		
		void SettingsBtn_Click(object sender, EventArgs e)
		{			
			System.Diagnostics.Process.Start("Configs\\" + Config.Text + "\\settings.txt");
		}		
		
		void MinersBtn_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("Configs\\" + Config.Text + "\\miners.txt");
		}
		
		void SmartMiningBtn_Click(object sender, EventArgs e)
		{
			// Refuses to start smart mode when every row is disabled, meaning no coin has a miner
			// path.
			if (NoMinerSetup())
			{
				AddLog(string.Empty, "No miner is currently set up. Click 'Miners' button to enter needed data.", ErrorBackColor);
				return;
			}
			SmartMiningBtn_Check(!SmartMiningBtn_Checked());			
			if (SmartMiningBtn_Checked())
			{
				if (MinerIsRunning())
					StopRunningMiner(false,false,false);
				process_restart_count = 0;
				StartSmartMining();
			}
			else
			{
				
				StopSmartMining(false,true);
			}
			UpdateUI();
		}
		
		bool NoMinerSetup()
		{
			foreach (DataGridViewRow r in MainGrid.Rows)
			{
				if (r.DefaultCellStyle.BackColor != DisabledMinerBackColor)
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// Reloads settings and data first so the pick uses current rankings, then starts
		/// RefreshTimer to re-rank every smart_interval minutes.
		/// </summary>
		void StartSmartMining()
		{
			if (MinerIsRunning())
				StopRunningMiner(false,false,false);
			LoadSettings();
			RefreshData(true);
			StartOptimumMiner();
			RefreshTimer.Start();			
		}
				
		void StartOptimumMiner()
		{
			DataGridViewRow r = GetOptimumMinerRow();
			if (r != null)
				StartMiner(r.HeaderCell.Value.ToString(), true);
		}
		
		/// <summary>
		/// The best miner is the first row in grid order that is neither disabled nor marked
		/// failed; null when none qualifies.
		/// </summary>
		DataGridViewRow GetOptimumMinerRow()
		{
			foreach (DataGridViewRow r in MainGrid.Rows)
			{								
				if (r.DefaultCellStyle.BackColor != DisabledMinerBackColor && r.DefaultCellStyle.BackColor != ErrorBackColor)
				{
					return r;
				}
			}
			return null;
		}
		
		void StopSmartMining(bool smart,bool uncheck_smart)
		{
			RefreshTimer.Stop();
			if (MinerIsRunning())
				StopRunningMiner(smart,uncheck_smart,true);
			else
				SmartMiningBtn_Check(false);
		}
		
		
		void UpdateUI()
		{
			if (MainGrid.SelectedCells.Count > 0)
			{
				// Start is allowed only for a selected row that has a miner path and is not
				// already running.
				StartSelectedMinerBtn.Enabled = ((MainGrid.Rows[MainGrid.SelectedCells[0].RowIndex].DefaultCellStyle.BackColor != DisabledMinerBackColor) && (MainGrid.Rows[MainGrid.SelectedCells[0].RowIndex].DefaultCellStyle.BackColor != RunningMinerBackColor));  
				if (MainGrid.Rows[MainGrid.SelectedCells[0].RowIndex].HeaderCell.Value != null)
				{
					Miner m = GetMiner(MainGrid.Rows[MainGrid.SelectedCells[0].RowIndex].HeaderCell.Value.ToString());
					ViewPoolBtn.Enabled = (m.pool != string.Empty);
					ViewWalletBtn.Enabled = (m.wallet != string.Empty);
				}
			}
			else
			{
				StartSelectedMinerBtn.Enabled = false;
				ViewPoolBtn.Enabled = false;
				ViewWalletBtn.Enabled = false;
			}
			StopRunningMinerBtn.Enabled = MinerIsRunning();
		}		
		
		/// <summary>
		/// RefreshData rebuilds every row, so error colours from earlier failures are gone and a
		/// previously failed coin can be chosen again. The miner is switched only when the top coin
		/// changed or the current miner is no longer running.
		/// </summary>
		void RefreshTimer_Tick(object sender, EventArgs e)
		{
			LoadSettings();
			RefreshData(true);
			if (!SmartMiningBtn_Checked())
				return;
			string opt_miner = string.Empty;
			foreach (DataGridViewRow r in MainGrid.Rows)
			{
				if (r.DefaultCellStyle.BackColor != DisabledMinerBackColor)
				{
					opt_miner = r.HeaderCell.Value.ToString();
					break;
				}
			}
			if (opt_miner != RunningCurrencyName || !MinerIsRunning())
            {
                if (MinerIsRunning())
                    StopRunningMiner(true, false, false);
                process_restart_count = 0;
                StartOptimumMiner();
            }
        }		
		
		/// <summary>
		/// Runs every 2 seconds. A vanished miner is restarted up to 3 times; after that its row is
		/// marked with the error colour so GetOptimumMinerRow skips it, and smart mode moves on to
		/// the next coin.
		/// </summary>
		void ProcessCheckTimer_Tick(object sender, EventArgs e)
		{
			if (RunningCurrencyName != string.Empty && !MinerIsRunning())
			{
				if (process_restart_count < 3)
				{
					AddLog(string.Empty, "> Running miner (" + RunningCurrencyName + ") not found, restarting (" + ++process_restart_count + "/3)...", ErrorBackColor);
					StartMiner(RunningCurrencyName,true);
					return;
				}

				if (GetRunningMinerRow() != null)
				{
					GetRunningMinerRow().DefaultCellStyle.BackColor = ErrorBackColor;
					GetRunningMinerRow().DefaultCellStyle.ForeColor = ErrorForeColor;
				}
				StopRunningMiner(true,false,false);
				if (SmartMiningBtn_Checked())
					StartOptimumMiner();
			}		
		}									
		
		void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (MinerIsRunning())
				StopRunningMiner(true,true,true);
		}
		
		void grid_SelectionChanged(object sender, EventArgs e)
		{
			UpdateUI();
		}
		
		void ViewPoolBtn_Click(object sender, EventArgs e)
		{			
			System.Diagnostics.Process.Start(GetMiner(MainGrid.Rows[MainGrid.SelectedCells[0].RowIndex].HeaderCell.Value.ToString()).pool);			
		}
		
		void MainForm_Resize(object sender, EventArgs e)
		{
			LogBox.Columns[0].Width = LogBox.Width - 20;
		}
		
		void ClearLogBtn_Click(object sender, EventArgs e)
		{
			LogBox.Items.Clear();
		}		
		
		void ViewWalletBtn_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(GetMiner(MainGrid.Rows[MainGrid.SelectedCells[0].RowIndex].HeaderCell.Value.ToString()).wallet);
		}
		
		/// <summary>
		/// One-shot: stops itself, then renames both this form and the miner's main window to show
		/// which program mines which coin under which config.
		/// </summary>
		void ProcessTitleTimer_Tick(object sender, EventArgs e)
		{
			ProcessTitleTimer.Stop();
			if (MinerIsRunning())
			{
				var title = "BiggerDigger " + ver + " - " + FirstCharToUpper(Path.GetFileNameWithoutExtension(RunningMinerProcess.StartInfo.FileName)) + " mining " + RunningCurrencyName + " using " + Config.Text + " ...";
				this.Text = title;
				try
				{					
					SetWindowText(RunningMinerProcess.MainWindowHandle, title);					
				}
				catch {}
			}
		}

		/// <summary>
		/// Example: "ethminer" becomes "Ethminer"; null and empty input throw.
		/// </summary>
		public static string FirstCharToUpper(string input)
		{
			switch (input)
			{
				case null: throw new ArgumentNullException(nameof(input));
				case "" : throw new ArgumentException($"{nameof(input)} cannot be empty", nameof(input));
				default : return input.First().ToString().ToUpper() + input.Substring(1);
			}
		}
		
		/// <summary>
		/// Reloads everything from the newly chosen config folder, stops any running miner and, if
		/// smart mode is on, restarts it under the new settings.
		/// </summary>
		void Config_SelectedIndexChanged(object sender, EventArgs e)
		{			
			LoadSettings();
			LoadMiners();
			RefreshData(true);			
			var v = CalcRevenues(GetOptimumMinerRow(),false);
			var p = v.ToString("000.00").TrimStart('0');
			var msg = "> Configuration set to '" + Config.Text + "'.";
			// With no rates loaded the division yields NaN, which formats as "NaN", so the
			// suggestion is left out.
			if (p != "NaN" && v != 0)
				msg = msg + " Let's start mining " + GetOptimumMinerRow().HeaderCell.Value + " for " + p + " " + GetSettingValue("base_currency") + " per day!";				
			AddLog(string.Empty, msg);
			if (MinerIsRunning())
				StopRunningMiner(false,false,false);		
			if (SmartMiningBtn_Checked())
				StartSmartMining();
		}
		
		void StatsError_Text_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("https://openexchangerates.org/signup/free");
		}
		
		void RefreshTimeText_Click(object sender, EventArgs e)
		{			
			System.Diagnostics.Process.Start("Configs\\" + Config.Text + "\\settings.txt");
		}
		
		void HelpBtn_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("notepad.exe", "README.md");
		}
		
		void DebugBtn_Click(object sender, EventArgs e)
		{
		}
		
		void RatesCheckTimer_Tick(object sender, EventArgs e)
		{
			AquireRates();
		}
		
		/// <summary>
		/// Seconds since 1970-01-01 UTC, returned in local time; for example 86400 gives 1970-01-02
		/// 00:00 UTC shown in the local zone.
		/// </summary>
		public static DateTime UnixTimeStampToDateTime( long unixTimeStamp )
		{
			System.DateTime dtDateTime = new DateTime(1970,1,1,0,0,0,0,System.DateTimeKind.Utc);
			dtDateTime = dtDateTime.AddSeconds( unixTimeStamp ).ToLocalTime();
			return dtDateTime;
		}
		
		/// <summary>
		/// With no miner running GetRunningMinerRow returns null, so a 0 is plotted for that
		/// minute.
		/// </summary>
		private void GraphTimer_Tick(object sender, EventArgs e)
		{
			AddToGraph(CalcRevenues(GetRunningMinerRow(),false));
		}		
	}
}
