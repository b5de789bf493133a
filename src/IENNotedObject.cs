/*
 * Content object carrying a settable XML note node.
 */
using System.Xml;

namespace LanveTec.ENFramework
{
	public interface IENNotedObject : IENContentObject
	{
		XmlNode NoteNode { get; set; }
	}
}
