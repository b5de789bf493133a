/*
 * Read-only event data pairing a container collection with an IReference, both set once by the
 * constructor.
 */
using System;

namespace LanveTec.ENFramework
{
	public class ReferenceAddedEventArgs : EventArgs
	{
		private ICollection container;
		private IReference target;

		public ReferenceAddedEventArgs(ICollection container, IReference target)
		{
			this.container = container;
			this.target = target;
		}

		public ICollection Container
		{
			get { return this.container; }
		}

		public IReference Target
		{
			get { return this.target; }
		}
	}
}
