/*
 * Checks the value converters. Booleans are read from words or integers, missing database values
 * fall back to defaults, XML ranges are read, and bytes are converted to and from hex and
 * big-endian UTF-16.
 */
using System;
using System.Xml;
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class ValueConversionTests
	{
		[Fact]
		public void BooleansReadWordsAndIntegers()
		{
			// Words are matched without regard to case, and any non-zero integer counts as true.
			Assert.True(ENXmlConvert.ToBoolean("Yes"));
			Assert.False(ENXmlConvert.ToBoolean("false"));
			Assert.False(ENXmlConvert.ToBoolean("0"));
			Assert.True(ENXmlConvert.ToBoolean("2"));
			Assert.False(ENXmlConvert.ToBoolean(""));
			// The second argument is used only for empty text; an explicit "NO" still gives false.
			Assert.True(ENXmlConvert.ToBoolean("", true));
			Assert.False(ENXmlConvert.ToBoolean("NO", true));
			// An unknown word throws whether or not a default is given.
			Assert.Throws<ArgumentException>(() => ENXmlConvert.ToBoolean("maybe"));
			Assert.Throws<ArgumentException>(() => ENXmlConvert.ToBoolean("maybe", false));
		}

		[Fact]
		public void NonNullMapsMissingValuesToDefaults()
		{
			Assert.Equal(0, NonNull.NonNullNumber(DBNull.Value));
			Assert.Equal(0, NonNull.NonNullNumber(""));
			Assert.Equal(12, NonNull.NonNullNumber("12"));
			Assert.False(NonNull.NonNullBoolean(DBNull.Value));
			// Decimals follow the same rule as integer text: zero is false and any other value is
			// true.
			Assert.False(NonNull.NonNullBoolean(0m));
			Assert.True(NonNull.NonNullBoolean(3m));
			Assert.Equal("", NonNull.NonNullString(DBNull.Value));
			Assert.Equal(0, NonNull.NonNullDouble(DBNull.Value));
			FormatException error = Assert.Throws<FormatException>(() => NonNull.NonNullNumber("ten"));
			// The FormatException quotes the text that could not be read.
			Assert.Contains("\"ten\"", error.Message);
		}

		[Fact]
		public void RangeReadsFirstAndLast()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<range first=\"3\" last=\"7\"/>");
			Assert.Equal(3, XmlRange.GetFirstPosition(doc.DocumentElement));
			Assert.Equal(7, XmlRange.GetLastPosition(doc.DocumentElement));
		}
	}

	public class ByteEncodingTests
	{
		[Fact]
		public void HexGoesBothWays()
		{
			// Each byte becomes two uppercase hex digits: 10 gives "0A" and 255 gives "FF".
			Assert.Equal("0AFF", HexConverter.ToHexString(new byte[] { 10, 255 }));
			Assert.Equal(new byte[] { 10, 255 }, HexConverter.ToByteArray("0AFF"));
		}

		[Fact]
		public void UnicodeIsHighByteFirstAndRoundTrips()
		{
			// Each character becomes two bytes, high byte first, so "A" (65) gives 0 then 65.
			Assert.Equal(new byte[] { 0, 65 }, UnicodeConverter.ToByteArray("A"));
			string text = "A\u00e9\u8000\uffff\u4e2d";
			Assert.Equal(text, UnicodeConverter.ToUnicodeString(UnicodeConverter.ToByteArray(text)));
			// A trailing odd byte is ignored: { 0, 65, 66 } decodes to "A" alone.
			Assert.Equal("A", UnicodeConverter.ToUnicodeString(new byte[] { 0, 65, 66 }));
		}
	}
}
