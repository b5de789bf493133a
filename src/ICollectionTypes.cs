/*
 * Collection types by key or name, plus two distinguished types: offline and user configuration.
 */
namespace LanveTec.ENFramework
{
	public interface ICollectionTypes : IObjectCollection<ICollectionType>
	{
		ICollectionType OfflineCollectionType {get;}
		ICollectionType UserConfigurationCollectionType {get;}
	}
}
