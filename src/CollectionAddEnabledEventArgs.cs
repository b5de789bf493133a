/*
 * Event data asking whether a child collection of a given type may be added to a container. It
 * passes true to the QuestionEventArgs base, and the container, child type and template flag are
 * fixed at construction.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanveTec.ENFramework
{
public class CollectionAddEnabledEventArgs : QuestionEventArgs
{
	private ICollection container;
	private ICollectionType childCollectionType;
	private bool isTemplate;
	public CollectionAddEnabledEventArgs(ICollection container, ICollectionType childCollectionType, bool isTemplate) : base(true) {
		this.container = container;
		this.childCollectionType = childCollectionType;
		this.isTemplate = isTemplate;
	}
	public ICollection Container
	{
		get { return container; }
	}
	public bool IsTemplate
	{
		get { return isTemplate; }
	}
	public ICollectionType ChildCollectionType
	{
		get { return childCollectionType; }
	}
}

} // namespace LanveTec.ENFramework
