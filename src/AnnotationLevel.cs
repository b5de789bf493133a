/*
 * Six annotation levels, numbered 0 to 5 from ReadOnly through Reusable.
 */
namespace LanveTec.ENFramework
{
	public enum AnnotationLevel
	{
		ReadOnly   = 0,
		Writable   = 1,
		Prompted   = 2,
		Required   = 3,
		Supplied   = 4,
		Reusable   = 5
	}
}
