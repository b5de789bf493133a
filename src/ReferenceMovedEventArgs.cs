using System;

namespace LanveTec.ENFramework
{

/// <summary>
/// Contains event data for events that take reference argument.
/// </summary>
public class ReferenceMovedEventArgs : EventArgs
{
	/// <summary>
	/// Initializes a new instance of ReferenceMovedEventArgs.
	/// </summary>
	///
	/// <param name="reference">
	/// passed as the Reference property.
	/// </param>
	public ReferenceMovedEventArgs(IReference reference)
	{
		// Carries only the reference; where it was moved from is not part of this event.
		this.reference = reference;
	}

	/// <summary>
	/// Gets the Reference associated with the event.
	/// </summary>
	public IReference Reference
	{
		get
		{
			return this.reference;
		}
	}

	private IReference reference;
}

}
