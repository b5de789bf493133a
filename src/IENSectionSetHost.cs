/*
 * Anything exposing one ISectionSet; IENSectionContainer builds on it.
 */
namespace LanveTec.ENFramework
{
	public interface IENSectionSetHost
	{
		ISectionSet SectionSet      {get;}
	}
}
