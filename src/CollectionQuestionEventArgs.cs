using System.Windows.Forms;

namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for events that take a collection argument.
/// </summary>
public class CollectionQuestionEventArgs : QuestionEventArgs
{
	/// <summary>
	/// The base is built with true, so the answer starts out as yes until a handler changes it.
	/// </summary>
	private ICollection collection;

	/// <summary>
	/// Initializes a new instance of CollectionQuestionEventArgs.
	/// </summary>
	///
	/// <param name="collection">
	/// passed as the argument of the Collection property.
	/// </param>
	public CollectionQuestionEventArgs(ICollection collection)
	: base(true)
	{
		this.collection = collection;
	}

	// public methods and properties

	/// <summary>
	/// Gets the collection associated with the event.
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
