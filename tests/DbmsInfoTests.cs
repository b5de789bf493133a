/*
 * Checks the SQL fragments DbmsInfo writes for Oracle and for SQL Server: prefixes, parameters,
 * wildcards, aliases, null functions, quoted constants, unmatched-row joins, LIKE escaping and
 * numbers written in the current culture.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class DbmsInfoTests
	{
		DbmsInfo oracle = new DbmsInfo(DbmsType.Oracle);
		DbmsInfo sqlServer = new DbmsInfo(DbmsType.SqlServer);

		[Fact]
		public void OracleAndSqlServerFormsDiffer()
		{
			Assert.Equal("pkg.", oracle.PackagePrefix("pkg"));
			// SQL Server takes the package name as a "dbo." prefix joined by an underscore, while
			// Oracle uses the package name followed by a dot.
			Assert.Equal("dbo.pkg_", sqlServer.PackagePrefix("pkg"));
			Assert.Equal(":name", oracle.ParamSyntax(":name"));
			// SQL Server replaces a named parameter with the positional "?".
			Assert.Equal("?", sqlServer.ParamSyntax(":name"));
			Assert.Equal("*", oracle.Wildcard(true));
			Assert.Equal("%", sqlServer.Wildcard(true));
			// With false, both dialects use "%"; only Wildcard(true) differs by dialect.
			Assert.Equal("%", oracle.Wildcard(false));
			Assert.Equal("t", oracle.AsSyntax("t"));
			Assert.Equal("AS t", sqlServer.AsSyntax("t"));
			Assert.Equal("NVL", oracle.NullValueSyntax());
			Assert.Equal("ISNULL", sqlServer.NullValueSyntax());
			Assert.Equal("NVL(a,0)", oracle.NullValueSyntax("a", "0"));
			Assert.Equal("ISNULL(a,0)", sqlServer.NullValueSyntax("a", "0"));
		}

		[Fact]
		public void ConstantsAreQuotedForEachDialect()
		{
			// A single quote inside a string is doubled.
			Assert.Equal("'O''Neil'", sqlServer.ConstantSyntax("O'Neil"));
			Assert.Equal("1", oracle.ConstantSyntax(true));
			Assert.Equal("0", sqlServer.ConstantSyntax(false));
			DateTime date = new DateTime(2026, 3, 1, 14, 5, 9);
			// Oracle dates get To_date with an explicit format mask, while SQL Server takes the
			// quoted text directly.
			Assert.Equal("To_date('2026-03-01 14:05:09', 'YYYY-MM-DD HH24:MI:SS')", oracle.ConstantSyntax(date));
			Assert.Equal("'2026-03-01 14:05:09'", sqlServer.ConstantSyntax(date));
		}

		[Fact]
		public void UnmatchedQueryAliasesTheSameTable()
		{
			// When the second table has a different name, it is used without an alias.
			Assert.Equal("FROM T, Tx WHERE T.a=Tx.b(+) AND Tx.b IS NULL",
				oracle.UnmatchedQuerySyntax("T", "a", "Tx", "b"));
			// "t" matches "T" without regard to case, so the second copy is aliased "Tx" (the
			// table name plus "x") to tell the two apart.
			Assert.Equal("FROM T, T Tx WHERE T.a=Tx.b(+) AND Tx.b IS NULL",
				oracle.UnmatchedQuerySyntax("T", "a", "t", "b"));
			// SQL Server writes a LEFT JOIN and adds "AS" to the alias, while Oracle uses the (+)
			// outer-join marker.
			Assert.Equal("FROM T LEFT JOIN T AS Tx ON T.a=Tx.b WHERE Tx.b IS NULL",
				sqlServer.UnmatchedQuerySyntax("T", "a", "T", "b"));
			Assert.Equal("FROM T LEFT JOIN U ON T.a=U.b WHERE U.b IS NULL",
				sqlServer.UnmatchedQuerySyntax("T", "a", "U", "b"));
		}

		[Fact]
		public void ConstantExpressionEscapesPatternCharacters()
		{
			// Each of the characters [ ] % * is wrapped in brackets so that LIKE matches it
			// literally: "[" becomes "[[]" and "]" becomes "[]]".
			Assert.Equal("a[[]b", sqlServer.GetConstantExpression("a[b"));
			Assert.Equal("[[]a", sqlServer.GetConstantExpression("[a"));
			Assert.Equal("a[]]b", sqlServer.GetConstantExpression("a]b"));
			Assert.Equal("50[%]", sqlServer.GetConstantExpression("50%"));
			Assert.Equal("a[*]", sqlServer.GetConstantExpression("a*"));
		}

		[Fact]
		public void NumbersInTheCurrentCultureBecomeLiterals()
		{
			// The culture is changed only for this test and restored in finally, so later tests
			// run in the culture they expect.
			CultureInfo saved = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				// In de-DE, "." groups digits and "," marks the decimal point, so SQL Server gets
				// 1,234.5 written in invariant form.
				Assert.Equal("1,234.5", sqlServer.NumericConstantSyntax("1.234,5"));
				// Oracle keeps the text and adds a mask built from it (a digit becomes 9, the
				// decimal point D, a group separator G), and the NLS setting tells Oracle that ','
				// is the decimal mark and '.' the group mark.
				Assert.Equal("TO_NUMBER('-12,5', '99D9', 'NLS_NUMERIC_CHARACTERS = '',.''')", oracle.NumericConstantSyntax("-12,5"));
				Assert.Equal("TO_NUMBER('12,5', '99D9', 'NLS_NUMERIC_CHARACTERS = '',.''')", oracle.NumericConstantSyntax("12,5"));
				Assert.Equal("TO_NUMBER('-1.234,5', '9G999D9', 'NLS_NUMERIC_CHARACTERS = '',.''')", oracle.NumericConstantSyntax("-1.234,5"));
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = saved;
			}
		}
	}
}
