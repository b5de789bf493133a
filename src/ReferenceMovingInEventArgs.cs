/*
 * Event data for moving a reference into another collection. The reference goes to
 * ReferenceCancelEventArgs, and only the destination is kept here.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanveTec.ENFramework
{
public class ReferenceMovingInEventArgs : ReferenceCancelEventArgs
{
	private ICollection newContainer;
	public ReferenceMovingInEventArgs(IReference reference, ICollection newContainer) : base(reference) {
		this.newContainer = newContainer;
	}
	public ICollection NewContainer
	{
		get
		{
			return newContainer;
		}
	}
}

} // namespace LanveTec.ENFramework
