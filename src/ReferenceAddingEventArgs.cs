/*
 * Event data for a reference about to be added from a container to a target. The new name and
 * index go to NamedObjectAddingEventArgs.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanveTec.ENFramework
{
public class ReferenceAddingEventArgs : NamedObjectAddingEventArgs
{
	private ICollection container;
	private ICollection target;
	private string path;
	public ReferenceAddingEventArgs(ICollection container, ICollection target, string newName, string path, int index) : base(newName, index) {
		this.container = container;
		this.target = target;
		this.path = path;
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
	/// <summary>
	/// Path has a setter, so a handler can replace the path that was given to the constructor.
	/// </summary>
	public string Path
	{
		get
		{
			return path;
		}
		set
		{
			path = value;
		}
	}
}

} // namespace LanveTec.ENFramework
