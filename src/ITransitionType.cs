/*
 * Transition type from a source state to a target state, with an owner-enabled flag and listener
 * add-ins.
 */
namespace LanveTec.ENFramework
{
	public interface ITransitionType : IENOrderedObject, IENNamedKeyedObject, IAddinHostContainer, IENConfigurationObject
	{
		bool      IsOwnerEnabled      {get; set;}
		IState    SourceState         {get;}
		IState    TargetState         {get;}
		IAddinHosts     TransitionListeners {get;}
	}
}
