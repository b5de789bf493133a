using System.Windows.Forms;

namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for events that take a reference argument,
/// and are cancellable.
/// </summary>
public class ReferenceQuestionEventArgs : QuestionEventArgs
{
	/// <summary>
	/// The answer starts out as yes and a handler must change it to refuse.
	/// </summary>
	private IReference reference;

	/// <summary>
	/// Initializes a new instance of ReferenceQuestionEventArgs.
	/// </summary>
	///
	/// <param name="reference">
	/// passed as the argument of the Reference property.
	/// </param>
	public ReferenceQuestionEventArgs(IReference reference)
	: base(true)
	{
		this.reference = reference;
	}
	public IReference Reference
	{
		get
		{
			return this.reference;
		}
	}
}

}
