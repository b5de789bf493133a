/*
 * Ordered transition types with a SourceState property.
 */
namespace LanveTec.ENFramework
{
	public interface ITransitionTypes : IOrderedObjectCollection<ITransitionType>
	{
		IState SourceState {get;}
	}
}
