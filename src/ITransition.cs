/*
 * Action that also exposes its transition type.
 */
namespace LanveTec.ENFramework
{
	public interface ITransition : IAction
	{
		ITransitionType TransitionType {get;}
	}
}
