using System;
using System.ComponentModel;

namespace LanveTec.ENFramework
{

/// <summary>
/// Provides data for the event that occurs
/// before a named object like a reference or a section is added.
/// </summary>
public class NamedObjectAddingEventArgs : CancelEventArgs
{
	/// <summary>
	/// Constructs an instance of <see cref="NamedObjectAddingEventArgs"/>.
	/// </summary>
	///
	/// <param name="newName">
	/// the name of the reference being added.
	/// </param>
	/// <param name="index">
	/// the position at which the reference is being added.
	/// </param>
	public NamedObjectAddingEventArgs(string newName, int index)
	{
		// Both values can be changed by handlers before the add goes ahead, so the caller must
		// read them back after raising the event.
		this.newName = newName;
		this.index = index;
	}
	
	/// <summary>
	/// Gets and sets the name of the named object being added.
	/// </summary>
	public string NewName
	{
		get
		{
			return this.newName;
		}
		set
		{
			newName = value;
		}
	}
	
	/// <summary>
	/// Gets or sets the index at which the reference is being added.
	/// </summary>
	/// <value>
	/// the index at which the reference is being added.
	/// </value>
	public int Index
	{
		get
		{
			return this.index;
		}
		set
		{
			this.index = value;
		}
	}
	
	private string newName;
	private int index;
}

}
