/*
 * Event data asking whether a reference from one collection to a target collection may be added.
 * It passes true to the QuestionEventArgs base.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanveTec.ENFramework
{
public class ReferenceAddEnabledEventArgs : QuestionEventArgs
{
	private ICollection container;
	private ICollection target;
	public ReferenceAddEnabledEventArgs(ICollection container, ICollection target) : base(true) {
		this.container = container;
		this.target = target;
	}
	public ICollection Container
	{
		get
		{
			return container;
		}
	}
	public ICollection Target
	{
		get
		{
			return target;
		}
	}
}

} // namespace LanveTec.ENFramework
