namespace LanveTec.ENFramework
{
	/// <summary>
	/// The child boxes of a box, in layout order.
	/// </summary>
	public interface IBoxes : IOrderedObjectCollection<IBox>
	{
	}
}
