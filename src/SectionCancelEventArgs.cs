using System.ComponentModel;

namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for events that take a section argument
/// and are cancellable.
/// </summary>
public class SectionCancelEventArgs : CancelEventArgs
{
	/// <summary>
	/// Initializes a new instance of SectionCancelEventArgs.
	/// </summary>
	///
	/// <param name="section">
	/// passed as the Section property.
	/// </param>
	public SectionCancelEventArgs(ISection section)
	{
		// The section is kept as given; Cancel starts out false.
		this.section = section;
	}

	/// <summary>
	/// Gets the section associated with the event.
	/// </summary>
	public ISection Section
	{
		get
		{
			return this.section;
		}
	}
	private ISection section;
}

}
