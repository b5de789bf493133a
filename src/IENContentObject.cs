/*
 * Content object exposing IsEditable, its ISectionSet, and an OnContentChanging callback.
 */
namespace LanveTec.ENFramework
{
	public interface IENContentObject : IENCollectionObject
	{
		bool IsEditable { get; }
		void OnContentChanging(IENContentObject contentObject);
		ISectionSet SectionSet { get; }
	}
}
