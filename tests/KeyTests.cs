/*
 * Checks that Key treats string, int and long forms as one value, orders by value and rejects
 * missing or malformed input.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class KeyTests
	{
		[Fact]
		public void KeysFromStringIntAndLongAreOneKey()
		{
			Key fromString = new Key("42");
			Key fromInt = new Key(42);
			// The boxed long goes through the object constructor.
			Key fromLong = new Key((object)42L);
			Assert.True(fromString == fromInt);
			Assert.True(fromInt.Equals(fromLong));
			Assert.Equal(fromString.GetHashCode(), fromLong.GetHashCode());
			// Equal hash codes let a key made from "42" find an entry stored under the long form.
			Dictionary<Key, string> byKey = new Dictionary<Key, string> { { fromString, "found" } };
			Assert.Equal("found", byKey[fromLong]);
		}

		[Fact]
		public void KeysOrderByValueAndNonKeysCompareAsOne()
		{
			Key small = new Key(3);
			Key large = new Key(10);
			Assert.True(small < large);
			Assert.True(large > small);
			Assert.True(small.CompareTo(large) < 0);
			Assert.True(large.CompareTo(small) > 0);
			Assert.Equal(0, small.CompareTo(new Key(3)));
			// Any value that is not a Key compares as greater, even "3", which names the same
			// number, and null.
			Assert.Equal(1, small.CompareTo("3"));
			Assert.Equal(1, small.CompareTo(null));
		}

		[Fact]
		public void MissingOrMalformedValuesAreRejected()
		{
			// Null and DBNull throw ArgumentNullException, while non-numeric text throws
			// FormatException.
			Assert.Throws<ArgumentNullException>(() => new Key((object)null));
			Assert.Throws<ArgumentNullException>(() => new Key((object)DBNull.Value));
			Assert.Throws<FormatException>(() => new Key("x"));
		}
	}
}
