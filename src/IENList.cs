using System.Collections.Generic;

namespace LanveTec.ENFramework
{
	/// <summary>
	/// A list of framework objects that is itself a container of them.
	/// </summary>
	public interface IENList<T> : IList<T>, IENContainer
	{
	}
}
