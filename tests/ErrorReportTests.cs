/*
 * Checks ErrorReport against the shared error log and a recording TestConnection. Each test notes
 * the log's length first, so it reads only what it added. The tests cover Show, the console
 * fallback, cancellation and Write.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class ErrorReportTests
	{
		/// <summary>
		/// Returns 0 when there is no log yet, so a test that runs before any report still has a
		/// start point.
		/// </summary>
		static long Length()
		{
			return File.Exists(ErrorReport.ErrorLogPath) ? new FileInfo(ErrorReport.ErrorLogPath).Length : 0;
		}

		/// <summary>What was appended to the shared error log since it had the given length.</summary>
		static string AppendedSince(long start)
		{
			// FileShare.ReadWrite lets the read open the file even if another handle still has it
			// open for writing; carriage returns are removed so the asserts can use "\n".
			using (FileStream stream = new FileStream(ErrorReport.ErrorLogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				stream.Seek(start, SeekOrigin.Begin);
				return new StreamReader(stream).ReadToEnd().Replace("\r", "");
			}
		}

		/// <summary>
		/// Throwing fills in the exception's Source and stack trace, which a newly constructed
		/// exception lacks.
		/// </summary>
		static Exception Thrown()
		{
			try
			{
				throw new IOException("Disk full");
			}
			catch (IOException e)
			{
				return e;
			}
		}

		[Fact]
		public void ShowLogsTheJoinedMessageAndHandsTheErrorToTheConnection()
		{
			TestConnection connection = new TestConnection();
			long start = Length();
			// No user answers the dialog, and the test expects OK to be returned.
			DialogResult result = ErrorReport.Show(new IOException("Disk full"), "Retry?", "Saving", MessageBoxButtons.OKCancel, connection);
			Assert.Equal(DialogResult.OK, result);
			string record = AppendedSince(start);
			// The message is "Sorry, " plus the exception message and a full stop, then a blank
			// line, then the suffix.
			Assert.Contains("Title: Saving\nMessage: Sorry, Disk full.\n\nRetry?\n", record);
			Assert.Contains("Type: System.IO.IOException", record);
			Assert.Equal(new[] { "Saving|Retry?|Disk full" }, connection.Logged);
		}

		[Fact]
		public void WithoutConnectionTheReportGoesToTheConsoleTitledByTheSource()
		{
			// Only the inner exception has been thrown, and the expected title names the test
			// assembly.
			Exception ex = new InvalidOperationException("Could not save", Thrown());
			StringWriter console = new StringWriter();
			TextWriter saved = Console.Out;
			Console.SetOut(console);
			try
			{
				// With no connection, the report is expected on the console, which is captured
				// here and restored in finally.
				ErrorReport.Show(ex, "", null);
			}
			finally
			{
				Console.SetOut(saved);
			}
			Assert.Contains("Title: Error in LanveTec.ENFramework.Tests", console.ToString());
			Assert.Contains("Message: Sorry, Could not save.", console.ToString());
		}

		[Fact]
		public void CancellationIsNeitherWrittenNorHandedOn()
		{
			TestConnection connection = new TestConnection();
			long start = Length();
			// Cancellation still returns OK but neither grows the log nor reaches the connection.
			Assert.Equal(DialogResult.OK, ErrorReport.Show(new OperationCanceledException(), "Stopped", connection));
			Assert.Equal(start, Length());
			Assert.Empty(connection.Logged);
		}

		[Fact]
		public void WriteHandsOnWithoutTouchingTheErrorLog()
		{
			TestConnection connection = new TestConnection();
			long start = Length();
			// Write passes the error to the connection with an empty suffix, and the log length
			// stays the same.
			ErrorReport.Write(new IOException("Disk full"), "Saving", connection);
			Assert.Equal(start, Length());
			Assert.Equal(new[] { "Saving||Disk full" }, connection.Logged);
		}
	}
}
