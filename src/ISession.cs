/*
 * Session identity: key, owner key, start time and a string tag.
 */
namespace LanveTec.ENFramework
{
	public interface ISession : IENObject
	{
		Key        Key        {get;}
		Key        OwnerKey   {get;}
		BiasedDate StartTime  {get;}
		string     Tag        {get;}
	}
}
