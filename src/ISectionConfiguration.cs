/*
 * Shape of a section: fields, forms, listener, command and form-tool add-ins, an encoded icon
 * string and a DefaultData section; AppendReference writes under an XML root at a depth.
 */
using System.Xml;

namespace LanveTec.ENFramework
{
	public interface ISectionConfiguration : IAddinHostContainer, IENNamedObject
	{
		IFields            Fields                    { get;}
		ISectionForms      SectionForms              { get;}
		IAddinHosts        SectionListeners          { get;}
        IAddinHosts Commands { get;}
        IAddinHosts FormTools { get; }
		string             EncodedIcon               { get;}
		void AppendReference(XmlElement rootNode, string depth);
		ISection DefaultData { get;}
	}
}
