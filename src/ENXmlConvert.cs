using System;

namespace LanveTec.ENFramework
{
/// <summary>
/// Strict boolean parsing that reads true/false, yes/no (in any case) and integers, and throws on
/// anything else.
/// </summary>
public static class ENXmlConvert
{
	/// <summary>
	/// Convert the string to an XmlBool. This method differs from the .Net implementation of convert in that
	/// it will accept 0 as false and 1 as true and it will return an exception if given an invalid value, whereas
	/// .Net would simply return false with no warning that the value wasn't an expected value.
	/// </summary>
    public static bool ToBoolean(String value) 
    {
        // value must not be null.
        String local = value.ToLower();

        if (local == "true" || local == "yes")
		{
			return true;
		}
        else if (local == "false" || local == "no" || local.Length == 0)
		{
			return false;
		}
		else
		{
			int num;
			// Any integer other than zero is true, so "2" and "-1" both give true.
			if (Int32.TryParse(value, out num))
			{
				return num != 0;
			}
			else
				throw new ArgumentException(string.Format("the string \"{0}\" is not a recognized boolean", value));
		}
	}

	/// <summary>
	/// this version of boolean assumes that if no value is given then the property has already been explicitly set to something and no default should be used. which is the
	/// opposite of the traditional version of converting Boolean values which assume that "" == false.
    /// Convert the string to an XmlBool. This method differs from the .Net implementation of convert in that
    /// it will accept 0 as false and 1 as true and it will return an exception if given an invalid value, whereas
    /// .Net would simply return false with no warning that the value wasn't an expected value.
	/// </summary>
	/// <param name="defaultValue">the value returned for an empty string</param>
    public static bool ToBoolean(String value, bool defaultValue)
    {
        String local = value.ToLower();

        if (local == "true" || local == "yes")
            return true;

        if (local == "false" || local == "no")
            return false;

		// An empty string gives the caller's default rather than false.
		if (local == "")
			return defaultValue;
		int num;
		if (Int32.TryParse(value, out num))
		{
			return num != 0;
		}

		throw new ArgumentException(string.Format("the string \"{0}\" is not a recognized boolean", value));
    }
}

} // namespace LanveTec.ENFramework
