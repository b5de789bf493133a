using System.ComponentModel;

namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for events that take a reference argument
/// and are cancellable.
/// </summary>
public class ReferenceCancelEventArgs : CancelEventArgs
{
	/// <summary>
	/// Initializes a new instance of ReferenceCancelEventArgs.
	/// </summary>
	///
	/// <param name="reference">
	/// passed as the Reference property.
	/// </param>
	public ReferenceCancelEventArgs(IReference reference)
	{
		// Cancel starts out false; one handler setting it stops the operation.
		this.reference = reference;
	}

	/// <summary>
	/// Gets the reference associated with the event.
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
