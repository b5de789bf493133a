using System;

namespace LanveTec.ENFramework
{

/// <summary>
/// Contains event data for events that take a collection argument.
/// </summary>
public class CollectionEventArgs : EventArgs
{
	private ICollection collection;

	/// <summary>
	/// Initializes a new instance of CollectionEventArgs.
	/// </summary>
	///
	/// <param name="collection">
	/// passed as the Collection property.
	/// </param>
	public CollectionEventArgs(ICollection collection)
	{
		// The collection is stored as given, with no check for null.
		this.collection = collection;
	}
	
	/// <summary>
	/// Gets the collection affected by the event.
	/// </summary>
	public ICollection Collection
	{
		get
		{
			return this.collection;
		}
	}
}

}
