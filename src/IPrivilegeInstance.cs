/*
 * One grant linking a container and a target collection with a privilege and a transition type.
 */
namespace LanveTec.ENFramework
{
	public interface IPrivilegeInstance : IENObject
	{
		ICollection Container  {get;}
		ICollection Target     {get;}
		IPrivilege  Privilege  {get;}
        ITransitionType TransitionType { get; }
	}
}
