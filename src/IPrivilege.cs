namespace LanveTec.ENFramework
{
	/// <summary>
	/// An access privilege that can be granted on a collection.
	/// </summary>
	public interface IPrivilege : IENNamedKeyedObject
	{
	}
}
