namespace LanveTec.ENFramework
{
	/// <summary>
	/// The collections of a connection, found by key or name.
	/// </summary>
	public interface ICollections : IObjectCollection<ICollection>
	{
	}
}
