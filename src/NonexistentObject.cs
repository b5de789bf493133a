using System.Xml;

namespace LanveTec.ENFramework
{
/// <summary>
/// Implements an object returned by IENContainer.Resolve for failed object searches.
/// A NonexistentObject holds a reference to the object which was being
/// searched when the search failed.
/// </summary>
/// <seealso cref="IENContainer"/><seealso href="ENFramework.htm" target="manual" />
/// For a general discussion about containment and searching.
public sealed class NonexistentObject : IENContainer
{
	private IENObject mFromObject;
	private string mToType;

	// INITIALIZATION

	/// <summary>
	/// Initializes a new instance of NonexistentObject.
	/// </summary>
	///
	/// <param name="fromObject">
	/// the object where the search failed.
	/// </param>
	/// <param name="toType">
	/// a string representing the type of the object being sought.
	/// </param>
	public NonexistentObject(IENObject fromObject, string toType)
	{
		// Either argument may be null; Description then falls back to "item" or leaves out the
		// container.
		this.mFromObject = fromObject;
		this.mToType = toType;
	}
	// IENObject MEMBERS

	/// <summary>
	/// Calls Description(DescriptionUsages.None).
	/// </summary>
	///
	/// <returns>
	/// a string with the description of the nonexists object.
	/// </returns>
	string IENObject.Description()
	{
		// Goes through the interface, because the members are implemented explicitly.
		return ((IENObject)this).Description(DescriptionUsages.None);
	}

	/// <summary>
	/// Implements IENObject.Description
	/// </summary>
	///
	/// <seealso cref="DescriptionUsages"/>
	/// <returns>a description of the non existent object.</returns>
	string IENObject.Description(DescriptionUsages flags)
	{
		string mappedType;
		if((flags & DescriptionUsages.InTitle) != 0)
		{
			if(this.mToType == null)
			{
				mappedType = "Item";
			}
			else
			{
				mappedType = this.mToType;
			}
			if(this.mFromObject == null)
			{
				return "Non-Existent " + mappedType;
			}
			// Recurses up the chain of failed searches. "Non-Existent Section Contained by
			// Non-Existent Item".
			return "Non-Existent " + mappedType + " Contained by " + this.mFromObject.Description(flags);
		}
		if(this.mToType == null)
		{
			mappedType = "item";
		}
		else
		{
			mappedType = this.mToType;
		}
		if(this.mFromObject == null)
		{
			return "non-existent " + mappedType;
		}
		return "non-existent " + mappedType + " contained by " + this.mFromObject.Description(flags);
	}
	#region XML Serialization Data
	/// <summary>
	/// Implements IENObject.AppendData.
	/// </summary>
	XmlElement IENObject.AppendData(XmlElement rootNode, string depth)
	{
		// Writes an empty marker element so that the failed result still shows up in the XML.
		return (XmlElement)rootNode.AppendChild(
			rootNode.OwnerDocument.CreateElement("nonExistentObject")
		);
	}

	/// <exclude/>
	/// <summary>
	/// Implements IENObject.AppendPath, which throws always a ResolveException.
	/// </summary>
	XmlElement IENObject.AppendPath(XmlElement rootNode)
	{
		// No path can be built for a search that failed.
		throw new ResolveException("the specified " + this.mToType + " does not exist");
	}

	/// <exclude/>
	/// <summary>
	/// Implements IENObject.AppendPath, which throws always a ResolveException.
	/// </summary>
	XmlElement IENObject.AppendPath(XmlElement rootNode, bool isPersistent)
	{
		throw new ResolveException("the specified " + this.mToType + " does not exist");
	}
	#endregion
	#region IENContainer members

	/// <summary>
	/// Always returns another NonexistentObject.
	/// </summary>
	///
	/// <param name="toType">
	/// the type of object sought.
	/// </param>
	/// <param name="whoseNode">
	/// the XmlNode properly defining the type of IENContainer
	/// through which the search has passed. The node type depends upon
	/// the Framework__code being used, but the actual type needs to be
	/// compatible with the container in which the search is taking place,
	/// and have been created by the corresponding unmarshalling routine.
	/// </param>
	///
	/// <returns>
	/// a new NonexistentObject whose search started from this one.
	/// </returns>
	IENObject IENContainer.Resolve(string toType, XmlNode whoseNode)
	{
		// A failed search stays failed at every later step, and the chain records where each step
		// went wrong.
		return new NonexistentObject(this, toType);
	}
	#endregion
}

}
