/*
 * Starts the app on an STA thread, turns on visual styles and runs MainForm's message loop until
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace BiggerDigger
{
	internal sealed class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
