/*
 * Reports an exception in up to three places. It appends to a size-capped temp log, shows a
 * message box when the process is interactive, and writes to the connection's log or else the
 * console. Every Show overload ends in the six-argument one, and the Write overloads skip the
 * dialog and the temp file. A static flag turns a report that arrives while one is being shown
 * into an immediate OK.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;


namespace LanveTec.ENFramework
{
public static class ErrorReport
{
	/// <summary>
	/// An unnamed Mutex is local to this process, so it only orders appends between this process's
	/// threads.
	/// </summary>
	private static Mutex fileMutex = new Mutex();
	public static DialogResult Show(Exception ex, string messageSuffix, string title, MessageBoxButtons buttons, IConnection connection)
	{
		return Show(ex, messageSuffix, title, buttons, MessageBoxIcon.Hand, connection);
	}
	/// <summary>
	/// "Disk full" with the suffix "Try again" gives "Disk full.\n\nTry again". A suffix that
	/// already starts with two newlines is kept as is, and an empty suffix adds nothing after the
	/// period.
	/// </summary>
	private static string Join(Exception ex, string messageSuffix)
	{
		string message = ex.Message;
		if (!message.EndsWith("."))
		{
			message = message + ".";
		}
		if (messageSuffix.Length > 0 && !messageSuffix.StartsWith("\n\n"))
		{
			message = message + "\n\n";
		}
		return message + messageSuffix;
	}
	/// <summary>
	/// Set for the whole of a report. A call made meanwhile, for example from a message pumped
	/// while the modal box is open, logs nothing and returns OK.
	/// </summary>
	private static bool mShowingError = false;
	public static DialogResult Show(Exception ex, string messageSuffix, string title, MessageBoxButtons buttons, MessageBoxIcon icon, IConnection connection)
	{
		if (mShowingError)
		{
			return DialogResult.OK;
		}
		mShowingError = true;
		try
		{
			// An empty title is replaced by the Source of the innermost exception.
			if (title.Length == 0)
			{
				title = "Error in " + ex.GetBaseException().Source;
			}
			DialogResult outcome;
			// A cancellation is not written anywhere and shows no box.
			if (!(ex is OperationCanceledException))
			{
				WriteToTempFile(ex, messageSuffix, title);
				string message = Join(ex, messageSuffix);
				// Without a user interface, no box is shown and OK is returned as though the user
				// had confirmed.
				if (!Environment.UserInteractive)
				{
					outcome = DialogResult.OK;
				}
				else
				{
					outcome = MessageBox.Show("Sorry, " + message, title, buttons, icon);
				}
				if (connection != null)
				{
					connection.WriteLogStream(ex, messageSuffix, title);
				}
				else
				{
					WriteToConsole(ex, messageSuffix, title);
				}
			}
			else
			{
				outcome = DialogResult.OK;
			}
			return outcome;
		}
		finally
		{
			mShowingError = false;
		}
	}
	private static void WriteToTempFile(Exception e, string messageSuffix, string title)
	{
		fileMutex.WaitOne();
		try
		{
			string tempPath = ErrorLogPath;
			// Once the log passes 1,000,000 bytes it is deleted, so the next entry starts a fresh
			// file.
			if (File.Exists(tempPath))
			{
				if (new FileInfo(tempPath).Length > 1000000)
				{
					File.Delete(tempPath);
				}
			}
			using (FileStream stream = new FileStream(tempPath, FileMode.Append, FileAccess.Write, FileShare.Write))
			using (StreamWriter writer = new StreamWriter(stream))
			{
				writer.WriteLine("Current Thread ID: " + Thread.CurrentThread.ManagedThreadId.ToString("00000000"));
				writer.WriteLine("Current Time: " + DateTime.Now.ToString());
				writer.WriteLine("Title: " + title);
				writer.WriteLine("Message: Sorry, " + Join(e, messageSuffix));
				writer.WriteLine("Source: " + e.GetBaseException().StackTrace);
				writer.WriteLine("Type: " + e.GetType().FullName);
				writer.WriteLine("");
				writer.Close();
			}
		}
		catch (Exception)
		{
		}
		finally
		{
			// Released in finally, so a failed write cannot leave the mutex held for the next
			// report.
			fileMutex.ReleaseMutex();
		}
	}
	public static string ErrorLogPath
	{
		get
		{
			return Path.Combine(Path.GetTempPath(), "ENErrors.log");
		}
	}
	private static void WriteToConsole(Exception e, string messageSuffix, string title)
	{
		Console.WriteLine();
		Console.WriteLine("The Following Error Message Appeared:");
		Console.WriteLine("Title: " + title);
		Console.WriteLine("Message: Sorry, " + Join(e, messageSuffix));
		Console.WriteLine("Source: " + e.GetBaseException().StackTrace);
		Console.WriteLine("Type: " + e.GetType().FullName);
	}
	public static DialogResult Show(Exception ex, string title, IConnection connection)
	{
		return Show(ex, "", title, MessageBoxButtons.OK, connection);
	}
	public static void Write(Exception ex, string title, IConnection connection)
	{
		Write(ex, "", title, connection);
	}
	public static void Write(Exception ex, string messageSuffix, string title, IConnection connection)
	{
		if (connection != null)
		{
			connection.WriteLogStream(ex, messageSuffix, title);
		}
		else
		{
			WriteToConsole(ex, messageSuffix, title);
		}
	}
}

} // namespace LanveTec.ENFramework
