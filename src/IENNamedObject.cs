/*
 * Object with a read-only Name; unlike the others it does not derive from IENObject.
 */
namespace LanveTec.ENFramework
{
	public interface IENNamedObject
	{
		string Name { get;}
	}
}
