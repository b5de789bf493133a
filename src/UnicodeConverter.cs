namespace LanveTec.ENFramework
{
/// <summary>
/// Provides conversions to and from Unicode strings to byte arrays.
/// </summary>
public static class UnicodeConverter
{
	/// <summary>
	/// Performs unicode conversion from a byte array to a string
	/// </summary>
	///
	/// <param name="value">byte array to convert</param>
	public static string ToUnicodeString(byte[] value)
	{
		string unicodeString = "";
		short charValue = -1;
		foreach (byte byteValue in value)
		{
			// Bytes are read in pairs, high byte first. 0x00,0x41 gives 'A'; a trailing odd byte
			// is dropped.
			if (charValue == -1)
				charValue = (short) (byteValue * 256);
			else
			{
				// The short arithmetic wraps for high bytes of 0x80 and above, but casting to char
				// restores the same 16 bits.
				charValue = (short) (charValue + ((short) byteValue));
				unicodeString = unicodeString + (char) charValue;
				charValue = -1;
			}
		}
		return unicodeString;
	}

	/// <summary>
	/// Performs reverse unicode conversion from a string to a byte array.
	/// </summary>
	///
	/// <param name="value">unicode string to convert.</param>
	public static byte[] ToByteArray(string value)
	{
		byte[] bytes = new byte[value.Length * 2];
		char[] chars = value.ToCharArray();
		int i = 0;
		int j = 0;
		for (; i < value.Length; i++)
		{
			// High byte first, the reverse of the little-endian UTF-16 that Encoding.Unicode
			// produces.
			bytes[j] = (byte) (((int) chars[i]) / 256);
			bytes[j+1] = (byte) (((int) chars[i]) % 256);
			j += 2;
		}
		return bytes;
	}
}

}
