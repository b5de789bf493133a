/*
 * Event data after a duplication: passes container, target and new XML data to
 * CollectionAddedEventArgs and keeps the source collection itself.
 */
using System.Xml;

namespace LanveTec.ENFramework
{
	public class CollectionDuplicatedEventArgs : CollectionAddedEventArgs
	{
		private ICollection source;

		public CollectionDuplicatedEventArgs(ICollection container, ICollection source, ICollection target, XmlElement newData) :
			base(container, target, newData)
		{
			this.source = source;
		}

		public ICollection Source
		{
			get { return source; }
		}
	}
}
