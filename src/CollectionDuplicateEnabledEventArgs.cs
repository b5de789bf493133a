using System.Windows.Forms;

namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for events that take a collection argument and a source Collection,
/// and are cancellable.
/// It is used when the container frameworks wants to know if a ICollection can be
/// added to another ICollection, or used as a template to an ICollection.
/// </summary>
public class CollectionDuplicateEnabledEventArgs : QuestionEventArgs
{
	private ICollection container;
	private ICollection source;
	/// <summary>
	/// All three values are fixed; only the answer to the question can change.
	/// </summary>
	private bool isTemplate;

	/// <summary>
	/// Initializes a new instance of CollectionDuplicateEnabledEventArgs.
	/// </summary>
	///
	/// <param name="container">
	/// passed as the Collection property.
	/// </param>
	/// <param name="source">
	/// passed as the Source property.
	/// </param>
	/// <param name="isTemplate">
	/// passed as the IsTemplate property.
	/// </param>
	public CollectionDuplicateEnabledEventArgs(ICollection container, ICollection source, bool isTemplate)
		: base(true)
	{
		// Container is the receiving collection and Source the one to be copied or used as a
		// template, depending on IsTemplate.
		this.container = container;
		this.source = source;
		this.isTemplate = isTemplate;
	}

	/// <summary>
	/// Gets the collection associated with the event.
	/// </summary>
	public ICollection Container
	{
		get
		{
			return this.container;
		}
	}

	/// <summary>
	/// Gets the source collection associated with the event.
	/// </summary>
	public ICollection Source
	{
		get
		{
			return this.source;
		}
	}
	
	/// <summary>
	/// Gets the value indicationg if the operation is as a template or not.
	/// </summary>
	public bool IsTemplate
	{
		get
		{
			return this.isTemplate;
		}
	}
}

}
