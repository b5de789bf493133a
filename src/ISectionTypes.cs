namespace LanveTec.ENFramework
{
	/// <summary>
	/// The section configurations of a connection, found by key or name.
	/// </summary>
	public interface ISectionTypes : IObjectCollection<ISectionConfiguration>
	{
	}
}
