/*
 * Keyed, ordered section whose cells are indexed by field through SectionCells and whose shape
 * comes from a SectionConfiguration. It reports its version and creating version and can return a
 * cell as of a given version.
 */
using System;

namespace LanveTec.ENFramework
{
	public interface ISection : IENContentObject, IENNamedKeyedObject, IENOrderedObject, IENContainer
	{
		void               OnContentChanged(IENContentObject contentObject, string description);
		bool IsDefaultData { get; }
		ISectionCells      SectionCells              {get;}
		ISectionConfiguration SectionConfiguration   {get;}
		IAction            Version					 {get;}
		IAction			   VersionCreated			 {get;}
		ISectionCell       VersionSectionCell(ISectionCell sectionCell, IAction version);
	}
}
