/*
 * State of a collection type with settable new and existing annotation levels and its transition
 * types.
 */
namespace LanveTec.ENFramework
{
	public interface IState : IENOrderedObject, IENNamedKeyedObject, IENContainer, IENConfigurationObject
	{
		ICollectionType CollectionType  {get;}
		AnnotationLevel NewAnnotationLevel {get;set;}
		AnnotationLevel ExistingAnnotationLevel {get;set;}
		ITransitionTypes TransitionTypes {get;}
	}
}
