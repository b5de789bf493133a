using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;

namespace LanveTec.ENFramework
{
/// <summary>
/// A collection of the ENObject instances in a dictionary ordered by 'TKey'.
/// </summary>
/// <typeparam name="TKey">Any object that implements IComparable&lt;TKey&gt;, usually a string, integer, DateTime, decimal or similar primitive type.</typeparam>
/// <typeparam name="TValue">Any ENObject.</typeparam>
public sealed class ENSortedList<TKey, TValue> : SortedList<TKey, TValue>, IENContainer where TValue : IENObject
{
	/// <summary>
	/// returns an ENList of the results of resolving each contained item
	/// </summary>
	/// <param name="toType">circumstance and use for the resolution, e.g. Source={"users","runtime"}</param>
	/// <param name="whoseNode">an XML node whose value is to be interpreted</param>
	/// <returns>an ENList of the resolved items</returns>
	public IENObject Resolve(string toType, XmlNode whoseNode)
	{
		ENList<IENObject> result = new ENList<IENObject>();
		foreach (TValue item in Values)
		{
			result.Add(((IENContainer)item).Resolve(toType, whoseNode));
		}
		return result;
	}

	/// <summary>
	/// a string of the form "N items"
	/// </summary>
	/// <returns>a string of the form "N items"</returns>
	public string Description()
	{
		return Count.ToString() + " items";
	}

	/// <summary>
	/// a string of the form "N items"
	/// </summary>
	/// <returns>a string of the form "N items"</returns>
	/// <param name="flags">how the string will be used, e.g. InTitle means that the string will be put in the title bar so that sentence capitalization should be used</param>
	public string Description(DescriptionUsages flags)
	{
		if ((flags & DescriptionUsages.InTitle) != 0)
		{
			int number = Count;
			return number.ToString() + " Items";
		}
		else
		{
			return Count.ToString() + " items";
		}
	}
	
	/// <summary>
	/// appends the XML for each item to the node
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	/// <param name="depth">temp or save -> Key = Object.Key.ToString, export -> Key attribute not added</param>
	/// <returns>rootNode</returns>
	public XmlElement AppendData(XmlElement rootNode, string depth)
	{
		foreach (TValue childNode in Values)
		{
			IENObject child = childNode;
			if (child != null)
			{
				child.AppendData(rootNode, depth);
			}
		}
		return rootNode;
	}

	/// <summary>
	///  not supported because it makes no sense: implemented to keep the compiler happy
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	XmlElement IENObject.AppendPath(XmlElement rootNode)
	{
		throw new System.NotSupportedException("XMLAppendPath not supported for " + GetType().ToString());
	}

	/// <summary>
	/// not supported because it makes no sense: implemented to keep the compiler happy
	/// </summary>
	/// <param name="rootNode">the node of an <see cref="XmlDocument"/> to which is appended the new node</param>
	/// <param name="isPersistent">true if this node in the hierarchy is in series of persistent nodes</param>
	XmlElement IENObject.AppendPath(XmlElement rootNode, bool isPersistent)
	{
		throw new System.NotSupportedException("XMLAppendPath not supported for " + GetType().ToString());
	}
}

} // namespace LanveTec.ENFramework
