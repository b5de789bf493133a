/*
 * Keyed object with a settable Index and an IncrementPosition(delta) method.
 */
using System;

namespace LanveTec.ENFramework
{
	public interface IENOrderedObject : IENKeyedObject
	{
		int Index { get; set; }
		void IncrementPosition(int delta);
	}
}
