/*
 * Ordered add-in host for one field, with listener add-ins, its section configuration and an
 * IENField Tag.
 */
namespace LanveTec.ENFramework
{
	public interface IField : IENOrderedObject, IAddinHost, IENConfigurationObject, IAddinHostContainer
	{
		IAddinHosts FieldListeners {get;}
		ISectionConfiguration SectionConfiguration {get;}
		IENField              Tag  {get;}
	}
}
