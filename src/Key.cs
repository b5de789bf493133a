using System;

namespace LanveTec.ENFramework
{

/// <summary>
/// Implements a class that can hold a database key.
/// Keys are immutable once constructed.
/// </summary>
/// <seealso href="ENFramework.htm" target="manual" /> For an
/// introduction to the the Framework__environment__keys__and__unique identifiers.
/// <seealso cref="IComparable" />
public class Key : IComparable
{
	/// <summary>
	/// Construct a new key from an integral value.
	/// </summary>
	///
	/// <param name="keyValue">
	/// the integral value for the new key.
	/// </param>
	public Key(int keyValue)
	{
		this.mValue = keyValue;
	}
	
	/// <summary>
	/// Construct a new key from an object suspected to contain an integral value.
	/// </summary>
	///
	/// <param name="keyValue">
	/// an object suspected to hold an integral value for the new key.
	/// </param>
	///
	/// <exception cref="ArgumentException">
	/// if the object does not hold an integral value.
	/// </exception>
	/// <exception cref="ArgumentNullException">
	/// if an object with null value is passed or an object with DBNull value.
	/// </exception>
	public Key(Object keyValue)
	{
		// A null or DBNull is turned away before Convert, which would otherwise return 0 for null.
		if(keyValue==null || keyValue == DBNull.Value) throw new ArgumentNullException("keyValue");
		// Convert rounds fractional values and throws OverflowException outside the int range, so
		// 2.5 becomes 2.
		this.mValue = Convert.ToInt32(keyValue);
	}
	
	/// <summary>
	/// Constructs a new key from a string value.
	/// </summary>
	///
	/// <param name="keyString">
	/// a string holding an integral value for the new key.
	/// </param>
	///
	/// <exception cref="ArgumentNullException">
	/// if a null object is passed.
	/// </exception>
	/// <exception cref="FormatException">
	/// if the string does not contain an integral value.
	/// </exception>
	public Key(string keyString)
	{
		// Parsed with the current culture; a null throws ArgumentNullException and text that is
		// not an integer throws FormatException.
		this.mValue = int.Parse(keyString);
	}

	// PUBLIC MEMBERS

	/// <summary>
	/// Gets the integral value of this key, readonly property.
	/// </summary>
	public int Value
	{
		get
		{
			return this.mValue;
		}
	}
	
	/// <summary>
	/// Gets the string representation of this key.
	/// </summary>
	///
	/// <returns>
	/// a string representation of this key.
	/// </returns>
	public override string ToString()
	{
		return mValue.ToString();
	}
	#region General Comparison Operators

	/// <summary>Compares Keys.</summary>
	///
	/// <param name="left">Key to the left of the comparison.</param>
	/// <param name="right">Key to the right of the comparison.</param>
	///
	/// <returns>
	/// true if left is smaller or equal to right.
	/// </returns>
	public static bool operator <=(Key left, Key right)
	{
		// The ordering operators do not check for null; a null operand throws
		// NullReferenceException.
		return left.mValue <= right.mValue;
	}

	/// <summary>Compares Keys.</summary>
	///
	/// <param name="left">Key to the left of the comparison.</param>
	/// <param name="right">Key to the right of the comparison.</param>
	///
	/// <returns>
	/// true if left is larger or equal to right.
	/// </returns>
	public static bool operator >=(Key left, Key right)
	{
		return left.mValue >= right.mValue;
	}

	/// <summary>Compares Keys.</summary>
	///
	/// <param name="left">Key to the left of the comparison.</param>
	/// <param name="right">Key to the right of the comparison.</param>
	///
	/// <returns>
	/// true if left is smaller than right.
	/// </returns>
	public static bool operator <(Key left, Key right)
	{
		return left.mValue < right.mValue;
	}

	/// <summary>Compares Keys.</summary>
	///
	/// <param name="left">Key to the left of the comparison.</param>
	/// <param name="right">Key to the right of the comparison.</param>
	///
	/// <returns>
	/// true if left is larger than right.
	/// </returns>
	public static bool operator >(Key left, Key right)
	{
		return left.mValue > right.mValue;
	}
	#endregion
	
	#region Identity Comparison Operators

	/// <summary>Compares Keys.</summary>
	///
	/// <param name="left">Key to the left of the comparison.</param>
	/// <param name="right">Key to the right of the comparison.</param>
	///
	/// <returns>
	/// true if both keys are equal, false otherwise.
	/// </returns>
	public static bool operator ==(Key left, Key right)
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
		return left.mValue == right.mValue;
	}

	/// <summary>Compares Keys.</summary>
	///
	/// <param name="left">Key to the left of the comparison.</param>
	/// <param name="right">Key to the right of the comparison.</param>
	///
	/// <returns>
	/// true if both keys are different, false otherwise.
	/// </returns>
	public static bool operator !=(Key left, Key right)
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
		return !(left.mValue == right.mValue);
	}
	
	/// <summary>Compares Key with an object.</summary>
	///
	/// <param name="left">Key on the left.</param>
	/// <param name="right">Object on the left.</param>
	///
	/// <returns>
	/// true if keys are equal, false otherwise.
	/// </returns>
	public static bool operator ==(Key left, object right)
	{
		if ((object) left == null && right == null)
		{
			return true;
		}
		if (!(right is Key))
		{
			return false;
		}
		if ((object) left == null)
		{
			return false;
		}
		return left.mValue == ((Key)right).mValue;
	}

	/// <summary>Compares Keys with an object.</summary>
	///
	/// <param name="left">Key on the left.</param>
	/// <param name="right">Object on the left.</param>
	///
	/// <returns>
	/// true if keys are not equal, false otherwise.
	/// </returns>
	public static bool operator !=(Key left, object right)
	{
		if ((object) left == null && right == null)
		{
			return false;
		}
		if (!(right is Key))
		{
			return true;
		}
		if ((object) left == null)
		{
			return true;
		}
		return !(left.mValue == ((Key)right).mValue);
	}
	#endregion
	
	#region object methods

	// equality indentity
	/// <summary>
	/// Compares a Key with another object for equality.
	/// </summary>
	///
	/// <param name="obj">
	/// an Object or Key to be compared with.
	/// </param>
	///
	/// <returns>
	/// true if both objects are equal, false otherwise.
	/// </returns>
	public override bool Equals(object obj)
	{
		if(!(obj is Key)) return false;
		// Calls the Key==Key overload, which compares values, so two distinct Key objects with the
		// same value are equal.
		return this == ((Key)obj);
	}

	// equality
	/// <summary>
	/// Returns a hash code for this key.
	/// </summary>
	///
	/// <returns>
	/// the hascode for this key.
	/// </returns>
	public override int GetHashCode()
	{
		// The value itself serves as the hash, which keeps it consistent with Equals.
		return mValue;
	}
	#endregion
	#region IComparable interface methods

	/// <summary>
	/// Compares this key with another object.
	/// </summary>
	///
	/// <param name="obj">
	/// an Object or Key to be compared with.
	/// </param>
	///
	/// <returns>
	/// 1 if obj is not a key; otherwise the difference between the value of this key
	/// and the value of obj: positive if this is greater, 0 if equal, negative if this is smaller.
	/// </returns>
	public int CompareTo(object obj)
	{
		// Non-keys, null included, sort before every key.
		if(!(obj is Key)) return 1;
		// Subtraction can overflow: int.MinValue minus 1 wraps around to a positive number, which
		// reverses the order at the extremes.
		return this.Value - ((Key)obj).Value;
	}
	#endregion

	private int mValue;
}

}
