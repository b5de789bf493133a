/*
 * Link from a container collection to a target, flagged original or not, with settable path and
 * index.
 */
using System;

namespace LanveTec.ENFramework
{
	public interface IReference : IENNamedKeyedObject
	{
		ICollection Container    {get;}
		bool IsOriginal          {get;}
		string      Path         {get;set;}
		int         Index        {get;set;}
		ICollection Target       {get;}
	}
}
