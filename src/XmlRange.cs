using System;
using System.Xml;

namespace LanveTec.ENFramework
{
/// <summary>
/// Static class to act as singleton providing Range (index-based)
/// XML-related functions.
/// </summary>
/// <seealso href="ENFramework.htm" target="manual" /> For an
/// overview of how XML is used in the Framework__environment.
public static class XmlRange
{
	// NON-INSTANTIABLE CLASS: ACTS AS SINGLETON

	#region position of range nodes
	/// <summary>
	/// Returns the first position in a range represented by a node of tag "range".
	/// </summary>
	///
	/// <param name="rangeElement">
	/// the "range" node from which to read the value.
	/// </param>
	///
	/// <returns>
	/// the first position of the range.
	/// </returns>
	///
	/// <exception cref="CIC.ENFramework.FormatException">
	/// if the first position has not been defined.
	/// </exception>
	public static int GetFirstPosition(XmlElement rangeElement)
	{
		// Reads the "first" attribute; a missing attribute gives an empty string, which
		// NonNullNumber has to deal with.
		return NonNull.NonNullNumber(rangeElement.GetAttribute("first"));
	}

	/// <summary>
	/// Returns the last position in a range represented by a node of tag "range".
	/// </summary>
	///
	/// <param name="rangeElement">
	/// the "range" node from which to read the value.
	/// </param>
	///
	/// <returns>
	/// the last position of the range.
	/// </returns>
	///
	/// <exception cref="CIC.ENFramework.FormatException">
	/// if the last position has not been defined.
	/// </exception>
	public static int GetLastPosition(XmlElement rangeElement)
	{
		// Reads the "last" attribute in the same way; nothing here checks that it is not smaller
		// than "first".
		return NonNull.NonNullNumber(rangeElement.GetAttribute("last"));
	}
	#endregion
}
}
