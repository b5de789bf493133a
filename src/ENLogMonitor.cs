using System;

namespace LanveTec.ENFramework
{
/// <summary>
/// Writes and action about to start to the log,
/// then saves the last current action, and allows that initial action
/// to be printed at the end of the action.
/// </summary>
public class ENLogMonitor : IDisposable
{
	private ENLog log;
	private string lastAction;

	/// <summary>
	/// Initializes a new instance of ENLogMonitor.
	/// </summary>
	///
	/// <param name="log">
	/// The log being using at that moment (application Log property).
	/// </param>
	/// <param name="action">
	/// the description of what is about to be done.
	/// </param>
	/// <param name="message">
	/// describing what is about to be done.
	/// </param>
	///
	/// <exception cref="ArgumentNullException">
	/// If log is null.
	/// </exception>
	public ENLogMonitor(ENLog log, string action, string message)
	{
		this.log = log;
		// Saved before Write replaces it, so that Dispose can put it back; a null log throws
		// NullReferenceException here.
		lastAction = log.CurrentAction;
		log.Write(action, message);
	}

	/// <summary>
	/// Initializes a new instance of ENLogMonitor.
	/// </summary>
	///
	/// <param name="log">The log being using at that moment (application Log property)</param>
	/// <param name="type">The calling type</param>
	/// <param name="routine">The calling routine</param>
	/// <param name="message">A description of what is about to be done.</param>
	///
	/// <exception cref="ArgumentNullException">If log is null</exception>
	public ENLogMonitor(ENLog log, Type type, string routine, string message)
	{
		this.log = log;
		lastAction = log.CurrentAction;
		log.Write(type, routine, message);
	}

	/// <summary>
	/// Initializes a new instance of ENLogMonitor.
	/// </summary>
	///
	/// <param name="log">
	/// The log being using at that moment (application Log property).
	/// </param>
	/// <param name="item">
	/// The calling object.
	/// </param>
	/// <param name="routine">
	/// the calling routine.
	/// </param>
	/// <param name="message">
	/// A description of what is about to be done.
	/// </param>
	///
	/// <exception cref="ArgumentNullException">
	/// if log is null.
	/// </exception>
	public ENLogMonitor(ENLog log, object item, string routine, string message)
	:this(log, item.GetType(), routine, message)
	{
	}
	
	/// <summary>
	/// Releases all resources used by ENLogMonitor.
	/// </summary>
	public void Dispose() 
	{
		Dispose(true);
		// There is no finalizer here, so this matters only to subclasses that add one.
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Dispose(bool disposing) alows your class to handle deterministic
	/// destructions properly.
	/// </summary>
	///
	/// <param name="isDisposing">
	/// determines if this method is being called from either the Dispose or from the Finalize method.
	/// When true, it restores the last current action in the log.
	/// </param>
	protected virtual void Dispose(bool isDisposing)
	{
		if (isDisposing)
		{
			// Logs the action that is current at dispose time, which nested monitors have already
			// put back, then restores the outer one.
			log.Write("<<== " + log.CurrentAction);
			log.CurrentAction = lastAction;
		}
	}
}

}
