/*
 * Converts each byte to two hex digits and back. Uri.HexEscape gives "%XX", and the last two
 * characters are kept; Uri.FromHex reads one digit.
 */
using System;

namespace LanveTec.ENFramework
{
	public static class HexConverter
	{
		public static string ToHexString(byte[] value)
		{
			string result = "";
			foreach (byte b in value)
			{
				string hex = Uri.HexEscape((char)b);
				result += hex.Substring(hex.Length - 2);
			}
			return result;
		}
		public static byte[] ToByteArray(string value)
		{
			// Each pair of characters makes one byte as the first digit times 16 plus the second,
			// so "0AFF" gives {10, 255}.
			byte[] result = new byte[value.Length / 2];
			char[] chars = value.ToCharArray();
			int charsIndex = 0;
			int byteArrayIndex = 0;
			while (charsIndex < value.Length)
			{
				result[byteArrayIndex] = (byte)(Uri.FromHex(chars[charsIndex++]) * 16);
				result[byteArrayIndex] += (byte)Uri.FromHex(chars[charsIndex++]);
				byteArrayIndex++;
			}
			return result;
		}
	}
}
