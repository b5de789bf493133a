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
			Key fromLong = new Key((object)42L);
			Assert.True(fromString == fromInt);
			Assert.True(fromInt.Equals(fromLong));
			Assert.Equal(fromString.GetHashCode(), fromLong.GetHashCode());
			Dictionary<Key, string> byKey = new Dictionary<Key, string> { { fromString, "found" } };
			Assert.Equal("found", byKey[fromLong]);
		}
	}
}
