namespace LanveTec.ENFramework
{
	/// <summary>
	/// A configuration object that describes a kind of collection.
	/// </summary>
	public interface IConfigurationCollection : IENConfigurationObject
	{
	}
}
