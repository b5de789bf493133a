/*
 * Two layout directions, Horizontal and Vertical, returned by IBox.Orientation.
 */
namespace LanveTec.ENFramework
{
	public enum BoxOrientation
	{
		Horizontal,
		Vertical
	}
}
