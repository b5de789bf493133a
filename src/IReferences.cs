namespace LanveTec.ENFramework
{
	/// <summary>
	/// The references of a connection, found by key or name.
	/// </summary>
	public interface IReferences : IObjectCollection<IReference>
	{
	}
}
