using System;
using System.Data;
using System.Xml;

namespace LanveTec.ENFramework
{

/// <summary>
/// Implements a date-time object that holds a time-zone bias,
/// and supports a variety of conversion, comparison and formatting methods.
/// </summary>
/// <seealso cref="IComparable"/>
public class BiasedDate : IFormattable, IComparable
{
	#region initialization

	/// <summary>
	/// Initializes a new instance of the BiasedDate
	/// based on a local date and an externally provided bias.
	/// </summary>
	///
	/// <param name="localDateTime">
	/// the local date time, can be DateTime.Now.
	/// </param>
	/// <param name="bias">
	/// the time zone bias, can be BiasedDate.CurrentTimeZoneBias.
	/// </param>
	public BiasedDate(DateTime localDateTime, short bias)
	{
		// The bias is in minutes and equals UTC minus local time, so UTC is LocalDate plus Bias.
		this.mLocalDate = localDateTime;
		this.mBias = bias;
	}
	
	/// <summary>
	/// Initializes a new instance of the BiasedDate
	/// based on a local date
	/// and the current timezone bias.
	/// </summary>
	public BiasedDate(DateTime localDateTime)
	{
		this.mLocalDate = localDateTime;
		// Takes the offset in force now, not the offset on localDateTime, so a date on the other
		// side of a daylight change gets the wrong bias. UTC+2 gives -120.
		this.mBias = (short) - TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalMinutes;
	}
	
	/// <summary>
	/// Initializes a new instance of the BiasedDate
	/// based on a match between data reader fields.
	/// </summary>
	///
	/// <param name="dataRow">
	/// a valid IDataRecord from which the values
	/// for the fields passed in the following two arguments will be extracted.
	/// </param>
	/// <param name="timeField">
	/// the name of the field used to read the absolute time value.
	/// </param>
	/// <param name="biasField">
	/// the name of the field used to read the timezone bias.
	/// </param>
	public BiasedDate(IDataRecord dataRow, string timeField, string biasField)
	{
		// The stored time is UTC, so subtracting the bias gives local time. 10:00 UTC with bias
		// -120 becomes 12:00 local.
		mBias = Convert.ToInt16(dataRow[biasField]);
		mLocalDate = dataRow.GetDateTime(dataRow.GetOrdinal(timeField)).AddMinutes(- mBias);
	}

	/// <summary>
	/// Initializes a new instance of the BiasedDate
	/// from XML data.
	/// </summary>
	///
	/// <param name="contents">
	/// the <see cref="XmlElement"/> object to read the values of the
	/// attributes declared in the two following arguments of this constructor.
	/// </param>
	/// <param name="timeAttribute">
	/// the name of the attribute to read the absolute time value from.
	/// </param>
	/// <param name="biasAttribute">
	/// the name of the attribute to read the timezone bias value from.
	/// </param>
	public BiasedDate(XmlElement contents, string timeAttribute, string biasAttribute)
	{
		// Unlike the record constructor, this attribute already holds local time and is used
		// unchanged.
		mLocalDate = Convert.ToDateTime(contents.GetAttribute(timeAttribute));
		if (contents.HasAttribute(biasAttribute))
		{
			mBias = Convert.ToInt16(contents.GetAttribute(biasAttribute));
		}
		else
		{
			// With no bias attribute, the machine's current offset is assumed.
			mBias = CurrentTimeZoneBias;
		}
	}

	/// <summary>
	/// Initializes a BiasedDate object from a string.
	/// </summary>
	///
	/// <param name="localDateTimeString">
	/// local date time string, parsed by DateTime.Parse.
	/// </param>
	/// <param name="bias">
	/// time zone bias value associated with the BiasedDate object.
	/// </param>
	public BiasedDate(string localDateTimeString, short bias)
	{
		mLocalDate = DateTime.Parse(localDateTimeString);
		mBias = bias;
	}
	
	/// <summary>
	/// Copy constructor.
	/// </summary>
	///
	/// <param name="source">
	/// the BiasedDate object to copy.
	/// </param>
	public BiasedDate(BiasedDate source)
	{
		this.mLocalDate = source.mLocalDate;
		this.mBias = source.mBias;
	}
	#endregion
	
	#region property Getters and Setters

	/// <summary>
	/// Defines the local (i.e., biased) date
	/// as a DateTime object.
	/// </summary>
	///
	/// <value>
	/// the local date.
	/// </value>
	public DateTime LocalDate
	{
		get {
			return this.mLocalDate;
		}
		set {
			this.mLocalDate = value;
		}
	}
	
	/// <summary>
	/// Defines the time zone bias of the receiver.
	/// </summary>
	///
	/// <value>
	/// the bias of the receiver, in minutes.
	/// </value>
	public Int16 Bias
	{
		get {
			return this.mBias;
		}
		set {
			this.mBias = value;
		}
	}
	#endregion

