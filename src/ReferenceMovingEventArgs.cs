namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for events that take a reference argument
/// that are cancellable and that deal with a reference that is
/// being moved.
/// </summary>
public class ReferenceMovingEventArgs : ReferenceCancelEventArgs
{
	/// <summary>
	/// Initializes a new instance of ReferenceMovingEventArgs.
	/// </summary>
	///
	/// <param name="reference">
	/// passed as the Reference property.
	/// </param>
	/// <param name="delta">
	/// the tentative distance to be travelled by the reference.
	/// </param>
	public ReferenceMovingEventArgs(IReference reference, int delta)
	: base(reference)
	{	
		// Handlers may adjust the distance; the caller should use the final Delta.
		this.delta = delta;
	}

	/// <summary>
	/// Gets and sets the Delta distance to be travelled by the
	/// moved reference.
	/// </summary>
	public int Delta
	{
		get
		{
			return delta;
		}
		set
		{
			this.delta = value;
		}
	}

	// INTERNAL MEMBERS
	private int delta;
}

}
