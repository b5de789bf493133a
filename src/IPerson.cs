/*
 * Named keyed user with user name, home collection and settable administrator flag.
 */
namespace LanveTec.ENFramework
{
	public interface IPerson : IENNamedKeyedObject
	{
		string                     UserName    {get;}
		ICollection                HomeCollection {get;}
		bool IsAdministrator {get; set;}
	}
}
