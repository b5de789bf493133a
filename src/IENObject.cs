/*
 * Base contract: a text description, optionally shaped by DescriptionUsages flags, and appending
 * the object's data at a depth, or its path, optionally persistent, under an XML root.
 */
using System.Xml;

namespace LanveTec.ENFramework
{
	public interface IENObject
	{
		string Description();
		string Description(DescriptionUsages flags);
		XmlElement AppendData(XmlElement rootNode, string depth);
		XmlElement AppendPath(XmlElement rootNode);
		XmlElement AppendPath(XmlElement rootNode, bool isPersistent);
	}
}
