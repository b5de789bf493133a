/*
 * Event data asking whether a section of a given configuration may be added to a section set. It
 * passes true to the QuestionEventArgs base.
 */
using System.Windows.Forms;

namespace LanveTec.ENFramework
{
public class SectionAddEnabledEventArgs : QuestionEventArgs
{
	private ISectionSet sectionSet;
	private ISectionConfiguration sectionConfiguration;
	public SectionAddEnabledEventArgs(ISectionSet sectionSet, ISectionConfiguration sectionConfiguration) : base(true) {
		this.sectionSet = sectionSet;
		this.sectionConfiguration = sectionConfiguration;
	}
	public ISectionSet SectionSet
	{
		get
		{
			return sectionSet;
		}
	}
	public ISectionConfiguration SectionConfiguration
	{
		get
		{
			return sectionConfiguration;
		}
	}
}

} // namespace LanveTec.ENFramework
