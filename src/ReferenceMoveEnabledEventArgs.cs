using System.Windows.Forms;

namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for the event that determines when a
/// reference can be moved within its collection.
/// </summary>
public class ReferenceMoveEnabledEventArgs : ReferenceQuestionEventArgs
{
	/// <summary>
	/// Initializes a new instance of ReferenceMoveEnabledEventArgs.
	/// </summary>
	///
	/// <param name="reference">
	/// a valid IReference defining the reference
	/// being tested by this event.
	/// </param>
	/// <param name="delta">
	/// the tentative distance to be travelled by the reference.
	/// </param>
	public ReferenceMoveEnabledEventArgs(IReference reference, int delta)
	: base(reference)
	{
		// Only a request to move; it cannot be changed here, unlike
		// ReferenceMovingEventArgs.Delta.
		this.delta = delta;
	}

	/// <summary>
	/// Gets the requested travelling distance.
	/// </summary>
	public int Delta
	{
		get
		{
			return this.delta;
		}
	}

	// INTERNAL MEMBERS
	private int delta;
}

}
