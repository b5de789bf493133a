using System.Xml;

namespace LanveTec.ENFramework
{
/// <summary>
/// Provides data for the event that occurs before a section is added.
/// </summary>
public class SectionAddingEventArgs : NamedObjectAddingEventArgs
{
	// INITIALIZATION

	/// <summary>
	/// Constructs an instance of SectionAddingEventArgs.
	/// </summary>
	///
	/// <param name="sectionSet">
	/// a ISectionSet representing the section set being affected.
	/// </param>
	/// <param name="sectionConfiguration">
	/// a ISectionConfiguration representing the kind of section being added.
	/// </param>
	/// <param name="newName">
	/// the name of the reference being added.
	/// </param>
	/// <param name="index">
	/// the position at which the reference is being added.
	/// </param>
	/// <param name="newData">
	/// the empty XML container on which the contents of the affected reference
	/// will be written to.
	/// </param>
	public SectionAddingEventArgs(ISectionSet sectionSet, ISectionConfiguration sectionConfiguration,
		string newName, int index, XmlElement newData)
	: base(newName, index)
	{
		// Name and index come from the base and may be changed by handlers; the configuration
		// decides what kind of section is created.
		this.sectionSet = sectionSet;
		this.sectionConfiguration = sectionConfiguration;
		this.newData = newData;
	}

	// PUBLIC MEMBERS

	/// <summary>
	/// A ISectionSet representing the section set
	/// whose section is being added.
	/// </summary>
	public ISectionSet SectionSet
	{
		get
		{
			return this.sectionSet;
		}
	}

	/// <summary>
	/// A ISectionConfiguration representing the configuration that
	/// will be used to create the section being added.
	/// </summary>
	public ISectionConfiguration SectionConfiguration
	{
		get
		{
			return this.sectionConfiguration;
		}
	}

	/// <summary>
	/// An XML element to which section addition can write
	/// the contents of the new ISection, if it wants to.
	/// It is the responsibility of both the Framework__environment and the__service__code
	/// to ensure the consistency of the XML data thus written.
	/// </summary>
	public XmlElement NewData
	{
		get
		{
			return this.newData;
		}
	}

	// INTERNAL MEMBERS

	private ISectionSet sectionSet;
	private ISectionConfiguration sectionConfiguration;
	private XmlElement newData;
}

}
