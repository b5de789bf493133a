/*
 * Ordered named form whose box tree starts at RootBox; GetBox returns the box for a field.
 */
namespace LanveTec.ENFramework
{
	public interface ISectionForm : IENOrderedObject, IENNamedKeyedObject, IENContainer, IENConfigurationObject
	{
		IBox RootBox {get;}
		IBox GetBox(IField field);
		IField ImageField {get;}
		ISectionConfiguration SectionConfiguration {get;}
	}
}
