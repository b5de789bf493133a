/*
 * Access levels; Max (999) is declared before Read (2) and Write (3), and 1 is unused.
 */
namespace LanveTec.ENFramework
{
	public enum PrivilegeLevel
	{
		None     =   0,
		Max      = 999,
		Read     =   2,
		Write    =   3
	}
}
