/*
 * Host of a section set, extended by ICollection, ICollectionType and IAction. It answers whether
 * sections may be added, deleted, renamed or edited, receives content changing, changed and
 * unchanged notifications, names the XML nodes and title noun used for sections, and maps a
 * section set to a given action's version.
 */
using System;

namespace LanveTec.ENFramework
{
	public interface IENSectionContainer : IENSectionSetHost
	{
		bool CanAddDefaultSection();
		bool CanAddSection(ISectionConfiguration sectionConfiguration);
		bool CanDeleteSection(ISection section);
		bool CanRenameSection(ISection section);
		ICollection Collection                     {get;}
		string                     ContainerTypeName           {get;}
		void                       OnContentChanging(IENContentObject contentObject);
		void OnContentChanged(IENContentObject contentObject, string description);
		void                       OnContentUnchanged(IENContentObject contentObject);
		bool						IsSectionEditable(ISection section);
		void                       OnSectionAdding(ISectionSet sectionSet);
		string                     SectionNodeName             {get;}
		string                     SectionSetNodeName          {get;}
		string                     SectionTitleNoun            {get;}
		IAction                    Version						{get;}
		ISectionSet                VersionSectionSet(ISectionSet sectionSet, IAction action);
	}
}
