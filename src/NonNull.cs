/*
 * Turns loosely typed values, such as database fields, into plain strings, ints, bools and
 * doubles. DBNull and empty strings become 0 or false.
 */
using System;

namespace LanveTec.ENFramework
{
public static class NonNull
{
	/// <summary>
	/// Any value that is not a string, including numbers and DBNull, gives an empty string.
	/// </summary>
	public static string NonNullString(object obj)
	{
		if (obj is String)
		{
			return (String)obj;
		}
		else
		{
			return "";
		}
	}
	public static int NonNullNumber(object obj)
	{
		if (obj is DBNull)
		{
			return 0;
		}
		else if (obj is String)
		{
			if (((String)obj).Length == 0)
				return 0;
			try
			{
				// Parsed with the current culture. A non-numeric string is rethrown with the text
				// in the message.
				return Int32.Parse((String)obj);
			}
			catch (FormatException e)
			{
				throw new FormatException(string.Format("the string \"{0}\" can not be interpreted as a number", (string)obj), e);
			}
		}
		else
		{
			return Convert.ToInt32(obj);
		}
	}
	public static bool NonNullBoolean(object obj)
	{
		if (obj is DBNull)
		{
			return false;
		}
		else if (obj is decimal)
		{
			// Decimal is checked before the general conversion, so 0m is false and any other
			// decimal is true.
			return ((decimal)obj) != 0;
		}
		else if (obj is String)
		{
			if (((String)obj).Length == 0)
				return false;
			try
			{
				// Accepts only "true" or "false", ignoring case.
				return Boolean.Parse((String)obj);
			}
			catch (FormatException e)
			{
				throw new FormatException(string.Format("the string \"{0}\" can not be interpreted as a Boolean value", (string)obj), e);
			}
		}
		else
		{
			return Convert.ToBoolean(obj);
		}
	}
	public static double NonNullDouble(object obj)
	{
		if (obj is DBNull)
		{
			return 0;
		}
		else
		{
			// Null gives 0 through Convert, but an empty string throws.
			return Convert.ToDouble(obj);
		}
	}
}

} // namespace LanveTec.ENFramework
