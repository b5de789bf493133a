/*
 * Content object tied to one ISectionCell.
 */
namespace LanveTec.ENFramework
{
	public interface IENSectionCellObject : IENContentObject
	{
		ISectionCell SectionCell { get; }
	}
}
