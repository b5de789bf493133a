/*
 * Section cell add-in state: a Saved flag, appending a save command to an XML document, and
 * SetData by format.
 */
using System.Xml;

namespace LanveTec.ENFramework
{
	public interface IENSectionCell : IENSectionCellObject
	{
		bool Saved { get; set; }
		void AppendSaveCommand(XmlDocument doc);
		void SetData(string format, XmlElement contents);
	}
}
