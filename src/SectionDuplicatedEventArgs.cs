using System;
using System.Xml;

namespace LanveTec.ENFramework
{

/// <summary>
/// Provides data for the event that occurs after a section has been duplicated.
/// </summary>
public class SectionDuplicatedEventArgs : EventArgs
{
	// INITIALIZATION

	/// <summary>
	/// Constructs an instance of SectionDuplicatedEventArgs.
	/// </summary>
	///
	/// <param name="sectionSet">
	/// a ISectionSet representing the section set being affected.
	/// </param>
	/// <param name="sourceSection">
	/// a ISection representing the section being duplicated.
	/// </param>
	/// <param name="targetSection">
	/// a ISection representing the result of duplicating the given section.
	/// </param>
	/// <param name="newData">
	/// the XML container on which the duplicated ISection wrote its content, if any.
	/// </param>
	public SectionDuplicatedEventArgs(
		ISectionSet sectionSet, ISection sourceSection,
		ISection targetSection, XmlElement newData)
	{
		// All four values are fixed once the section has been duplicated; NewData is whatever the
		// duplicating handlers wrote.
		this.sectionSet = sectionSet;
		this.sourceSection = sourceSection;
		this.targetSection = targetSection;
		this.newData = newData;
	}

	// PUBLIC MEMBERS
	/// <summary>
	/// A ISectionSet representing the section set
	/// whose section has been duplicated.
	/// </summary>
	public ISectionSet SectionSet
	{
		get
		{
			return this.sectionSet;
		}
	}

	/// <summary>
	/// A ISection representing the section that has been duplicated.
	/// </summary>
	public ISection SourceSection
	{
		get
		{
			return this.sourceSection;
		}
	}
	/// <summary>
	/// A ISection representing the result of duplicating the 
	/// given section.
	/// </summary>
	public ISection TargetSection
	{
		get
		{
			return this.targetSection;
		}

	}

	/// <summary>
	/// An XML element to which reference duplication
	/// has written the contents of the duplicated ISection, if it wants to.
	/// It is the responsibility of both the Framework__environment and the__service__code
	/// to have ensured the consistency of the XML data thus written.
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
	private ISection sourceSection;
	private ISection targetSection;
	private XmlElement newData;
}

}
