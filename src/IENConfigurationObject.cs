/*
 * Configuration object with a settable Saved flag and the IConnection it uses.
 */
namespace LanveTec.ENFramework
{
	public interface IENConfigurationObject : IENObject
	{
		bool Saved { get; set; }
		IConnection Connection { get; }
	}
}
