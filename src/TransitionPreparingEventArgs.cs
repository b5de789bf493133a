using System.Collections.Generic;
using System.Xml;

namespace LanveTec.ENFramework
{
/// <summary>
/// Provides data for a cancelable event raised while a transition of a collection is being prepared
/// </summary>
public class TransitionPreparingEventArgs : CollectionCancelEventArgs
{
	private XmlElement newData;
	private ITransitionType transitionType;
	/// <summary>
	/// Create a TransitionPreparingEventArgs from its arguments
	/// </summary>
	/// <param name="collection">the collection of the transition</param>
	/// <param name="transitionType">the type of transition</param>
	/// <param name="newData">the data used to construct this, may be null</param>
	public TransitionPreparingEventArgs(ICollection collection, ITransitionType transitionType, XmlElement newData) : base(collection) {
		this.transitionType = transitionType;
		this.newData = newData;
	}

	/// <summary>
	/// type of transition being added to a cell
	/// </summary>
	public ITransitionType TransitionType
	{
		get
		{
			return transitionType;
		}
	}

	/// <summary>
	/// an XML fragment which can be used by the event handler to save some state which may be of use in other handlers of the same event
	/// </summary>
	public XmlElement NewData
	{
		get { return newData; }
	}
}

} // namespace LanveTec.ENFramework
