using System.ComponentModel;

namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for events that take a Collection argument
/// and are cancellable.
/// </summary>
public class CollectionCancelEventArgs : CancelEventArgs
{
	/// <summary>
	/// Initializes a new instance of CollectionCancelEventArgs.
	/// </summary>
	///
	/// <param name="collection">
	/// passed as the Collection property.
	/// </param>
	public CollectionCancelEventArgs(ICollection collection)
	{
		// No null check; the collection is kept exactly as passed.
		this.collection = collection;
	}

	public ICollection Collection
	{
		get
		{
			return this.collection;
		}
	}
	
	private ICollection collection;
}

}
