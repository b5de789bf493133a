/*
 * Event data carrying a single IInbox, fixed at construction.
 */
using System;

namespace LanveTec.ENFramework
{
	public class InboxEventArgs : EventArgs
	{
		private IInbox inbox;

		public InboxEventArgs(IInbox inbox)
		{
			this.inbox = inbox;
		}

		public IInbox Inbox
		{
			get { return inbox; }
		}
	}
}
