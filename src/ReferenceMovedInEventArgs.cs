namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for events that take a reference argument,
/// and where the reference has been moved from a locaton.
/// </summary>
public class ReferenceMovedInEventArgs : ReferenceEventArgs
{
	/// <summary>
	/// Holds where the reference came from; the reference itself is already in its new collection
	/// when this is raised.
	/// </summary>
	private ICollection oldContainer;

	/// <summary>
	/// Initializes a new instance of ReferenceEventArgs.
	/// </summary>
	///
	/// <param name="reference">
	/// passed as the Reference property.
	/// </param>
	/// <param name="oldContainer">
	/// passed as the OldContainer property.
	/// </param>
	public ReferenceMovedInEventArgs(IReference reference, ICollection oldContainer)
	: base(reference)
	{
		this.oldContainer = oldContainer;
	}

	/// <summary>
	/// The collection from which the reference has been moved.
	/// </summary>
	public ICollection OldContainer
	{
		get
		{
			return this.oldContainer;
		}
	}
}

}
