/*
 * Field that appends image XML for a section, computes a display from it, and exports it.
 */
using System.Xml;

namespace LanveTec.ENFramework
{
	public interface IENSummaryField
	{
		void AppendImageData(Key sectionKey, XmlElement rootNode, bool isCaching);
		object ComputeDisplay(XmlElement imageElement);
		void ExportImage(XmlElement imageElement, string exportType, object location);
	}
}
