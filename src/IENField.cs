/*
 * Behavior a field add-in supplies for section cells: loading, copying, deleting and initializing
 * cell data, creating an IENSectionCell with or without initial XML, and listing version keys.
 * EditType gives the Type used to edit the field.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace LanveTec.ENFramework
{
	public interface IENField : IENAddin
	{
		void               LoadSectionCellData(ISectionCell sectionCell, XmlElement initialData);
		IENSectionCell     ENSectionCell(ISectionCell sectionCell, XmlElement initialData);
		IENSectionCell     ENSectionCell(ISectionCell sectionCell);
		Type               EditType       {get;}
		void               CopySectionCellData(ISection sourceSection, ISection targetSection);
		void               DeleteSectionCellData(ISection section);
		void               InitializeSectionCellData(int sectionKey);
		IList<int>         GetVersionKeys(Key sectionKey);
	}
}
