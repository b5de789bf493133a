/*
 * Configuration of a kind of collection: settable flags for which collection and section types or
 * references it can contain, audit and owner rules, icon and plural names, plus ContentTypes and
 * ReferenceTypes. States, listeners, commands and form tools hang off the type.
 */
namespace LanveTec.ENFramework
{
	public interface ICollectionType : IConfigurationCollection, IENSectionContainer, IENNamedKeyedObject, IAddinHostContainer
	{
		bool CanAddOriginal(ICollectionType targetType, bool isTemplate);
		bool CanAddReference(ICollectionType targetType, bool isTemplate);

		bool CanContainCollectionTypes		{get; set;}
		bool CanContainSectionTypes			{get; set;}
		bool CanContainCollectionTypeReferences {get; set;}
		bool CanContainSectionTypeReferences {get; set;}
		bool IsAuditableType				{get; set;}
		bool IsOwnerFullControl				{get; set;}
		ICollectionContentTypes ContentTypes{get;}
		string                  IconName     {get; set;}
		string                  PluralName   {get; set;}
		ICollectionContentTypes ReferenceTypes {get;}
		IAddinHosts CollectionListeners     {get;}
		IStates            States			{get;}
		IAddinHosts Commands				{get;}
		IAddinHosts FormTools				{get;}
	}
}
