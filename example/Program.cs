using System;
using System.IO;
using LanveTec.ENFramework;

namespace LanveTec.ENFramework.Example
{
	/// <summary>
	/// Makes a key and a biased date from the command line, logs them and prints the log.
	/// Usage: Example.exe &lt;log file&gt; &lt;key&gt; &lt;local date&gt; &lt;bias in minutes&gt;
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 4)
			{
				Console.WriteLine("usage: Example.exe <log file> <key> <local date> <bias in minutes>");
				return 2;
			}
			try
			{
				Key key = new Key(args[1]);
				BiasedDate date = new BiasedDate(args[2], short.Parse(args[3]));
				string[] lines = {
					"key: " + key,
					"date: " + date.LocalDate.ToString("yyyy-MM-dd HH:mm") + " " + date.BiasString(),
					"utc: " + date.ToUniversalTime().ToString("yyyy-MM-dd HH:mm") };
				ENLog log = new ENLog();
				log.Open(args[0]);
				using (new ENLogMonitor(log, typeof(Program), "Main", "logging key " + key))
				{
					foreach (string line in lines)
					{
						Console.WriteLine(line);
						log.Write(line);
					}
				}
				log.Close();
				Console.WriteLine("log file " + args[0] + ":");
				Console.Write(File.ReadAllText(args[0]));
				return 0;
			}
			catch (FormatException e)
			{
				ErrorReport.Write(e, "Check the arguments.", "Bad argument", null);
				return 1;
			}
		}
	}
}
