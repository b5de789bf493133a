/*
 * Ordered, keyed set of sections within a container, linked to the collection, connection, root
 * container and current action. SetData loads contents by format, and VersionSection returns a
 * section as of an action.
 */
using System;
using System.Collections.Generic;

namespace LanveTec.ENFramework
{
	public interface ISectionSet : IENContentObject, IENContainer, IOrderedObjectCollection<ISection>
	{
		ICollection Collection      {get; }
		IConnection Connection {get;}
		IENSectionContainer Container { get; }
		IAction CurrentAction {get;}
		Key Key { get; }
		IENSectionContainer RootContainer {get;}
		bool Saved {get;}
		string                      SectionNodeName            {get;}
		void                        SetData(string format, Object contents);
		IAction Version {get;}
		ISection                    VersionSection(ISection section, IAction action);
	}
}
