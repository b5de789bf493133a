/*
 * Flags for Description(flags); values combine bitwise, and 0x02 is unassigned.
 */
using System;

namespace LanveTec.ENFramework
{
	[Flags]
	public enum DescriptionUsages
	{
		None         = 0x00,
		InTitle      = 0x01,
		Abbreviated  = 0x04,
		InCollection = 0x08,
		InContainer  = 0x10
	}
}
