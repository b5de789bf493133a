using System;

namespace LanveTec.ENFramework
{

/// <summary>
/// Contains event data for events that take a section argument.
/// </summary>
public class SectionEventArgs : EventArgs
{
	private ISection section;

	/// <summary>
	/// Initializes a new instance of SectionEventArgs.
	/// </summary>
	///
	/// <param name="section">
	/// passed as the Section property.
	/// </param>
	public SectionEventArgs(ISection section)
	{
		// The section is stored as given, with no check for null.
		this.section = section;
	}

	/// <summary>
	/// Gets the Section associated with the event.
	/// </summary>
	public ISection Section
	{
		get
		{
			return this.section;
		}
	}
}

}
