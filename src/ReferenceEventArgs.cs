using System;

namespace LanveTec.ENFramework
{

/// <summary>
/// Contains event data for events that take a reference argument.
/// </summary>
public class ReferenceEventArgs : EventArgs
{
	/// <summary>
	/// The reference is stored as given; a null is neither rejected nor replaced, so handlers must
	/// allow for it.
	/// </summary>
	private IReference reference;

	/// <summary>
	/// Initializes a new instance of ReferenceEventArgs.
	/// </summary>
	///
	/// <param name="reference">
	/// passed as the Reference property.
	/// </param>
	public ReferenceEventArgs(IReference reference)
	{
		this.reference = reference;
	}

	/// <summary>
	/// gets the reference associated with the event.
	/// </summary>
	public IReference Reference
	{
		get
		{
			return this.reference;
		}
	}
}

}
