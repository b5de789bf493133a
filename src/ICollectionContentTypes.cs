/*
 * Enumerable set of ICollectionContentType with a Count and lookup by Key.
 */
using System.Collections.Generic;

namespace LanveTec.ENFramework
{
	public interface ICollectionContentTypes : IEnumerable<ICollectionContentType>
	{
		int                   Count     {get;}
		ICollectionContentType this[Key key]    {get;}
	}
}
