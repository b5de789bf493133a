namespace LanveTec.ENFramework
{
	/// <summary>
	/// An object that has both a name and a key.
	/// </summary>
	public interface IENNamedKeyedObject : IENNamedObject, IENKeyedObject
	{
	}
}
