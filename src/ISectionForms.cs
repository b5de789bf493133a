namespace LanveTec.ENFramework
{
	/// <summary>
	/// The forms of a section configuration, in order.
	/// </summary>
	public interface ISectionForms : IOrderedObjectCollection<ISectionForm>
	{
	}
}
