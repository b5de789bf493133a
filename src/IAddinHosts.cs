namespace LanveTec.ENFramework
{
	/// <summary>
	/// The ordered add-in hosts of a configuration object, such as its commands or listeners.
	/// </summary>
	public interface IAddinHosts : IOrderedObjectCollection<IAddinHost>
	{
	}
}
