namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for events that take a section argument,
/// that are cancellable and that deal with a section that is
/// being moved.
/// </summary>
public class SectionMovingEventArgs : SectionCancelEventArgs
{
	/// <summary>
	/// Initializes a new instance of SectionMovingEventArgs.
	/// </summary>
	///
	/// <param name="section">
	/// a valid ISection associated with the event.
	/// </param>
	/// <param name="delta">
	/// the tentative distance to be travelled by the section.
	/// </param>
	public SectionMovingEventArgs(ISection section, int delta)
	: base(section)
	{
		// Handlers may change the distance before the move; the sign gives the direction and zero
		// is passed through as is.
		this.delta = delta;
	}

	/// <summary>
	/// Gets and sets the Delta distance to be travelled by the
	/// moved section.
	/// </summary>
	public int Delta
	{
		get
		{
			return this.delta;
		}
		set
		{
			this.delta = value;
		}
	}

	// INTERNAL MEMBERS
	private int delta;
}

}
