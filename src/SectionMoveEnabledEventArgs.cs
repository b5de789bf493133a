/*
 * Event data asking whether a section may move by Delta positions. Delta has a setter, so handlers
 * can change the step.
 */
using System.Windows.Forms;

namespace LanveTec.ENFramework
{
public class SectionMoveEnabledEventArgs : SectionQuestionEventArgs
{
	private int delta;
	public SectionMoveEnabledEventArgs(ISection section, int delta) : base(section) {
		this.delta = delta;
	}
	public int Delta
	{
		get { return delta; }
		set { delta = value; }
	}
}

} // namespace LanveTec.ENFramework
