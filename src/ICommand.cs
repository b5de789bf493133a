/*
 * An ordered add-in host that can itself host CommandListeners add-ins.
 */
namespace LanveTec.ENFramework
{
	public interface ICommand : IENOrderedObject, IAddinHost, IENConfigurationObject, IAddinHostContainer
	{
		IAddinHosts CommandListeners  {get;}
	}
}
