/*
 * Describes what a container type may hold of a target type: reference or template target, and
 * whether creatable, deletable, duplicatable, movable or removable.
 */
namespace LanveTec.ENFramework
{
	public interface ICollectionContentType : IENNamedKeyedObject, IENConfigurationObject
	{
		ICollectionType ContainerType	{get;}
		ICollectionType TargetType 	{get;}
		bool IsReferenceTarget		{get;}
		bool IsTemplateTarget		{get;}
		bool IsCreatable			{get;}
		bool IsDeletable			{get;}
		bool IsDuplicatable			{get;}
		bool IsMovable				{get;}
		bool IsRemovable			{get;}
	}
}
