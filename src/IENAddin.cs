/*
 * Base for add-in configuration objects, exposing their host as an IAddinHost.
 */
namespace LanveTec.ENFramework
{
	public interface IENAddin : IENConfigurationObject
	{
		IAddinHost Host { get; }
	}
}
