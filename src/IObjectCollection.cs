/*
 * Named collection also looked up by Key, with Count, cache checks by key or XML element, and
 * type-directed Resolve.
 */
using System.Xml;

namespace LanveTec.ENFramework
{
	public interface IObjectCollection<T> : INamedCollection<T>
	{
		bool ContainsKey(Key key);
		int Count {get;}
		bool IsCached(Key key);
		bool IsCached(XmlElement element);
		IENObject     Resolve(string toType, XmlNode whoseNode);
		T this[Key key] {get;}
	}
}
