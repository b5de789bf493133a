/*
 * Event data for a collection about to be added. It keeps the container, collection type, template
 * flag, owner key and an XML element, and passes the new name and index to
 * NamedObjectAddingEventArgs.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace LanveTec.ENFramework
{
public class CollectionAddingEventArgs : NamedObjectAddingEventArgs
{
	private ICollection container;
	private ICollectionType collectionType;
	private bool isTemplate;
	private Key ownerKey;
	private XmlElement newData;
	public CollectionAddingEventArgs(ICollection container, ICollectionType collectionType, bool isTemplate, Key ownerKey, string newName, int index, XmlElement newData) : base(newName, index) {
		this.container = container;
		this.collectionType = collectionType;
		this.isTemplate = isTemplate;
		this.ownerKey = ownerKey;
		this.newData = newData;
	}

	public ICollection Container
	{
		get
		{
			return container;
		}
	}
	public ICollectionType CollectionType
	{
		get
		{
			return collectionType;
		}
	}
	public bool IsTemplate
	{
		get
		{
			return isTemplate;
		}
	}
	/// <summary>
	/// OwnerKey is the only property here with a setter, so a handler can replace the owner key
	/// that was given to the constructor.
	/// </summary>
	public Key OwnerKey
	{
		get
		{
			return ownerKey;
		}
		set
		{
			ownerKey = value;
		}
	}
	public XmlElement NewData
	{
		get
		{
			return newData;
		}
	}
}

} // namespace LanveTec.ENFramework
