/*
 * Builds SQL text for the one database type chosen at construction, which is the only state held.
 * Oracle gets its own forms: dotted package names, named binds, NVL, TO_DATE, TO_NUMBER and the
 * (+) outer join. Most other methods fall back to SqlServer-style forms for any non-Oracle type.
 * Each method returns a fragment for the caller to splice into a query string.
 */
using System;
using System.Text;
using System.Threading;
using System.Globalization;

namespace LanveTec.ENFramework
{
public class DbmsInfo
{
	private DbmsType dbmsType;
	public DbmsInfo(DbmsType dbmsType)
	{
		this.dbmsType = dbmsType;
	}

	// Methods
	public DbmsType DbmsType
	{
		get { return dbmsType; }
	}
	/// <summary>
	/// The prefix goes in front of a procedure name. For "Orders", Oracle gets "Orders." and other
	/// types get "dbo.Orders_".
	/// </summary>
	public string PackagePrefix(string packageName)
	{
		if (dbmsType == DbmsType.Oracle)
		{
			return packageName + ".";
		}
		else
		{
			return "dbo." + packageName + "_";
		}
	}
	/// <summary>
	/// Oracle keeps the named bind variable. Other types get a positional "?", so there the order
	/// of parameters matters.
	/// </summary>
	public string ParamSyntax(string variableName)
	{
		if (dbmsType == DbmsType.Oracle)
		{
			return variableName;
		}
		else
		{
			return "?";
		}
	}
	public string Wildcard()
	{
		return "%";
	}
	public string Wildcard(bool rawSql)
	{
		if (rawSql && dbmsType == DbmsType.Oracle)
		{
			return "*";
		}
		else
		{
			return "%";
		}
	}
	/// <summary>
	/// Oracle writes a table alias without the AS keyword.
	/// </summary>
	public string AsSyntax(string source)
	{
		if (dbmsType == DbmsType.Oracle)
		{
			return source;
		}
		else
		{
			return "AS " + source;
		}
	}
	public string ConstantSyntax(string source)
	{
		// Each single quote is doubled inside the quotes, so O'Neil becomes 'O''Neil'.
		return "'" + source.Replace("'", "''") + "'";
	}
	/// <summary>
	/// Brackets each special character. A "]" becomes "[]]", a literal "[" becomes "[[]", "%"
	/// becomes "[%]" and "*" becomes "[*]". Trace for "a[b]%": the replace gives "a[b[]]%", and the
	/// split on "[" gives "a", "b" and "]]%". A piece starting with "]]" came from an escaped "]"
	/// and gets back just its "[", giving "a[[]b[]]%". The final replace then makes "a[[]b[]][%]".
	/// </summary>
	public string GetConstantExpression(string source)
	{
		string temp = source.Replace("]", "[]]");
		StringBuilder result = new StringBuilder();
		while (temp.StartsWith("[") && !temp.StartsWith("[]]"))
		{
			result.Append("[[]");
			temp = temp.Substring(1);
		}
		if (temp.Length > 0)
		{
			string[] splitString = temp.Split('[');
			result.Append(splitString[0]);
			for (int i = 1; i < splitString.Length; i++)
			{
				string next = splitString[i];
				if (next.StartsWith("]]"))
				{
					result.Append("[" + next);
				}
				else
				{
					result.Append("[[]" + next);
				}
			}
		}
		return result.Replace("%", "[%]").Replace("*", "[*]").ToString();
	}
	public string ConstantSyntax(bool source)
	{
		return (source ? 1 : 0).ToString();
	}
	/// <summary>
	/// The value is formatted to the second. Oracle wraps it in TO_DATE with the matching mask, and
	/// other types get a quoted literal.
	/// </summary>
	public string ConstantSyntax(DateTime source)
	{
		if (dbmsType == DbmsType.Oracle)
		{
			return "To_date('" + source.ToString("yyyy-MM-dd") + " " + source.ToString("HH:mm:ss") + "', 'YYYY-MM-DD HH24:MI:SS')";
		}
		else
		{
			return "'" + source.ToString("yyyy-MM-dd") + " " + source.ToString("HH:mm:ss") + "'";
		}
	}
	public string IsNullSyntax(string source)
	{
		return source + " IS NULL";
	}
	public string NullValueSyntax()
	{
		if (DbmsType != DbmsType.Oracle)
		{
			return "ISNULL";
		}
		return "NVL";
	}
	public string ScoreOperatorSyntax()
	{
		if (DbmsType != DbmsType.Oracle)
		{
			return "RANK";
		}
		return "SCORE(1)";
	}
	/// <summary>
	/// SqlServer needs en-US separators. A placeholder "D" keeps the decimal and group swaps from
	/// colliding: under de-DE, "1.234,5" becomes "1.234D5", then "1,234D5", then "1,234.5".
	/// </summary>
	public string NumericConstantSyntax(string localString)
	{
		if (DbmsType == DbmsType.SqlServer)
		{
			string result = localString;
			CultureInfo installCulture = Thread.CurrentThread.CurrentCulture;
			CultureInfo objectCulture = new CultureInfo("en-us");
			if (installCulture.LCID != objectCulture.LCID)
			{
				string installDecimalSeparator = installCulture.NumberFormat.NumberDecimalSeparator;
				string installGroupSeparator = installCulture.NumberFormat.NumberGroupSeparator;
				string objectDecimalSeparator = objectCulture.NumberFormat.NumberDecimalSeparator;
				string objectGroupSeparator = objectCulture.NumberFormat.NumberGroupSeparator;

				result = result.Replace(installDecimalSeparator, "D");
				result = result.Replace(installGroupSeparator, objectGroupSeparator);
				result = result.Replace("D", objectDecimalSeparator);            
			}
			return result;
		}
		else if (dbmsType == DbmsType.Oracle)
		{
			string format;
			// The Oracle format mask has one '9' per digit, 'D' for the decimal separator and 'G' for
			// each group separator, leaving out the minus sign. For example, "-1.234,5" gives the
			// mask "9G999D9".
			if (localString.StartsWith(NumberFormatInfo.CurrentInfo.NegativeSign))
                format = new string('9', localString.Length - 1);
            else
                format = new string('9', localString.Length);
			int decimalIndex;
            NumberFormatInfo localFormat = NumberFormatInfo.CurrentInfo;
			decimalIndex = localString.LastIndexOf(localFormat.NumberDecimalSeparator);
			if (decimalIndex >= 0)
			{
                // The mask has no position for the minus sign. In "-1.234,5" the comma is at index
                // 6 but lands at mask index 5.
                if (localString.StartsWith(NumberFormatInfo.CurrentInfo.NegativeSign))
                    decimalIndex--;
				format = format.Substring(0, decimalIndex) + "D" + format.Substring(decimalIndex + 1);
			}
			for (int groupIndex = localString.IndexOf(localFormat.NumberGroupSeparator); groupIndex >= 0; groupIndex = localString.IndexOf(localFormat.NumberGroupSeparator, groupIndex + 1))
			{
				// Shifted left by one past the sign, like the decimal separator.
				int maskIndex = localString.StartsWith(NumberFormatInfo.CurrentInfo.NegativeSign) ? groupIndex - 1 : groupIndex;
				format = format.Substring(0, maskIndex) + "G" + format.Substring(maskIndex + 1);
			}
			// NLS_NUMERIC_CHARACTERS hands Oracle the current decimal and group separators, so the
			// number parses as written. ConstantSyntax doubles the inner quotes.
			return "TO_NUMBER('" + localString + "', '" + format + "', " +
				ConstantSyntax("NLS_NUMERIC_CHARACTERS = '" + localFormat.NumberDecimalSeparator + localFormat.NumberGroupSeparator + "'") + ")";
		}
		// Types that are neither SqlServer nor Oracle get the text unchanged.
		return localString;
	}
	public string NullValueSyntax(string source, string nullValue)
	{
		if (dbmsType == DbmsType.Oracle)
		{
			return "NVL(" + source + "," + nullValue + ")";
		}
		else
		{
			return "ISNULL(" + source + "," + nullValue + ")";
		}
	}
	public int FieldValue(bool source)
	{
		return source ? 1 : 0;
	}
	public string TruncateDate
	{
		get { return "TRUNC"; }
	}
	/// <summary>
	/// Selects rows of fromTable with no match in matchTable. A case-insensitive name clash gives
	/// the match side the alias name+"x". For T.id and U.tid, Oracle gets "FROM T, U WHERE
	/// T.id=U.tid(+) AND U.tid IS NULL", and other types get "FROM T LEFT JOIN U ON T.id=U.tid
	/// WHERE U.tid IS NULL".
	/// </summary>
	public string UnmatchedQuerySyntax(string fromTable, string fromField, string matchTable, string matchField)
	{
		bool operateOnSameTable = string.Compare(fromTable, matchTable, true) == 0;
		string fromSources;
		if (operateOnSameTable)
		{
			matchTable = fromTable + "x";
			fromSources = fromTable + " " + AsSyntax(matchTable);
		}
		else
			fromSources = matchTable;
		if (dbmsType == DbmsType.Oracle)
			return "FROM " + fromTable + ", " + fromSources
				+ " WHERE " + fromTable + "." + fromField + "=" + matchTable + "." + matchField + "(+) AND " + IsNullSyntax(matchTable + "." + matchField);
		else
			return "FROM " + fromTable + " LEFT JOIN " + fromSources
				+ " ON " + fromTable + "." + fromField + "=" + matchTable + "." + matchField
				+ " WHERE " + IsNullSyntax(matchTable + "." + matchField);
	}
}

} // namespace LanveTec.ENFramework
