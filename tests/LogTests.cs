/*
 * Checks ENLog. Writes go only to the most recently opened file, Close returns to the previous
 * one, line numbers run across all files, monitors mark entry and exit, and exceptions are written
 * innermost first.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class LogTests : IDisposable
	{
		/// <summary>
		/// Each test gets two fresh temporary files, and xUnit calls Dispose after each test to
		/// delete them.
		/// </summary>
		string lower = Path.GetTempFileName();
		string upper = Path.GetTempFileName();

		public void Dispose()
		{
			File.Delete(lower);
			File.Delete(upper);
		}

		static string[] Messages(string path)
		{
			// A line is "thread line seconds : message".
			return File.ReadAllLines(path).Select(line => line.Substring(line.IndexOf(" : ") + 3)).ToArray();
		}

		[Fact]
		public void LinesAreNumberedAndGoToTheTopFileOnly()
		{
			ENLog log = new ENLog();
			// Writing before any Open is dropped without error.
			log.Write("nowhere");
			Assert.False(log.IsOpen);
			log.Open(lower);
			log.Write("one");
			// Opening a second file stacks it on the first, and Close returns writes to the first
			// file.
			log.Open(upper);
			log.Write("two");
			log.Close();
			log.Write("three");
			// Closing the last file leaves the log closed, so "lost" is dropped.
			log.Close();
			log.Write("lost");
			Assert.Equal(new[] { "one", "three" }, Messages(lower));
			Assert.Equal(new[] { "two" }, Messages(upper));
			// The second field is a five-digit number that counts only the lines actually written,
			// across both files: one is 1, two is 2 and three is 3.
			Assert.Equal("00001", File.ReadAllLines(lower)[0].Split(' ')[1]);
			Assert.Equal("00002", File.ReadAllLines(upper)[0].Split(' ')[1]);
			Assert.Equal("00003", File.ReadAllLines(lower)[1].Split(' ')[1]);
		}

		[Fact]
		public void NestedMonitorsMarkEntryAndExitAndRestoreTheOuterAction()
		{
			ENLog log = new ENLog();
			log.Open(lower);
			// A monitor writes "==>> action: text" when it starts and "<<== action" when it is
			// disposed, and sets CurrentAction for its lifetime.
			using (new ENLogMonitor(log, "outer", "starting"))
			{
				using (new ENLogMonitor(log, "inner", "working"))
				{
					Assert.Equal("inner", log.CurrentAction);
				}
				// Disposing the inner monitor gives CurrentAction back to the outer one, and
				// disposing the last one sets it to null.
				Assert.Equal("outer", log.CurrentAction);
			}
			Assert.Null(log.CurrentAction);
			Assert.Equal(new[] { "==>> outer: starting", "==>> inner: working", "<<== inner", "<<== outer" }, Messages(lower));
		}

		[Fact]
		public void ExceptionsAreWrittenInnermostFirst()
		{
			ENLog log = new ENLog();
			log.Open(lower);
			Exception ex = new InvalidOperationException("Bad input", new FormatException("no digits"));
			TextWriter console = Console.Out;
			// The console is redirected for the call and restored in finally.
			Console.SetOut(new StringWriter());
			try
			{
				log.Write(ex, "Retry", "Loading");
			}
			finally
			{
				Console.SetOut(console);
			}
			string text = File.ReadAllText(lower);
			Assert.Contains(" : Title: Loading", text);
			Assert.Contains(" : Message: Sorry, Bad input.\n\nRetry", text.Replace("\r", ""));
			int inner = text.IndexOf("Type:    System.FormatException");
			// The inner FormatException must appear at or before the outer exception's entry.
			Assert.InRange(inner, 0, text.IndexOf("Type:    System.InvalidOperationException"));
		}
	}
}
