/*
 * Field that reports through HasData whether it holds any data.
 */
namespace LanveTec.ENFramework
{
	public interface IENDataField
	{
		bool HasData();
	}
}
