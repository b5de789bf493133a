/*
 * Ordered fields, additionally indexable by an XML element.
 */
using System.Xml;

namespace LanveTec.ENFramework
{
	public interface IFields : IOrderedObjectCollection<IField>
	{
		IField this[XmlElement index]  {get;}
	}
}