	#region object Getters

	/// <summary>
	/// Returns a hash code for the receiver.
	/// </summary>
	///
	/// <returns>
	/// a hash code.
	/// </returns>
	public override int GetHashCode()
	{
		// Two dates for the same instant but with different biases are unequal and hash
		// differently; only CompareTo works by instant.
		return mLocalDate.GetHashCode() ^ mBias.GetHashCode();
	}
	#endregion
	
	#region comparator operators

	/// <summary>Compares BiasedDates.</summary>
	///
	/// <param name="left">BiasedDate to the left of the comparison.</param>
	/// <param name="right">BiasedDate to the right of the comparison.</param>
	///
	/// <returns>
	/// true if both dates are equal, false otherwise.
	/// </returns>
	public static bool operator ==(BiasedDate left, BiasedDate right)
	{
		if ((object) left == null && (object) right == null)
		{
			return true;
		}
		if ((object) left == null ||
			(object) right == null)
		{
			return false;
		}
		// Equality needs both the local time and the bias to match, which is stricter than
		// CompareTo returning 0.
		return left.mLocalDate == right.mLocalDate && left.mBias == right.mBias;
	}

	/// <summary>Compares BiasedDates.</summary>
	///
	/// <param name="left">BiasedDate to the left of the comparison.</param>
	/// <param name="right">BiasedDate to the right of the comparison.</param>
	///
	/// <returns>
	/// true if both dates are different, false otherwise.
	/// </returns>
	public static bool operator !=(BiasedDate left, BiasedDate right)
	{
		if ((object) left == null && (object) right == null)
		{
			return false;
		}
		if ((object) left == null ||
			(object) right == null)
		{
			return true;
		}
		return left.mLocalDate != right.mLocalDate || !(left.mBias == right.mBias);
	}

	/// <summary>Compares BiasedDate with an object.</summary>
	///
	/// <param name="left">BiasedDate on the left.</param>
	/// <param name="right">Object on the left.</param>
	///
	/// <returns>
	/// true if dates are equal, false otherwise.
	/// </returns>
	public static bool operator ==(BiasedDate left, object right)
	{
		if ((object) left == null && right == null)
		{
			return true;
		}
		// Anything that is not a BiasedDate, including a DateTime for the same instant, compares
		// unequal.
		if (!(right is BiasedDate))
		{
			return false;
		}
		if ((object) left == null)
		{
			return false;
		}
		return left.mLocalDate == ((BiasedDate)right).mLocalDate && left.mBias == ((BiasedDate)right).Bias;
	}

	/// <summary>Compares BiasedDate with an object.</summary>
	///
	/// <param name="left">BiasedDate on the left.</param>
	/// <param name="right">Object on the left.</param>
	///
	/// <returns>
	/// true if dates are not equal, false otherwise.
	/// </returns>
	public static bool operator !=(BiasedDate left, object right)
	{
		if ((object) left == null && right == null)
		{
			return false;
		}
		if (!(right is BiasedDate))
		{
			return true;
		}
		if ((object) left == null)
		{
			return true;
		}
		return left.mLocalDate != ((BiasedDate)right).mLocalDate || !(left.mBias == ((BiasedDate)right).Bias);
	}
	#endregion
	
	#region object Methods

	/// <summary>Tests identity.</summary>
	///
	/// <returns>
	/// true if <c>this</c> and <c>obj</c> are equal, false otherwise.
	/// </returns>
	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (!(obj is BiasedDate))
		{
			return false;
		}
		return ((BiasedDate)obj).LocalDate == this.LocalDate &&
			((BiasedDate)obj).Bias == this.Bias;
	}

	/// <summary>Converts BiasedDate object to a string.</summary>
	///
	/// <returns>
	/// the returned string.
	/// </returns>
	public override string ToString()
	{
		return this.LocalDate.ToString("dd-MMM-yyyy") + " " + this.LocalDate.ToLongTimeString() + " " + this.BiasString();
	}

	/// <summary>
	/// Returns a string representation of the receiver using the specified format provider.
	/// </summary>
	///
	/// <param name="provider">
	/// the format provider that specifies how to format the receiver.
	/// </param>
	///
	/// <returns>
	/// a string representing the receiver.
	/// </returns>
	public string ToString(IFormatProvider provider)
	{
		return this.LocalDate.ToString(provider) + " " + this.BiasString();
	}

	/// <summary>
	/// Returns a string representation of the receiver
	/// using the specified format.
	/// </summary>
	///
	/// <param name="format">
	/// the requested format, as used by DateTime.ToString(string, IFormatProvider).
	/// </param>
	///
	/// <returns>
	/// a string representing the receiver.
	/// </returns>
	public string ToString(string format)
	{
		return this.LocalDate.ToString(format) + " " + this.BiasString();
	}

