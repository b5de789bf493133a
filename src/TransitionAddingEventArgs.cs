using System.Xml;

namespace LanveTec.ENFramework
{
/// <summary>
/// Provides data for the event that occurs before a transition is added.
/// </summary>
public class TransitionAddingEventArgs : CollectionCancelEventArgs
{
	// INITIALIZATION

	/// <summary>
	/// Constructs an instance of TransitionAddingEventArgs.
	/// </summary>
	///
	/// <param name="collection">
	/// a ICollection representing the collection being affected.
	/// </param>
	/// <param name="transition">
	/// a transition object representing the type of transition being affected.
	/// </param>
	/// <param name="newData">
	/// the empty XML container on which the contents of the affected transition
	/// is to be written to.
	/// </param>
	public TransitionAddingEventArgs(
		ICollection collection, ITransition transition,
		XmlElement newData)
	: base(collection)
	{
		// NewData arrives empty; whatever handlers write is what the transition is created from.
		this.transition = transition;
		this.newData = newData; 
	}
	
	// PUBLIC MEMBERS
	/// <summary>
	/// A valid ITransition representing the kind of transition
	/// being added.
	/// </summary>
	public ITransition Transition
	{
		get
		{
			return this.transition;
		}
	}
	/// <summary>
	/// An XML element to which transition creation can write
	/// the contents of the new transition, if it wants to.
	/// It is the responsibility of both the Framework__environment and the__service__code
	/// to ensure the consistency of the XML data thus written.
	/// </summary>
	public XmlElement NewData
	{
		get
		{
			return this.newData;
		}
	}
	
	// INTERNAL MEMBERS
	private ITransition transition;
	private XmlElement newData;
	
}

}
