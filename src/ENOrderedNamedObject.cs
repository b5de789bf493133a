using System;
using System.Xml;

namespace LanveTec.ENFramework
{
/// <summary>
/// an object that has a connection, a key, an index and a name
/// </summary>
public class ENOrderedNamedObject : ENNamedObject, IComparable
{
	private int mIndex;
	private IENKeyedObject mContainer;

	/// <summary>
	/// Creates an ENOrderNamedObject ready for adding to the hierarchy
	/// </summary>
	/// <param name="connection">the Connection to this ENOrderedNamedObject</param>
	/// <param name="container">the container of this ENOrderedNamedObject</param>
	/// <param name="key">the unique key</param>
	/// <param name="name">the name of the object: the pair (key, name) is enough to uniquely identify the object, but keys alone should be sufficient</param>
	/// <param name="index">the position of this object in the list of child nodes if this node's container</param>
	protected ENOrderedNamedObject(IConnection connection, IENKeyedObject container, Key key, string name, int index) : base(connection, key, name)
	{
			if (container == null)
				throw new System.ArgumentNullException("container","the container of an ordered object must not be null");
			if (index < 0)
				throw new System.ArgumentOutOfRangeException("index", index, "the index of an ordered object must be >= 0");
		mContainer = container;
		mIndex = index;
	}

	/// <summary>
	/// the position of this object in the list of child nodes if this node's container
	/// </summary>
	public int Index
	{
		get
		{
			return mIndex;
		}
		set
		{
			if (mIndex != value)
			{
				mIndex = value;
				Saved = false;
			}
		}
	}

	/// <summary>
	/// adds the argument to the Index
	/// </summary>
	/// <param name="delta">the change in Index</param>
	public void IncrementPosition(int delta)
	{
		// Unlike the Index setter, this does not clear Saved, so it suits shifting siblings after
		// an insert or a removal.
		mIndex += delta;
	}

	/// <summary>
	/// the container of this ENOrderDObject
	/// </summary>
	public IENKeyedObject Container
	{
		get { return mContainer; }
	}

	#region IComparable Members

	/// <summary>
	/// Orders siblings by Index. Comparing objects of other types, or objects from other
	/// containers, throws. Subtracting the indexes cannot overflow, because both are kept
	/// non-negative by the constructor.
	/// </summary>
	public int CompareTo(object obj)
	{
			if (obj is ENOrderedNamedObject)
			{
			ENOrderedNamedObject objNoTemplate = (ENOrderedNamedObject) obj;
			// The containers are compared by reference.
			if (!(objNoTemplate.Container == Container))
			{
				throw new System.ArgumentException("object does not have the same container as this object");
			}
			return mIndex - objNoTemplate.mIndex;
		}
		else
		{
			throw new System.ArgumentException("object is not an ENOrderedNamedObject");
		}
	}

	#endregion

	// Methods
	// XMLPath
	/// <summary>
	/// appends the path of the container to rootNode and then an object element with a key attribute as a child of it, where key is Object.Key.ToString()
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	/// <param name="isPersistent">true if this node in the hierarchy is in series of persistent nodes</param>
	/// <returns>the node of an <see cref="XmlDocument"/> this class checks its children in turn for matching one</returns>
	public override XmlElement AppendPath(XmlElement rootNode, bool isPersistent)
	{
		return base.AppendPath(mContainer.AppendPath(rootNode, isPersistent), isPersistent);
	}

	/// <summary>
	/// a string that describes the node
	/// </summary>
	/// <returns>a string that describes the node</returns>
	/// <param name="flags">how the string will be used, e.g. InTitle means that the string will be put in the title bar so that sentence capitalization should be used</param>
	public override string Description(DescriptionUsages flags)
	{
		if ((flags & DescriptionUsages.InContainer) != 0)
			return base.Description(flags);
		else
			return base.Description(flags) + " of " + mContainer.Description(flags);
	}

	/// <summary>
	/// a string that describes the node
	/// </summary>
	/// <returns>a string that describes the node</returns>
	public override string Description()
	{
		return base.Description() + " of " + mContainer.Description();
	}

	/// <summary>
	/// appends a object element with attributes name and key
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	/// <param name="depth">temp or save -> Key = Object.Key.ToString, export -> Key attribute not added</param>
	/// <returns>the node of an <see cref="XmlDocument"/></returns>
	public override XmlElement AppendData(XmlElement rootNode, string depth)
	{
		XmlElement newChild = base.AppendData(rootNode, depth);
		if (depth != "export")
			newChild.SetAttribute("position", (mIndex+1).ToString());
		return newChild;
	}
}

} // namespace LanveTec.ENFramework
