using System;
using System.Xml;

namespace LanveTec.ENFramework
{
/// <summary>
/// an object that contains an Add-in
/// </summary>
public abstract class AddinHost : ENOrderedNamedObject, IAddinHost, IDisposable
{
	/// <summary>
	/// Creates an AddinHost that is ready for adding to a hierarchy
	/// </summary>
	/// <param name="connection">the Connection to this AddinHost</param>
	/// <param name="container">the container of this AddinHost</param>
	/// <param name="key">the unique identifier for this Add-in</param>
	/// <param name="name">the name of this AddinHost</param>
	/// <param name="index">if this AddinHost's container is an ENList then this is whether the Add-in is the first, second, third (etc) item in the list</param>
	/// <param name="progID">the program ID of the implementation of the Add-in</param>
	protected AddinHost(IConnection connection, IENKeyedObject container, Key key, string name, int index, string progID) : base(connection, container, key, name, index)
	{
		mProgID = progID;
	} 

	/// <summary>
	/// the attribute name to use when getting and setting the program ID
	/// </summary>
	protected virtual string ImplementationAttributeName
	{
		get { return "progID"; }
	}

	#region ImplementationName

	private string mProgID;
	/// <summary>
	/// identification of the ImplementationName
	/// </summary>
	public string ImplementationName
	{
		get
		{
			return mProgID;
		}
		// Changing the program ID does not drop an add-in that was already made.
		set
		{
			if (mProgID != value)
			{
				mProgID = value;
				Saved = false;
			}
		}
	}

	#endregion

	#region Tag object

	private IENAddin mTag;

	/// <summary>
	/// Checks  to see if the 'add-in' object stored in the Tag property is valid, and instantiates it using the ProgID if it is invalid.
	/// </summary>
	public abstract void CheckTag();

	/// <summary>
	/// Returns the add-in which is named by the ProgID property.
	/// 
	/// If the property is invalid, this method will call a method named CheckTag to instantiate it.
	/// </summary>
	public IENAddin Tag
	{
		get
		{
			CheckTag();
			return mTag;
		}
	}

	/// <summary>
	/// true if the Tag was already instantiated
	/// </summary>
	protected bool IsTagInstantiated
	{
		get
		{
			return mTag != null;
		}
	}

	/// <summary>
	/// Sets the instance of an add-in to be stored in the Tag property.
	/// </summary>
	/// <param name="tag">The instance of the add-in.</param>
	protected void SetTag(IENAddin tag)
	{
		mTag = tag;
	}

	/// <summary>
	/// if the tag implements IDisposable then call Dispose on it, set the Tag to null
	/// </summary>
	public void DisposeTag()
	{
		if (mTag != null)
		{
			if (mTag is IDisposable)
				((IDisposable) mTag).Dispose();
			mTag = null;
		}
	}

	#endregion

	#region Data nav

	/// <summary>
	/// appends a node as a child of rootNode and calls the tag's AppendData method as well (unless depth is "save")
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	/// <param name="depth">temp or save -> Key = Object.Key.ToString, export -> Key attribute not added</param>
	/// <returns>the new node</returns>
	public override XmlElement AppendData(XmlElement rootNode, string depth)
	{
		XmlElement newChild = base.AppendData(rootNode, depth);
		newChild.SetAttribute(ImplementationAttributeName, mProgID);
		if (Tag != null && depth != "save")
		{
			try
			{
				Tag.AppendData(newChild, depth);
			}
			catch (Exception e)
			{
				throw FrameworkException.Propagate("while calling " + Tag.GetType().Name + ".AppendData: " + e.Message, e);
			}
		}
		return newChild;
	}

	/// <summary>
	/// the Tag if toType is "tag"
	/// </summary>
	/// <param name="toType">circumstance and use for the resolution, e.g. Source={"users","runtime"}</param>
	/// <param name="whoseNode">an XML node whose value is to be interpreted</param>
	/// <returns>the Tag</returns>
	/// <exception cref="ResolveException">toType is not "tag"</exception>
	public virtual IENObject Resolve(string toType, XmlNode whoseNode)
	{
		switch (toType)
		{
			case "tag":
				return Tag;
			default:
				throw new ResolveException(toType, this);
		}
	}

	#endregion

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing"></param>
	protected virtual void Dispose( bool disposing )
	{
		DisposeTag();
	}

	#region IDisposable Members

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	#endregion
}

} // namespace LanveTec.ENFramework
