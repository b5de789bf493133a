/*
 * Person lookup by key, and key lookup from a user name.
 */
namespace LanveTec.ENFramework
{
	public interface IPeople
	{
		IPerson this[Key key] {get;}
		Key GetKeyByUserName(string userName);
	}
}
