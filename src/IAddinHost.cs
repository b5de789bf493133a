/*
 * IAddinHost wraps an add-in: implementation name, containing keyed object, settable Index, and
 * Tag as IENAddin. IAddinHostContainer exposes a Collection.
 */
using System;

namespace LanveTec.ENFramework
{
	public interface IAddinHost : IENNamedKeyedObject, IENContainer, IENConfigurationObject
	{
		string        ImplementationName  {get;}
		IENKeyedObject Container			{get;}
		int          Index               {get; set;}
		IENAddin     Tag                  {get;}
	}

	public interface IAddinHostContainer : IENKeyedObject, IENContainer
	{
		ICollection Collection				{get;}
	}
}
