namespace LanveTec.ENFramework
{
/// <summary>
/// COntains event data for events that take a reference argument
/// and are cancellable and are taking a new name.
/// </summary>
public class ReferenceRenamingEventArgs : ReferenceCancelEventArgs
{
	/// <summary>
	/// Initializes a new instance of ReferenceRenamingEventArgs.
	/// </summary>
	///
	/// <param name="reference">
	/// passed as the Reference property.
	/// </param>
	/// <param name="newName">
	/// the tentative new name of the reference.
	/// </param>
	public ReferenceRenamingEventArgs(IReference reference, string newName)
	: base(reference)
	{
		// Handlers may replace the name; the caller should apply the value that is left once the
		// event is done.
		this.newName = newName;
	}
	
	/// <summary>
	/// Gets or sets the new name of the reference.
	/// </summary>
	///
	/// <value>
	/// the new name of the reference.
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