	/// <summary>
	/// Returns a string representation of the receiver
	/// using the specified format, and formating rules.
	/// </summary>
	///
	/// <param name="format">
	/// the requested format, as used by DateTime.ToString(string, IFormatProvider).
	/// </param>
	/// <param name="formatProvider">
	/// the format provider that specifies how to format the receiver.
	/// </param>
	///
	/// <returns>
	/// a string representing the receiver.
	/// </returns>
	public string ToString(string format, IFormatProvider formatProvider)
	{
		return this.LocalDate.ToString(format, formatProvider) + " " + this.BiasString();
	}

	/// <summary>
	/// Returns a string representation of the receiver's bias.
	/// </summary>
	///
	/// <returns>
	/// a string representing the receiver.
	/// </returns>
	public string BiasString()
	{
		return BiasString(mBias);
	}
	
	/// <summary>
	/// Returns the string representation of a bias value.
	/// Used to uniformely format bias values.
	/// Example values are "-0530" or "+0400".
	/// </summary>
	///
	/// <returns>
	/// a string representing a bias.
	/// </returns>
	public static string BiasString(int bias)
	{
		// A positive bias means west of UTC, so the sign is flipped. 330 gives "-0530" and -240
		// gives "+0400"; zero gives "+0000".
		if (bias > 0)
		{
			int hours = bias / 60;
			int minutes = bias % 60;
			return "-" + hours.ToString("00") + minutes.ToString("00");
		}
		else
		{
			int hours = -bias / 60;
			int minutes = -bias % 60;
			return "+" + hours.ToString("00") + minutes.ToString("00");
		}
	}
	
	// IComparable methods

	/// <summary>
	/// Compares the date with another date.
	/// </summary>
	///
	/// <param name="otherDate">
	/// the biased date to be compared with this.
	/// </param>
	///
	/// <returns>
	/// -1 if this precedes otherDate, 0 if they are the same, 1 if this follows otherDate.
	/// </returns>
	public int CompareTo(BiasedDate otherDate)
	{
		// Compares instants, so 12:00 at bias -120 equals 10:00 at bias 0 here, while == says they
		// differ. A null otherDate throws.
		return this.ToUniversalTime().CompareTo(otherDate.ToUniversalTime());
	}

	/// <summary>
	/// Compares the date with another DateTime.
	/// </summary>
	///
	/// <param name="otherDate">
	/// the dateTime to be compared with this biased time.
	/// </param>
	///
	/// <returns>
	/// -1 if this precedes otherDate, 0 if they are the same, 1 if this follows otherDate.
	/// </returns>
	public int CompareTo(DateTime otherDate)
	{
		// The DateTime is converted using its own Kind, so an Unspecified value is treated as
		// local to this machine.
		return this.ToUniversalTime().CompareTo(otherDate.ToUniversalTime());
	}

	/// <summary>
	/// Compares the date with another date.
	/// </summary>
	///
	/// <param name="obj">
	/// the object to be compared with this, it can be a biased date or dateTime.
	/// </param>
	///
	/// <returns>
	/// -1 if this precedes otherDate, 0 if they are the same, 1 if this follows otherDate.
	/// </returns>
	public int CompareTo(object obj)
	{
		if (obj is BiasedDate)
		{
			return CompareTo((BiasedDate) obj);
		}
		if (obj is DateTime)
		{
			return CompareTo((DateTime) obj);
		}
		// A null counts as smaller than any date, so this date sorts after it.
		if (obj == null)
		{
			return 1;
		}
		throw new InvalidOperationException(
			"a biased date can not be compared to an object whose type is " + obj.GetType().ToString());		
	}
	#endregion
	
	/// <summary>
	/// Converts the receiver to UTC time.
	/// </summary>
	///
	/// <returns>
	/// the UTC-time date.
	/// </returns>
	public DateTime ToUniversalTime()
	{
		return this.mLocalDate.AddMinutes(this.mBias);
	}
	
	/// <summary>
	/// Gets the current time zone bias on the client machine.
	/// No support for daylight saving time.
	/// </summary>
	///
	/// <value>
	/// the timezone bias on the local machine.
	/// </value>
	public static short CurrentTimeZoneBias
	{
		get
		{
			DateTime now = DateTime.Now;
			// The narrowing cast to short holds any real offset, which stays well inside 16 bits.
			return (short) - TimeZone.CurrentTimeZone.GetUtcOffset(now).TotalMinutes;
		}
	}

	#region dataMembers

	DateTime mLocalDate;
	Int16 mBias;

	#endregion
}

}
