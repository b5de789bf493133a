using System;
using System.Xml;
using System.Windows.Forms;

namespace LanveTec.ENFramework
{
/// <summary>
/// an object that has a connection, a key and a name
/// </summary>
public class ENNamedObject : IENNamedObject
{
	private IConnection mConnection;
	private bool mSaved;
	private Key mKey;
	private string mName;

	/// <summary>
	/// Creates an ENNamedObject ready for adding to the hierarchy
	/// </summary>
	/// <param name="connection">the Connection to this ENNamedObject</param>
	/// <param name="key">the unique key</param>
	/// <param name="name">the name of the object: the pair (key, name) is enough to uniquely identify the object, but keys alone should be sufficient</param>
	protected ENNamedObject(IConnection connection, Key key, string name)
	{
			if (connection == null)
                throw new System.ArgumentNullException("connection","the connection of a named object must not be null");
            if (name == null)
                throw new System.ArgumentNullException("name","the name of a named object must not be null");
		mConnection = connection;
		mKey = key;
		mName = name;
		// A newly built object matches its stored version, so it starts out saved.
		mSaved = true;
	}

	/// <summary>
	/// true if the ENNamedObject is the same as the Document (saved) version
	/// </summary>
	public virtual bool Saved
	{
		get { return mSaved; }
		set { mSaved = value; }
	}

	
	/// <summary>
	/// the name of the object: the pair (key, name) is enough to uniquely identify the object, but keys alone should be sufficient
	/// </summary>
	public virtual string Name
	{
		get
		{
			return mName;
		}
		set
		{
			// Only a real change clears Saved, so assigning the same name leaves the object saved.
			if (mName != value)
			{
				mName = value;
				mSaved = false;
			}
		}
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
		// Changing the key does not clear Saved.
		set
		{
			mKey = value;
		}
	}

	/// <summary>
	/// the Connection to this ENNamedObject
	/// </summary>
	public IConnection Connection
	{
		get
		{
			return mConnection;
		}
	}

	// description
	protected virtual string NodeName
	{
		get { return "object"; }
	}
	protected virtual string DescriptionNoun
	{
		get { return "object"; }
	}
	protected virtual string TitleNoun
	{
		get { return "Object"; }
	}

	/// <summary>
	/// a string that describes the node
	/// </summary>
	/// <returns>a string that describes the node</returns>
	public virtual string Description()
	{
		return DescriptionNoun + " \"" + Name + "\"";
	}

	/// <summary>
	/// a string that describes the node
	/// </summary>
	/// <returns>a string that describes the node</returns>
	/// <param name="flags">how the string will be used, e.g. InTitle means that the string will be put in the title bar so that sentence capitalization should be used</param>
	public virtual string Description(DescriptionUsages flags)
	{
		if ((flags & DescriptionUsages.InTitle) != 0)
			return TitleNoun + " \"" + Name + "\"";
		else
			return DescriptionNoun + " \"" + Name + "\"";
	}

	// data nav
	/// <summary>
	/// appends an 'object' element with name="Name" and key="Key" attributes as a child of rootNode
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	/// <param name="depth">temp or save -> Key = Object.Key.ToString, export -> Key attribute not added</param>
	/// <returns>the new node</returns>
	public virtual XmlElement AppendData(XmlElement rootNode, string depth)
	{
		XmlElement newChild = (XmlElement) rootNode.AppendChild(rootNode.OwnerDocument.CreateElement(NodeName));
		if (depth != "export" && Key != null)
			newChild.SetAttribute("key", Key.ToString());
		newChild.SetAttribute("name", Name);
		return newChild;
	}

	// XMLPath
	/// <summary>
	/// appends an object element with a key attribute as a child of rootNode where key is Object.Key.ToString()
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	/// <param name="isPersistent">true if this node in the hierarchy is in series of persistent nodes</param>
	/// <returns>the new node</returns>
	public virtual XmlElement AppendPath(XmlElement rootNode, bool isPersistent)
	{
		XmlElement newChild = (XmlElement) rootNode.AppendChild(rootNode.OwnerDocument.CreateElement(NodeName));
		newChild.SetAttribute("key", Key.ToString());
		return newChild;
	}

	/// <summary>
	/// a simple wrapper of XMLAppendPath
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	/// <returns>the new node</returns>
	public virtual XmlElement AppendPath(XmlElement rootNode)
	{
		return AppendPath(rootNode, false);
	}

	/// <summary>
	/// same result as "Name"
	/// </summary>
	/// <returns>a string representation of the contents of thise ENNamedObject</returns>
	public override string ToString()
	{
		return Name;
	}

	/// <summary>
	/// Sets the name without clearing Saved, for use during initialisation.
	/// </summary>
	protected void InitializeName(string newName)
	{
		mName = newName;
	}
}

} // namespace LanveTec.ENFramework
