/*
 * Layout node of a section form: boxes nest through Children and Container, each may carry a
 * Field, and size limits come as min, preferred and max width and height plus a float Weight.
 * Orientation, commands, form tools and visibility flags complete this read-only description.
 */
namespace LanveTec.ENFramework
{
	public interface IBox : IENOrderedObject, IENNamedKeyedObject, IAddinHostContainer, IENConfigurationObject
	{
		IBoxes       Children                  {get;}
		IField       Field                     {get;}
		ISectionForm SectionForm               {get;}
		IBox         Container                 {get;}
		IAddinHosts  Commands                  {get;}
		IAddinHosts  FormTools                 {get;}
		int          MinWidth                  {get;}
		int          MinHeight                 {get;}
		int          PreferredWidth            {get;}
		int          PreferredHeight           {get;}
		int          MaxWidth                  {get;}
		int          MaxHeight                 {get;}
		float        Weight                    {get;}
		BoxOrientation Orientation             {get;}
		bool         IsMaxButtonVisible        {get;}
		bool         IsNameVisible             {get;}
	}
}
