/*
 * Checks BiasedDate, where the bias is the number of minutes that turns local time into UTC (UTC =
 * local + bias). The tests cover reading from a data record and from XML attributes, formatting
 * the bias, and how comparison differs from equality.
 */
using System;
using System.Data;
using System.Xml;
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class BiasedDateTests
	{
		[Fact]
		public void DataRecordHoldsUtcAndTheBiasGivesLocalTime()
		{
			DataTable table = new DataTable();
			table.Columns.Add("changed", typeof(DateTime));
			table.Columns.Add("bias", typeof(short));
			// The record stores UTC. With a bias of -120, UTC 10:00 gives local 10:00 − (−120 min)
			// = 12:00.
			table.Rows.Add(new DateTime(2026, 3, 1, 10, 0, 0), (short)-120);
			using (DataTableReader reader = table.CreateDataReader())
			{
				reader.Read();
				BiasedDate date = new BiasedDate(reader, "changed", "bias");
				Assert.Equal(new DateTime(2026, 3, 1, 12, 0, 0), date.LocalDate);
				Assert.Equal(-120, date.Bias);
				Assert.Equal(new DateTime(2026, 3, 1, 10, 0, 0), date.ToUniversalTime());
			}
		}

		[Fact]
		public void XmlAttributesGiveLocalTimeAndTheBiasOrTheCurrentOne()
		{
			XmlDocument doc = new XmlDocument();
			XmlElement element = doc.CreateElement("date");
			// Unlike the data record, the XML attribute holds local time, so LocalDate reads it
			// unchanged.
			element.SetAttribute("time", "2026-03-01T12:00:00");
			element.SetAttribute("bias", "330");
			BiasedDate withBias = new BiasedDate(element, "time", "bias");
			Assert.Equal(new DateTime(2026, 3, 1, 12, 0, 0), withBias.LocalDate);
			Assert.Equal(330, withBias.Bias);
			// When the bias attribute is missing, the current time zone's bias is used.
			BiasedDate withoutBias = new BiasedDate(element, "time", "missing");
			Assert.Equal(new DateTime(2026, 3, 1, 12, 0, 0), withoutBias.LocalDate);
			Assert.Equal(BiasedDate.CurrentTimeZoneBias, withoutBias.Bias);
		}

		[Fact]
		public void BiasStringFlipsTheSign()
		{
			// The text flips the sign of the bias: 330 minutes is 5 h 30, written "-0530", and
			// -240 becomes "+0400".
			Assert.Equal("-0530", BiasedDate.BiasString(330));
			Assert.Equal("+0400", BiasedDate.BiasString(-240));
			Assert.Equal("-0530", new BiasedDate(new DateTime(2026, 1, 1), 330).BiasString());
		}

		[Fact]
		public void CompareToGoesByInstantWhileEqualityNeedsTheSameBias()
		{
			// Both values are the same instant, 10:00 UTC, but with different biases.
			BiasedDate local = new BiasedDate(new DateTime(2026, 3, 1, 12, 0, 0), -120);
			BiasedDate utc = new BiasedDate(new DateTime(2026, 3, 1, 10, 0, 0), 0);
			Assert.Equal(0, local.CompareTo(utc));
			Assert.Equal(0, local.CompareTo((object)utc));
			// CompareTo finds them equal, while == and Equals also require the same bias.
			Assert.False(local == utc);
			Assert.False(local.Equals(utc));
			Assert.True(local.CompareTo(new BiasedDate(new DateTime(2026, 3, 1, 11, 0, 0), 0)) < 0);
			// Null compares as greater, and a value that is not a BiasedDate throws.
			Assert.Equal(1, local.CompareTo((object)null));
			Assert.Throws<InvalidOperationException>(() => local.CompareTo("2026-03-01"));
		}
	}
}
