/*
 * Object collection that can also be indexed and cache-checked by integer position.
 */
namespace LanveTec.ENFramework
{
	public interface IOrderedObjectCollection<T> : IObjectCollection<T>
	{
		bool       IsCached(int index);
		T this[int index] {get;}
	}
}
