namespace LanveTec.ENFramework
{
	/// <summary>
	/// The inbox of a collection.
	/// </summary>
	public interface IInbox
	{
	}
}
