using System;
using System.Xml;
using System.Collections.Generic;

namespace LanveTec.ENFramework
{

/// <summary>
/// Generic list of framework objects.
/// </summary>
public class ENList<T> : List<T>, IENList<T>
	where T:IENObject
{
	#region IENContainer members

	/// <summary>
	/// A default implementation of IENContainer.Resolve
	/// for containers.
	/// </summary>
	///
	/// <param name="toType">
	/// the type of object sought.
	/// </param>
	/// <param name="whoseNode">
	/// the XmlNode properly defining the type of IENContainer
	/// through which the search has passed. The node type depends upon
	/// the __service__code being used, but the actual type needs to be
	/// compatible with the container in which the search is taking place,
	/// and have been created by the corresponding unmarshalling routine.
	/// </param>
	///
	/// <returns>
	/// a list with the result of resolving each item of this list.
	/// </returns>
	public virtual IENObject Resolve(string toType, XmlNode whoseNode)
	{
		// The result has one entry per item, in the same order, and may contain NonexistentObject
		// results.
		ENList<IENObject> result = new ENList<IENObject>();
		foreach (T item in this)
		{
			// Every item must also implement IENContainer, otherwise the cast throws
			// InvalidCastException.
			result.Add(((IENContainer)item).Resolve(toType, whoseNode));
		}
		return result;	
	}
	#endregion
	
	#region IENObject members

	/// <summary>
	/// Implements IENObject.Description in the following way:
	/// "[number of items in list] items".
	/// For example: "12 items".
	/// </summary>
	///
	/// <returns>a description of the list.</returns>
	public string Description()
	{
		return this.Count.ToString() + " items";
	}

	/// <summary>
	/// Implements IENObject.Description in the following way:
	/// "[number of items in list] items",
	/// capitalized when used in a title.
	/// For example: "12 items".
	/// </summary>
	///
	/// <seealso cref="DescriptionUsages"/>
	/// <returns>a description of the list.</returns>
	public string Description(DescriptionUsages flags)
	{
		// InTitle changes only the capital letter. With 12 items this gives "12 Items".
		if((flags & DescriptionUsages.InTitle) != 0)
		{
			int mapped = this.Count;
			return mapped.ToString() + " Items";
		}
		return this.Count.ToString() + " items";
	}

	/// <summary>Implements IENObject.AppendData.</summary>
	public XmlElement AppendData(XmlElement rootNode, string depth)
	{
		foreach(IENObject value in this)
		{
			// Null entries are skipped, so they leave nothing in the XML.
			if(value != null) value.AppendData(rootNode, depth);
		}
		return rootNode;
	}

	/// <exclude></exclude>
	/// <summary>
	/// Implements IENObject.AppendPath.
	/// </summary>
	/// <b>This method should never be called.</b>.
	XmlElement IENObject.AppendPath(XmlElement rootNode)
	{
		// A list has no path of its own; each item supplies one.
		throw new NotSupportedException("XMLAppendPath not supported for " + this.GetType().ToString());
	}

	/// <exclude></exclude>
	/// <summary>
	/// Implements IENObject.AppendPath.
	/// </summary>
	/// <b>This method should never be called.</b>.
	XmlElement IENObject.AppendPath(XmlElement rootNode, bool isPersistent)
	{
		throw new NotSupportedException("XMLAppendPath not supported for " + this.GetType().ToString());
	}
	#endregion
}

}
