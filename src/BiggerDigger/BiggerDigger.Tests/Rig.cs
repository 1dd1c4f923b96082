using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BiggerDigger.Tests
{
	/// <summary>
	/// A temporary working folder with the Configs/ a test writes, the stand-in servers of stubs/servers.py on a
	/// port of its own serving the data the test writes, and MainForm started in it as Program starts it.
	/// </summary>
	public sealed class Rig : IDisposable
	{
		/// <summary>
		/// Each rig gets a new folder, so tests never see each other's Configs or served files.
		/// </summary>
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "biggerdigger-" + Guid.NewGuid().ToString("N"));
		public readonly int Port;
		public MainForm Form;
		readonly Process server;
		readonly string oldFolder = Environment.CurrentDirectory;

		public Rig()
		{
			Directory.CreateDirectory(Folder);
			// Default rates are 0.00002 BTC and 0.9 EUR per USD, so Ethereum's 0.0003 BTC comes to
			// 15 USD.
			Rates(0.00002, 0.9);
			// Port 0 lets the system pick a free port. The listener is stopped at once so the
			// Python server can bind that port.
			var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
			listener.Start();
			Port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			var stubs = AppDomain.CurrentDomain.BaseDirectory;
			// This walks up from the test output folder to the folder holding stubs/servers.py.
			while (!File.Exists(Path.Combine(stubs, "stubs", "servers.py")))
				stubs = Path.GetDirectoryName(stubs);
			server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(stubs, "stubs", "servers.py") + "\" " + Port + " \"" + Folder + "\"") { UseShellExecute = false });
			// This waits about ten seconds (100 tries, 100 ms apart) for the server to accept,
			// then lets the last error through.
			for (int i = 0; ; i++)
			{
				try { new TcpClient("127.0.0.1", Port).Close(); break; }
				catch (SocketException) { if (i > 100) throw; System.Threading.Thread.Sleep(100); }
			}
			// This is done last, so MainForm finds Configs relative to this folder; Dispose puts
			// the old folder back.
			Environment.CurrentDirectory = Folder;
		}

		/// <summary>Writes Configs/NAME with the miners given and the settings given before the defaults.</summary>
		public void Config(string name, string miners, params string[] settings)
		{
			var dir = Path.Combine(Folder, "Configs", name);
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "miners.txt"), miners);
			// Given settings come before the defaults, and the tests rely on them taking effect,
			// e.g. base_currency EUR.
			File.WriteAllLines(Path.Combine(dir, "settings.txt"), settings.Concat(new[]{
				"whattomine_url | http://127.0.0.1:" + Port + "/coins?sort=Profitability24",
				"openexchangerates_url | http://127.0.0.1:" + Port + "/api/latest.json",
				"openexchangerates_app_id | test", "base_currency | USD", "smart_interval | 1",
				"exchange_rates_interval | 60", "hide_disabled_miners | false"}));
		}

		/// <summary>Serves coins given as name, BTC revenue 24h, name, BTC revenue 24h, ...</summary>
		public void Coins(params object[] nameRevenue)
		{
			var coins = new List<string>();
			// Arguments come in pairs. The tag is the name's first three letters uppercased, so a
			// name needs at least three. Invariant formatting keeps a decimal point in the JSON.
			for (int i = 0; i < nameRevenue.Length; i += 2)
				coins.Add(string.Format(CultureInfo.InvariantCulture, "\"{0}\":{{\"id\":{1},\"tag\":\"{2}\",\"algorithm\":\"Ethash\"," +
					"\"block_time\":\"13.2\",\"block_reward\":2,\"block_reward24\":2,\"last_block\":100,\"difficulty\":1e15," +
					"\"difficulty24\":1e15,\"nethash\":1e14,\"exchange_rate\":0.05,\"exchange_rate24\":0.05,\"exchange_rate_vol\":9," +
					"\"exchange_rate_curr\":\"BTC\",\"market_cap\":\"$1,234.00\",\"estimated_rewards\":\"0.5\",\"estimated_rewards24\":\"0.5\"," +
					"\"btc_revenue\":\"{3}\",\"btc_revenue24\":\"{3}\",\"profitability\":100,\"profitability24\":100,\"lagging\":false," +
					"\"timestamp\":1796300000}}", nameRevenue[i], i, nameRevenue[i].ToString().Substring(0, 3).ToUpper(), nameRevenue[i + 1]));
			File.WriteAllText(Path.Combine(Folder, "coins.json"), "{\"coins\":{" + string.Join(",", coins) + "}}");
		}

		public void Rates(double btc, double eur)
		{
			// Amounts are per USD, with USD itself at 1.
			File.WriteAllText(Path.Combine(Folder, "rates.json"), string.Format(CultureInfo.InvariantCulture, "{{\"BTC\":{0},\"EUR\":{1},\"USD\":1}}", btc, eur));
		}

		/// <summary>Writes an executable at PATH in the working folder that leaves what it was started with in PATH.out.</summary>
		public void Executable(string path)
		{
			path = Path.Combine(Folder, path);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// Output is written under a temporary name and then moved, so Started never reads half
			// a file.
			File.WriteAllText(path, "#!/bin/sh\necho \"$0 $*\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.out\"\n");
			Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
		}

		/// <summary>What the executable written at PATH was started with, once it has run.</summary>
		public string Started(string path)
		{
			path = Path.Combine(Folder, path + ".out");
			// This waits up to 5 seconds; after that the read throws if nothing has run.
			for (int i = 0; i < 50 && !File.Exists(path); i++)
				System.Threading.Thread.Sleep(100);
			return File.ReadAllText(path).Trim();
		}

		public void Start()
		{
			Form = new MainForm();
			Form.Show();
			Pump();
		}

		public void Pump()
		{
			// Several passes handle messages posted while earlier ones were being handled.
			for (int i = 0; i < 5; i++)
				Application.DoEvents();
		}

		public T Get<T>(string field)
		{
			return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Form);
		}

		/// <summary>Runs one of MainForm's event handlers, as its timer or control does.</summary>
		public void Fire(string handler)
		{
			// Handlers run this way always receive a null sender.
			typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[]{ null, EventArgs.Empty });
			Pump();
		}

		public void Click(string button)
		{
			Get<ToolStripButton>(button).PerformClick();
			Pump();
		}

		public DataGridView Grid { get { return Get<DataGridView>("MainGrid"); } }

		public DataGridViewRow Row(string coin)
		{
			return Grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.HeaderCell.Value == coin);
		}

		public void Select(string coin)
		{
			// Setting the current cell raises the selection events that enable or disable the
			// buttons for that coin.
			Grid.CurrentCell = Row(coin).Cells[0];
			Pump();
		}

		/// <summary>The log's lines without their time stamps.</summary>
		public List<string> Log { get { return Get<ListView>("LogBox").Items.Cast<ListViewItem>().Select(i => Regex.Replace(i.Text, @"^\[.*?\] ", "")).ToList(); } }

		public Process Miner { get { return Get<Process>("RunningMinerProcess"); } }

		public void Dispose()
		{
			if (Form != null)
			{
				// The form is closed first, which stops any running miner before its folder is
				// deleted.
				Form.Close();
				Form.Dispose();
			}
			// Mono's libgdiplus frees fonts on the finalizer thread and is not thread-safe: finalize them here, with the UI idle.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			server.Kill();
			// The old directory is restored before the delete, so the process is not left in a
			// removed directory.
			Environment.CurrentDirectory = oldFolder;
			Directory.Delete(Folder, true);
		}
	}
}
