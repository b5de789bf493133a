using System;
using System.Xml;

namespace LanveTec.ENFramework
{

/// <summary>
/// Provides data for the event that occurs after a collection is added.
/// </summary>
public class CollectionAddedEventArgs : EventArgs
{
	// INITIALIZATION

	/// <summary>
	/// Constructs an instance of CollectionAddedEventArgs.
	/// </summary>
	///
	/// <param name="container">
	/// a ICollection representing the container of the collection being added.
	/// </param>
	/// <param name="target">
	/// a ICollection representing the result collection of the addition.
	/// </param>
	/// <param name="newData">
	/// the XML container on which the contents of the affected collection
	/// were written.
	/// </param>
	public CollectionAddedEventArgs(
		ICollection container,
		ICollection target,
		XmlElement newData)
	{
		// The three values are only read back; the container holds Target, which was built from
		// NewData.
		this.container = container;
		this.target = target;
		this.newData = newData;
	}

	// PUBLIC MEMBERS

	/// <summary>
	/// A ICollection representing collection containing the added one
	/// </summary>
	public ICollection Container
	{
		get
		{
			return this.container;
		}
	}
	/// <summary>
	/// A ICollection representing the new added collection.
	/// </summary>
	public ICollection Target
	{
		get
		{
			return this.target;
		}

	}
	/// <summary>
	/// An XML element to which collection creation
	/// has written the contents of the collection, if it wants to.
	/// It is the responsibility of both the Framework__environment and the__service__code
	/// to have ensured the consistency of the XML data thus written.
	/// </summary>
	public XmlElement NewData
	{
		get
		{
			return this.newData;
		}
	}

	// INTERNAL MEMBERS

	private ICollection container;
	private ICollection target;
	private XmlElement newData;
}

}
