/*
 * Event data asking whether a section may be duplicated, carrying a section set beside the section
 * held by its base.
 */
namespace LanveTec.ENFramework
{
public class SectionDuplicateEnabledEventArgs : SectionQuestionEventArgs
{
	private ISectionSet sectionSet;
	public SectionDuplicateEnabledEventArgs(ISection section, ISectionSet sectionSet) : base(section) {
		this.sectionSet = sectionSet;
	}
	public ISectionSet SectionSet
	{
		get { return sectionSet; }
	}
}

} // namespace LanveTec.ENFramework
