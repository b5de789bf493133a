/*
 * Cancelable event data describing a pending duplication: container, source collection, template
 * flag, owner key, new name and new XML data. Handlers can set Cancel, inherited from
 * CancelEventArgs, and can replace OwnerKey and NewName, which are the only writable properties;
 * the rest are fixed by the constructor.
 */
using System.ComponentModel;
using System.Xml;

namespace LanveTec.ENFramework
{
	public class CollectionDuplicatingEventArgs : CancelEventArgs
	{
		private ICollection container;
		private ICollection source;
		private bool isTemplate;
		private Key ownerKey;
		private string newName;
		private XmlElement newData;

		public CollectionDuplicatingEventArgs(ICollection container, ICollection source, bool isTemplate, Key ownerKey, string newName, XmlElement newData)
		{
			this.container = container;
			this.source = source;
			this.isTemplate = isTemplate;
			this.ownerKey = ownerKey;
			this.newName = newName;
			this.newData = newData;
		}

		public ICollection Container
		{
			get { return container; }
		}

		public ICollection Source
		{
			get { return source; }
		}

		public bool IsTemplate
		{
			get { return isTemplate; }
		}

		public Key OwnerKey
		{
			get { return ownerKey; }
			set { ownerKey = value; }
		}

		public string NewName
		{
			get { return newName; }
			set { newName = value; }
		}

		/// <summary>
		/// NewData has no setter, but the returned XmlElement can still be edited in place.
		/// </summary>
		public XmlElement NewData
		{
			get { return newData; }
		}
	}
}
