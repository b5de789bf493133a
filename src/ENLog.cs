using System;
using System.Reflection;
using System.Threading;
using System.IO;
using System.Collections.Generic;

namespace LanveTec.ENFramework
{

/// <summary>
/// A simple file-based log system.
/// Applications can write to it using ENLog.Write,
/// and developers can set it up through Open and Close.
/// There is only one instance of this class, and it is represented by the
/// ENApplication.Log object.
/// </summary>
public class ENLog
{
	/// <summary>
	/// Initializes a new instance of ENLog.
	/// </summary>
	///
	/// <seealso cref="ENApplication.Log"/>
	public ENLog()
	{
		// Timestamps in the log count the seconds since this constructor ran.
		startTime = DateTime.Now;
		mLineCount = 1;
	}

	/// <summary>
	/// Gets the flag indicating if there is at least one stream opened.
	/// </summary>
	///
	/// <value>
	/// true if there is at least one stream opened to log, false otherwise.
	/// </value>
	public bool IsOpen
	{
		get
		{
			return mLogStreams.Count > 0;
		}
	}
	/// <summary>
	/// A Mutex with no name only serialises threads in this process; other processes writing the
	/// same file are not coordinated.
	/// </summary>
	static Mutex fileMutex = new Mutex();

	/// <summary>
	/// Adds a new log file to the list of fileds in which log messages will be written.
	/// </summary>
	/// <param name="fileName">
	/// The pull file name where the messages should be written.
	/// </param>
	public void Open(string fileName)
	{
		// Nothing is opened here; the file is opened, appended to and closed on every Write.
		mLogStreams.Push(fileName);
	}

	/// <summary>
	/// Closes the top-most log file.
	/// </summary>
	public void Close()
	{
		if (mLogStreams.Count == 0)
			return;

		mLogStreams.Pop();
	}

	/// <summary>
	/// Writes a message in the top-most log file,
	/// that is, the one most recently added with Open
	/// and not yet removed with Close.
	/// </summary>
	///
	/// <param name="value">
	/// the message to write into the file.
	/// </param>
	public void Write(string value)
	{
		if (mLogStreams.Count > 0)
		{
			DateTime now = DateTime.Now;
			TimeSpan age = now.Subtract(startTime);
			string logFileName = mLogStreams.Peek();
			// Only the top file is written to; files further down the stack get nothing.
			fileMutex.WaitOne();
			try
			{
				using (FileStream logFile = new FileStream(logFileName, FileMode.Append, FileAccess.Write, FileShare.Write))
				using (StreamWriter writer = new StreamWriter(logFile))
				{
					string message =
						System.Threading.Thread.CurrentThread.ManagedThreadId.ToString("00000000") + " " +
						mLineCount.ToString("00000") + " " +
						age.TotalSeconds.ToString("00000.0000") +
						" : " + value;
					writer.WriteLine(message);
					writer.Close();
				}
			}
			catch (Exception)
			{
				//This may happen because some operating systems (notably some Windows
				//versions do not support this kind of file sharing.
			}
			finally
			{
				// Counts failed writes as well, so gaps in the line numbers mark lines that were lost.
				mLineCount++;
				fileMutex.ReleaseMutex();
			}
		}
	}

	static string Join(Exception e, string messageSuffix)
	{
		string sentence = e.Message;
		if (!sentence.EndsWith("."))
			sentence += ".";
		// Makes sure there is one blank-line break between the message and the suffix. "Bad input"
		// with "Retry" gives "Bad input.\n\nRetry".
		if (messageSuffix.Length > 0 && !messageSuffix.StartsWith("\n\n"))
			sentence += "\n\n";
		return sentence + messageSuffix;
	}

	/// <summary>
	/// Writes an exception in the log file.
	/// </summary>
	/// <param name="ex">
	/// An exception to be logged.
	/// </param>
	/// <param name="messageSuffix">
	/// to be added at the end of the error message.
	/// </param>
	/// <param name="title">
	/// The title of the extra message that accompanies the description of the
	/// exception, for logging purposes.
	/// </param>
	public void Write(Exception ex, string messageSuffix, string title)
	{
		string allMessages = Join(ex, messageSuffix);
		Write("");
		Write("The Following Error Message Appeared:");
		Write("Title: " + title);
		Write("Message: Sorry, " + allMessages);
		Console.WriteLine();
		Console.WriteLine("The Following Error Message Appeared:");
		Console.WriteLine("Title: " + title);
		Console.WriteLine("Message: Sorry, " + allMessages);
		WriteException(ex);
	}

	void WriteException(Exception ex)
	{
		// Innermost exception first, so the root cause appears at the top.
		if (ex.InnerException != null)
			WriteException(ex.InnerException);

		Write("Source:  " + ex.StackTrace);
		Write("Type:    " + ex.GetType().FullName);
		Write("Message: " + ex.Message);

		Console.WriteLine("Source:  " + ex.StackTrace);
		Console.WriteLine("Type:    " + ex.GetType().FullName);
		Console.WriteLine("Message: " + ex.Message);
	}

	/// <summary>
	/// Writes a message in the log file, calling Write(string)
	/// after composing the string 
	/// '<c>type.Assembly.GetName().Name<c/>' + '<c>.<c/>' + '<c>type.Name<c/>'
	/// + '<c>.<c/>' + '<c>routine<c/>' as its argument.
	/// will have lines written of the form <c>type + "." + routine + ": " + message</c>.
	/// </summary>
	///
	/// <param name="type">
	/// the Type of the Object sending the message,
	/// or typeof(<i>some class</i>) for static methods.
	/// </param>
	/// <param name="routine">
	/// the name of the method sending the call.
	/// </param>
	/// <param name="message">
	/// the message to write into the file.
	/// </param>
	public void Write(Type type, string routine, string message)
	{
		Assembly anAssembly = type.Assembly;
		string typeName = type.Name;
		// "Assembly.Type.routine" becomes the current action.
		Write(anAssembly.GetName().Name + "." + typeName + "." + routine, message);
	}

	/// <summary>
	/// Writes a message generated by this framework to the log,
	/// and records the action being performed.
	/// </summary>
	/// <param name="currentAction">Current action</param>
	/// <param name="message">Message to indicate condition when logging</param>
	public void Write(string currentAction, string message)
	{
		// Changes the current action as a side effect; ENLogMonitor relies on this.
		this.currentAction = currentAction;
		Write("==>> " + currentAction + ": " + message);
	}
	
	public string CurrentAction
	{
		get
		{
			return this.currentAction;
		}
		set
		{
			this.currentAction = value;
		}
	}

	#region Data Members
	DateTime startTime;
	int mLineCount;

	string currentAction;
	Stack<string> mLogStreams = new Stack<string>();
	#endregion
}

}
