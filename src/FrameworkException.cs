using System;
using System.Runtime.Serialization;

namespace LanveTec.ENFramework
{
/// <summary>
/// Represents an exception of an enframework module.
/// </summary>
[Serializable]
public class FrameworkException : Exception
{
	/// <summary>Common constructor.</summary>
	public FrameworkException()
	: base()
	{
	}

	/// <summary>Common constructor.</summary>
	///
	/// <param name="message">The <see cref="Exception.Message" /> property of the new exception.</param>
	public FrameworkException(string message)
	: base(message)
	{
	}

	/// <summary>Common constructor.</summary>
	///
	/// <param name="message">The <see cref="Exception.Message" /> property of the new exception.</param>
	/// <param name="innerException">The <see cref="Exception.InnerException" /> property of the new exception.</param>
	public FrameworkException(string message, Exception innerException)
	: base(message, innerException)
	{
	}

	/// <summary>Common constructor.</summary>
	///
	/// <param name="info">Serialization information.</param>
	/// <param name="context">Stream context.</param>
	protected FrameworkException(SerializationInfo info, StreamingContext context)
	: base(info, context)
	{
	}

	/// <summary>
	/// "Propagates" an inner exception inside an exception from the same type of the inner one and with the specified message.
	/// </summary>
	/// <remarks>
	/// Uses reflection to create a new exception with the specified message and of the same type as the inner exception. If, for some reason, the reflection process fails,
	/// a <see cref="FrameworkException" /> will be instantiated and thrown indicating the type of the inner exception.
	/// </remarks>	/// <returns>
	/// The generated exception, with the specified message and as inner exception the inner exception.
	/// </returns>
	///
	/// <param name="message">The message to be associated with the generated excepton.</param>
	/// <param name="innerException">The inner exception to be propagated.</param>
	public static Exception Propagate(string message, Exception innerException)
	{
		try
		{
			// Needs a public constructor taking (string, Exception) on the inner type; if there is
			// none, or it throws, the catch falls back to FrameworkException. A null inner
			// exception also lands in the fallback, because GetType throws.
			return (Exception)Activator.CreateInstance(innerException.GetType(),
				new object[] {message, innerException});
		}
		catch (Exception)
		{
			// Keeps the message and the original exception, so nothing is lost when the typed copy
			// cannot be made.
			return new FrameworkException(message, innerException);
		}
	}
}
}
