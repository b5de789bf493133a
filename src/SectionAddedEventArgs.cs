using System;
using System.Xml;

namespace LanveTec.ENFramework
{

/// <summary>
/// Provides data for the event that occurs after a section is added.
/// </summary>
public class SectionAddedEventArgs : EventArgs
{
	// INITIALIZATION

	/// <summary>
	/// Constructs an instance of SectionAddedEventArgs.
	/// </summary>
	///
	/// <param name="sectionSet">
	/// a ISectionSet representing the section set being affected.
	/// </param>
	/// <param name="section">
	/// a ISection representing the added section.
	/// </param>
	/// <param name="newData">
	/// the XML container on which the contents of the affected section
	/// was written on.
	/// </param>
	public SectionAddedEventArgs(
		ISectionSet sectionSet, ISection section,
		XmlElement newData)
	{
		// Raised after the section exists; NewData holds whatever the add handlers wrote and may
		// be empty.
		this.sectionSet = sectionSet;
		this.section = section;
		this.newData = newData;
	}

	// PUBLIC MEMBERS

	/// <summary>
	/// A ISectionSet representing the section set to which the 
	/// section has been added
	/// </summary>
	public ISectionSet SectionSet
	{
		get
		{
			return this.sectionSet;
		}
	}

	/// <summary>
	/// A ISection representing the new added section.
	/// </summary>
	public ISection Section
	{
		get
		{
			return this.section;
		}
	}

	/// <summary>
	/// An XML element on which section addition
	/// has written the contents of the added section, if it wants to.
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
