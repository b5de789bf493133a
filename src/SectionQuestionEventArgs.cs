using System.Windows.Forms;

namespace LanveTec.ENFramework
{
/// <summary>
/// Contains event data for events that take a section argument,
/// and are cancellable.
/// </summary>
public class SectionQuestionEventArgs : QuestionEventArgs
{
	/// <summary>
	/// Initializes a new instance of SectionQuestionEventArgs.
	/// </summary>
	///
	/// <param name="section">
	/// passed as the Section property.
	/// </param>
	public SectionQuestionEventArgs(ISection section)
	: base(true)
	{
		// Starts with the answer yes.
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
