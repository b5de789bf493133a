/*
 * Object identified by a read-only Key; ordered objects extend it.
 */
namespace LanveTec.ENFramework
{
	public interface IENKeyedObject : IENObject
	{
		Key Key { get;}
	}
}
