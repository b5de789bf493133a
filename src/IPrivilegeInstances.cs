/*
 * Editable set of privilege grants: Add grants a privilege key to a grantee collection, with or
 * without a transition type, Remove drops one, and grants are readable as Items, UsedGroups and
 * UsedPeople.
 */
using System.Collections.Generic;

namespace LanveTec.ENFramework
{
	public interface IPrivilegeInstances
	{
		IPrivilegeInstance Add(ITransitionType transitionType, Key privilegeKey, ICollection grantee);
		IPrivilegeInstance Add(Key privilegeKey, ICollection grantee);
		void Remove(IPrivilegeInstance privilegeInstance);
		ICollection<IPrivilegeInstance> UsedGroups { get; }
		ICollection<IPrivilegeInstance> UsedPeople { get; }
		ICollection < IPrivilegeInstance > Items { get;}
	}
}
