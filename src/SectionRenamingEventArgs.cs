namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for events that take a section argument
/// and are cancellable and are taking a new name.
/// </summary>
public class SectionRenamingEventArgs : SectionCancelEventArgs
{
	/// <summary>
	/// Initializes a new instance of SectionRenamingEventArgs.
	/// </summary>
	///
	/// <param name="section">
	/// passed as the Section property.
	/// </param>
	/// <param name="newName">
	/// the tentative new name of the section.
	/// </param>
	public SectionRenamingEventArgs(ISection section, string newName)
	: base(section)
	{
		// Handlers may change the name; the value left after the event is the one applied.
		this.newName = newName;
	}

	/// <summary>
	/// Gets or sets the new name of the section.
	/// </summary>
	///
	/// <value>
	/// the new name of the section.
	/// </value>
	public string NewName
	{
		get
		{
			return this.newName;
		}
		set
		{
			this.newName = value;
		}
	}
	private string newName;
}

}
