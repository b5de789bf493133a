/*
 * Serializable logging flags; each value is a distinct power of two, so modes combine bitwise.
 */
using System;

namespace LanveTec.ENFramework
{
	[Flags]
	[Serializable]
	public enum LogModes
	{
		None = 0,
		LogFile = 1,
		DBTrace = 2,
		LogOnlyEvents = 4,
		ServerLogFile = 8,
		ServerDBTrace = 16,
		TimeRoundtrips = 32,
		SilenceDialogs = 64
	}
}
