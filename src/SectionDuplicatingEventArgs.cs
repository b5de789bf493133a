using System.Xml;

namespace LanveTec.ENFramework
{
/// <summary>
/// Provides data for the event that occurs before a section is duplicated.
/// </summary>
public class SectionDuplicatingEventArgs : NamedObjectAddingEventArgs
{
	// INITIALIZATION

	/// <summary>
	/// Constructs an instance of SectionDuplicatingEventArgs.
	/// </summary>
	///
	/// <param name="sectionSet">
	/// a ISectionSet representing the section set being affected.
	/// </param>
	/// <param name="section">
	/// a ISection representing the section being affected.
	/// </param>
	/// <param name="newName">
	/// the name of the reference being added.
	/// </param>
	/// <param name="index">
	/// the position at which the reference is being added.
	/// </param>
	/// <param name="newData">
	/// the empty XML container on which the contents of the affected reference
	/// is to be written to.
	/// </param>
	public SectionDuplicatingEventArgs(ISectionSet sectionSet, ISection section,
		string newName, int index, XmlElement newData)
	: base(newName, index)
	{
		// NewData is passed in by the raiser, who owns it; handlers only write into it.
		this.sectionSet = sectionSet;	
		this.section = section;
		this.newData = newData;
	}

	// PUBLIC MEMBERS

	/// <summary>
	/// A ISectionSet representing the section set
	/// whose section is being duplicated.
	/// </summary>
	public ISectionSet SectionSet
	{
		get
		{
			return this.sectionSet;
		}
	}

	/// <summary>
	/// A ISection representing the section being duplicated.
	/// </summary>
	public ISection Section
	{
		get
		{
			return this.section;
		}
	}

	/// <summary>
	/// An XML element to which section duplication can write
	/// the contents of the duplicated ISection, if it wants to.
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
	private ISection section;
	private XmlElement newData;
}

}
