namespace LanveTec.ENFramework
{
	/// <summary>
	/// The access privileges of a connection, found by key or name.
	/// </summary>
	public interface IPrivileges : IObjectCollection<IPrivilege>
	{
	}
}
