namespace LanveTec.ENFramework
{
/// <summary>
/// Provides data for the event that asks if a transition can be added
/// </summary>
public class TransitionEnabledEventArgs : CollectionQuestionEventArgs
{
	// INITIALIZATION

	/// <summary>
	/// Constructs an instance of TransitionEnabledEventArgs.
	/// </summary>
	///
	/// <param name="collection">
	/// a LanveTec.Common.Dto.ICollection representing the collection being tested.
	/// </param>
	/// <param name="transitionType">
	/// a transitipon representing the type of transition being tested.
	/// </param>
	public TransitionEnabledEventArgs(
		ICollection collection, ITransitionType transitionType)
	: base(collection)
	{
		// The collection has not been touched when this is raised; handlers only decide whether a
		// transition of this type may be added to it.
		this.transitionType = transitionType;
	}

	/// <summary>
	/// A valid ITransition representing the kind of transition
	/// being tested.
	/// </summary>
	public ITransitionType TransitionType
	{
		get
		{
			return this.transitionType;
		}
	}

	// INTERNAL MEMBERS
	private ITransitionType transitionType;
}

}
