/*
 * One field's value inside a section: links to its Field, Section and connection, holds add-in
 * behavior in Tag, and reports changes through two OnContentChanged overloads, with or without a
 * description. Version members and VersionSectionCell cover history; ISectionCells enumerates
 * cells and indexes them by field.
 */
using System;
using System.Collections.Generic;

namespace LanveTec.ENFramework
{
	public interface ISectionCell : IENContentObject, IENContainer
	{
		IAction BaselineVersion { get; }
		IConnection       Connection     {get;}
		void                   OnContentChanged(IENContentObject contentObject, string description);
        void OnContentChanged(IENContentObject contentObject);
        IAction CurrentAction { get; }
		IField             Field          {get;}
		ISection           Section        {get;}
		IENSectionCell     Tag            {get;}
		IAction            Version		  {get;}
		IList<string>      VersionKeys     {get;}
		ISectionCell       VersionSectionCell(IAction version);
	}
	public interface ISectionCells : IEnumerable<ISectionCell>
	{
		int                Count          {get;}
		ISectionCell this[IField field]   {get;}
	}
}
