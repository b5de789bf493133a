/*
 * Object that can resolve an XML node to another object, given a target type name.
 */
using System.Xml;

namespace LanveTec.ENFramework
{
	public interface IENContainer : IENObject
	{
		IENObject Resolve(string toType, XmlNode whoseNode);
	}
}
