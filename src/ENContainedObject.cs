using System;
using System.Xml;
using System.Windows.Forms;

namespace LanveTec.ENFramework
{
/// <summary>
/// an object that has a Connection and Key
/// </summary>
public class ENContainedObject
{
	private IConnection mConnection;
	private bool mSaved;
	private Key mKey;
	private IENKeyedObject mContainer = null;

	/// <summary>
	/// Creates an ENContainedObject
	/// </summary>
	/// <param name="connection">the Connection to this ENContainedObject</param>
	/// <param name="container">the containerof this ENContainedObject</param>
	/// <param name="key">the unique key</param>
	protected ENContainedObject(IConnection connection, IENKeyedObject container, Key key)
	{
		if (connection == null)
			throw new System.ArgumentNullException("connection","the connection of a named object must not be null");
		// Unlike ENNamedObject, the key is required here, because both AppendPath and AppendData
		// use it.
		if (key == null)
			throw new System.ArgumentNullException("key","the connection of a named object must not be null");
		if (container == null)
			throw new System.ArgumentNullException("container", "the container of an ordered object must not be null");
		mConnection = connection;
		mKey = key;
		mSaved = true;
		mContainer = container;
	}

	/// <summary>
	/// true if the ENContainedObject is the same as the Document (saved) version
	/// </summary>
	public bool Saved
	{
		get { return mSaved; }
		set { mSaved = value; }
	}

	/// <summary>
	/// the unique key
	/// </summary>
	public Key Key
	{
		get
		{
			return mKey;
		}
		set
		{
			mKey = value;
		}
	}

	/// <summary>
	/// the Connection to this ENContainedObject
	/// </summary>
	public IConnection Connection
	{
		get
		{
			return mConnection;
		}
	}

	protected virtual string NodeName
	{
		get { return "object"; }
	}

	/// <summary>
	/// the container of this ENContainedObject
	/// </summary>
	public IENKeyedObject Container
	{
		get
		{
			return mContainer;
		}
	}

	// Methods
	// XMLPath
	/// <summary>
	/// appends the path of the container to rootNode and then an object element with a key attribute as a child of it, where key is Object.Key.ToString()
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	/// <param name="isPersistent">true if this node in the hierarchy is in series of persistent nodes</param>
	/// <returns>the node of an <see cref="XmlDocument"/> this class checks its children in turn for matching one</returns>
	public virtual XmlElement AppendPath(XmlElement rootNode, bool isPersistent)
	{
		// The element is placed under the container's path, so the full path is built from the
		// root down.
		XmlElement newChild = (XmlElement) mContainer.AppendPath(rootNode, isPersistent).AppendChild(rootNode.OwnerDocument.CreateElement(NodeName));
		newChild.SetAttribute("key", Key.ToString());
		return newChild;
	}

	/// <summary>
	/// a simple wrapper of XMLAppendPath
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	/// <returns>the node of an <see cref="XmlDocument"/> this class checks its children in turn for matching one</returns>
	public virtual XmlElement AppendPath(XmlElement rootNode)
	{
		return AppendPath(rootNode, false);
	}

	/// <summary>
	/// appends an object element to the node
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	/// <param name="depth">temp or save -> Key = Object.Key.ToString, export -> Key attribute not added</param>
	/// <returns>the node of an <see cref="XmlDocument"/></returns>
	public virtual XmlElement AppendData(XmlElement rootNode, string depth)
	{	
		XmlElement newChild = (XmlElement) rootNode.AppendChild(rootNode.OwnerDocument.CreateElement(NodeName));
		if (depth != "export")
			newChild.SetAttribute("key", Key.ToString());
		return newChild;
	}
}

} // namespace LanveTec.ENFramework
