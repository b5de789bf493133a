using System.Windows.Forms;

namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for the event that determines when a
/// reference can be moved from one collection to another.
/// </summary>
public class ReferenceMoveInEnabledEventArgs : ReferenceQuestionEventArgs
{
	private ICollection location;

	/// <summary>
	/// Initializes a new instance of ReferenceMoveInEnabledEventArgs.
	/// </summary>
	///
	/// <param name="reference">
	/// passed as the Reference property.
	/// </param>
	/// <param name="location">
	/// the ICollection to which the reference was moved.
	/// </param>
	public ReferenceMoveInEnabledEventArgs(IReference reference, ICollection location)
	: base(reference)
	{
		// Only a request; handlers decide whether the reference may move to this collection.
		this.location = location;
	}

	/// <summary>
	/// Gets the location to which the reference has been moved.
	/// </summary>
	public ICollection Location
	{
		get
		{
			return this.location;
		}
	}
}

}
