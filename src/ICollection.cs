/*
 * Keyed, named collection that holds sections and links to other collections through IReference
 * lists of Children and Parents plus a Container reference. The Can... methods let callers ask
 * before adding, duplicating, moving, removing or deleting content, while the Is... flags and
 * PrivilegeLevel report allowed access.
 */
using System.Collections.Generic;

namespace LanveTec.ENFramework
{
	public interface ICollection : IENNamedKeyedObject, IENSectionContainer, IENContainer
	{
		IActions          Actions				{get;}
		int               AutosaveInterval		{get;}
		IAction           BaselineVersion		{get;}
		/// <summary>
		/// CanAddOriginal takes a type, while CanDuplicateOriginal, CanRemoveOriginal and
		/// CanRemoveReference take an existing collection; CanDelete and CanMoveIn take a
		/// reference.
		/// </summary>
		bool              CanAddOriginal(ICollectionType targetType, bool isTemplate);
		bool              CanAddReference(ICollection target);
		bool              CanDelete(IReference reference);
		bool              CanDuplicateOriginal(ICollection source, bool isTemplate);
		bool              CanMoveIn(IReference reference);
		bool              CanRemoveOriginal(ICollection target, bool isTemplate);
		bool              CanRemoveReference(ICollection target, bool isTemplate);
		IList<IReference> Children				{get;}
		IPrivilegeInstances CollectionGrants { get;}
		ICollectionType   CollectionType		{get;}
		IConnection       Connection			{get;}
		/// <summary>
		/// Container is an IReference while ContainerKey is a Key, so the container is reachable
		/// either way.
		/// </summary>
		IReference        Container				{get;}
		Key               ContainerKey			{get;}
		BiasedDate        CreationDate			{get;}
		IAction           CurrentAction			{get;}
		ICollection       GetChildCollection(ICollectionType childCollectionType);
		bool              HasChildren			{get;} 
		bool              HasInboxSections		{get;}
		bool              HasNoteSections		{get;}
		/// <summary>
		/// InheritsSecurity is the only settable member of this interface.
		/// </summary>
		bool              InheritsSecurity		{get; set;}
		bool              IsAdministrable		{get;}
		bool              IsAuditable			{get;}
		bool              IsDeletable			{get;}
		bool              IsEditable			{get;}
		bool              IsTemplate			{get;}
		bool              IsViewable			{get;}
		IInbox            Inbox					{get;}
		int               MaxAutosaveInterval	{get;}
		BiasedDate        ModifiedDate			{get;}
		Key               OwnerKey				{get;}
		IList<IReference> Parents				{get;}
		PrivilegeLevel    PrivilegeLevel		{get;}
		IState            State					{get;}
		IPrivilegeInstances     TransitionTypeGrants	{get;}
	}
}
