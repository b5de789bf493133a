/*
 * Ordered states plus transition type lookup by key or name.
 */
namespace LanveTec.ENFramework
{
	public interface IStates : IOrderedObjectCollection<IState>
	{
		ITransitionType GetTransitionType(Key key);
		ITransitionType GetTransitionType(string name);
	}
}
