/*
 * Enumerable of T with lookup by name: ContainsName, a string indexer and TryGet.
 */
using System.Collections.Generic;

namespace LanveTec.ENFramework
{
	public interface INamedCollection<T> : IEnumerable<T>
	{
		bool ContainsName(string name);
		T this [string name] {get;}
		bool TryGet(string name, out T result);
	}
}
