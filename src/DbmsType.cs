/*
 * Three database kinds, with Unknown as the first and therefore default zero value.
 */
namespace LanveTec.ENFramework
{
	public enum DbmsType
	{
		Unknown,
		Oracle,
		SqlServer
	}
}
